/*
 * Builds the XPath mappers that ImportarXML uses to fill a CaratulaLN and its ArticuloLN objects.
 * Each entry pairs a property name of the target type with an XPath and marks it optional or
 * required. The tests show that a required node that is missing or empty makes import throw
 * InvalidOperationException naming the property. The caratula paths are absolute from the
 * ExtractAction root. The article paths have no leading slash, so they are evaluated relative to
 * each article's own node. Every path uses the prefix "ns", which the caller must have registered
 * in the namespace manager.
 */
using System.Globalization;
using System.Xml;

namespace Alpha.LibreriaProcesoEvritra.Util
{
    internal static class FabricaMapeadorXML
    {
        public static MapeadorXML<CaratulaLN> CrearMapeadorXMLCaratula(XmlNamespaceManager namespaceManager)
        {
            MapeadorXML<CaratulaLN> mapeador = new MapeadorXML<CaratulaLN>(namespaceManager);
            mapeador.AgregarXPath("referenciaAAM", "/ns:ExtractAction/ns:Action/ns:Origin/ns:Data/ns:DataReference[@ns:type='iDoc Number']", opcional: false);
            mapeador.AgregarXPath("BGMControl", "/ns:ExtractAction/ns:Action/ns:MessageAttribute/ns:Attribute[@key='BGMControl']", opcional: false);
            mapeador.AgregarXPath("countryCodeOrigen", "/ns:ExtractAction/ns:Extract/ns:RouteStep/ns:Start/ns:Address/ns:CountryCode", opcional: false);
            mapeador.AgregarXPath("paisOrigen", "/ns:ExtractAction/ns:Extract/ns:RouteStep/ns:Start/ns:Address/ns:CountryName", opcional: true);
            mapeador.AgregarXPath("countryCodeDestino", "/ns:ExtractAction/ns:Extract/ns:RouteStep/ns:End/ns:Address/ns:CountryCode", opcional: false);
            mapeador.AgregarXPath("paisDestino", "/ns:ExtractAction/ns:Extract/ns:RouteStep/ns:End/ns:Address/ns:CountryName", opcional: true);
            // The three References entries share the same path and type 'RFF'. They differ only in
            // the localtype attribute, so each one selects a different Reference node.
            mapeador.AgregarXPath("NroDocTransporte", "/ns:ExtractAction/ns:Extract/ns:Customs/ns:References/ns:Reference[@ns:type='RFF'][@ns:localtype='AWB']", opcional: false);
            mapeador.AgregarXPath("NroFactura", "/ns:ExtractAction/ns:Extract/ns:Customs/ns:References/ns:Reference[@ns:type='RFF'][@ns:localtype='IV']", opcional: true);
            mapeador.AgregarXPath("InternoCliente", "/ns:ExtractAction/ns:Extract/ns:Customs/ns:References/ns:Reference[@ns:type='RFF'][@ns:localtype='CR']", opcional: true);
            mapeador.AgregarXPath("NombreImportador", "/ns:ExtractAction/ns:Extract/ns:Party[@ns:type='IM']/ns:Name", opcional: false);
            return mapeador;
        }

        /// <summary>
        /// Only the article mapper receives a culture, for the numeric fields such as Cantidad,
        /// Unitario, Total and the weights.
        /// </summary>
        public static MapeadorXML<ArticuloLN> CrearMapeadorXMLArticulo(XmlNamespaceManager namespaceManager, CultureInfo cultura)
        {
            MapeadorXML<ArticuloLN> mapeador = new MapeadorXML<ArticuloLN>(namespaceManager, cultura);
            mapeador.AgregarXPath("IDExterno", "ns:Commodity/ns:ID", opcional: false);
            mapeador.AgregarXPath("CodigoProducto", "ns:Commodity/ns:AlternateID[@ns:scheme='AFD']", opcional: false);
            mapeador.AgregarXPath("ArticuloNro", "ns:Commodity/ns:AlternateID[@ns:scheme='ART']", opcional: true);
            mapeador.AgregarXPath("NCM", "ns:Commodity/ns:AlternateID[@ns:scheme='HS']", opcional: true);
            mapeador.AgregarXPath("Descripcion", "ns:Commodity/ns:Description", opcional: false);
            mapeador.AgregarXPath("PaisOrigen", "ns:Commodity/ns:CountryOfOrigin", opcional: true);
            mapeador.AgregarXPath("UnidadDeclarada", "ns:Commodity/ns:Unit", opcional: true);
            mapeador.AgregarXPath("Cantidad", "ns:Quantity", opcional: false);
            mapeador.AgregarXPath("Unitario", "ns:Values/ns:OtherValue[@ns:type='UnitPrice']/ns:Amount", opcional: false);
            mapeador.AgregarXPath("Total", "ns:Values/ns:OtherValue[@ns:type='Total']/ns:Amount", opcional: false);
            // Net and gross weight come from the same element name, told apart by its type
            // attribute. Both are optional. The import tests expect a missing one to read as 0.
            mapeador.AgregarXPath("KgNeto", "ns:Weight[@ns:type='Net']", opcional: true);
            mapeador.AgregarXPath("KgBruto", "ns:Weight[@ns:type='Gross']", opcional: true);
            mapeador.AgregarXPath("ItemFactura", "ns:References/ns:Reference[@ns:type='RFF'][@ns:localtype='zzz']", opcional: true);
            mapeador.AgregarXPath("NumeroPCI", "ns:References/ns:Reference[@ns:type='PCI']", opcional: true);
            return mapeador;
        }
    }
}
