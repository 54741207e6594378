/*
 * Converts between customs XML and the CaratulaLN model in both directions. ImportarXML reads an
 * extract into a CaratulaLN with its articles, using the factory mappers. The exporters run in a
 * fixed order: load liquidation rows through AccesoDatos, build a skeleton with
 * CrearEstructuraXML, add CUSRES Type attributes, turn each article's prorated amounts into a
 * TransportUnit and append these sorted by numeric refid. They then add a Charges block of
 * declaration totals to Customs, append four Event elements and save. The two CUSRES3 exporters
 * also insert a registration reference, fill event dates and, once the file is written, stamp
 * FechaCUSRES3 and persist the caratula.
 */
using Alpha.LibreriaProcesoEvritra.Model;
using Alpha.LibreriaProcesoEvritra.Util;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Alpha.LibreriaProcesoEvritra
{
    /// <summary>
    /// Holds no mutable fields, so separate calls share only the two constants below and whatever
    /// AccesoDatos does.
    /// </summary>
    public static class XMLEvritra
    {
        /// <summary>
        /// Used both for XPath lookups on import and as the XNamespace on export, so imported and
        /// exported documents must use the same namespace URI.
        /// </summary>
        private const string urlNamespace = "http://dgff.dhl.com/cdm/5";
        /// <summary>
        /// Prefix bound in the XmlNamespaceManager for the XPath queries, and written as the xmlns
        /// prefix on the exported root, so output elements appear as ns:Element.
        /// </summary>
        private const string nombreNamespace = "ns";

        /// <summary>
        /// Maps the header first, then builds one ArticuloLN per TransportUnit node. The stream is
        /// read but not closed here; the caller keeps ownership of it.
        /// </summary>
        public static CaratulaLN ImportarXML(Stream archivo, string unidadDeclaradaDefecto)
        {
            CaratulaLN caratula = new CaratulaLN();
            XmlDocument doc = new XmlDocument();
            // The manager must be built from this document's NameTable and get the prefix before
            // SelectNodes runs; otherwise XPath with "ns:" fails because the prefix is undefined.
            XmlNamespaceManager xmlManager = new XmlNamespaceManager(doc.NameTable);
            xmlManager.AddNamespace(nombreNamespace, urlNamespace);
            // A malformed stream throws XmlException here, before any field of the returned
            // caratula is filled.
            doc.Load(archivo);
            // Passed to the article mapper so numbers in the XML are read with a dot decimal
            // separator whatever the thread culture is.
            CultureInfo culture = CultureInfo.InvariantCulture;

            MapeadorXML<CaratulaLN> mapeadorCaratula = FabricaMapeadorXML.CrearMapeadorXMLCaratula(xmlManager);
            // The header mapper receives the whole document, while each article mapper below
            // receives only its own TransportUnit node.
            mapeadorCaratula.Mapear(caratula, doc);

            // Absolute path: only TransportUnit nodes directly under Extract under the root
            // ExtractAction, in the registered namespace, are taken. With no matches, Articulos
            // stays as the constructor left it.
            XmlNodeList arts = doc.SelectNodes("/ns:ExtractAction/ns:Extract/ns:TransportUnit", xmlManager);
            MapeadorXML<ArticuloLN> mapeadorArt = FabricaMapeadorXML.CrearMapeadorXMLArticulo(xmlManager, culture);
            foreach (XmlNode art in arts)
            {
                // The default unit is set before mapping, so it survives only when the article
                // mapper does not set UnidadDeclarada itself.
                ArticuloLN articulo = new ArticuloLN
                {
                    UnidadDeclarada = unidadDeclaradaDefecto
                };
                mapeadorArt.Mapear(articulo, art);
                // Articles are kept in document order; the exporters re-sort their output by refid
                // separately.
                caratula.Articulos.Add(articulo);
            }

            // After mapping, CuitImportador is replaced by a fixed value when NombreImportador
            // equals one of three literals exactly (ordinal, case-sensitive). Any other name keeps
            // the value the header mapper set.
            if (caratula.NombreImportador == "Evritra (Spain) S.L.Sucursal Argenti")
            {
                caratula.CuitImportador = "30709237647";
            }
            else if (caratula.NombreImportador == "EVRITRA ARGENTINA SRL")
            {
                caratula.CuitImportador = "30714731382";
            }
            else if (caratula.NombreImportador == "Evritra Global Technology")
            {
                caratula.CuitImportador = "30715385712";
            }

            return caratula;
        }

        /// <summary>
        /// Builds a CUSRES2 from the rows that AccesoDatos returns for InternoNro and
        /// NroOficializacion. It prorates item-level liquidation totals onto each article by FOB
        /// share and writes "CUSRES2_" plus NroDocTransporte to rutaArchivo. The file is saved in
        /// the declared UTF-8, and an existing file of that name is overwritten.
        /// </summary>
        public static void ExportarCUSRES2(CaratulaLN caratula, string rutaArchivo, out string nombreArchivo)
        {
            XNamespace ns = urlNamespace;
            XDocument doc;
            caratula ic04;
            IList<liqcero> liquidacion;
            List<subitems> subitemsSintia;
            IList<item> itemsSintia;
            List<itemliq> itemsLiqSintia;
            // All data is fetched in this single call; everything after it works in memory on the
            // returned lists.
            AccesoDatos.ObtenerLiqItemSintia(caratula.InternoNro, caratula.NroOficializacion, out ic04, out liquidacion, out subitemsSintia, out itemsSintia, out itemsLiqSintia);

            // Must run before the MessageAttribute lookup below, because that element is created
            // inside CrearEstructuraXML; in the wrong order, Element returns null and the Add
            // throws NullReferenceException.
            CrearEstructuraXML(caratula, ns, out doc);
            // Appended after the BGMControl attribute that CrearEstructuraXML already placed in
            // MessageAttribute.
            doc.Element(ns + "ExtractAction").Element(ns + "Action").Element(ns + "MessageAttribute").Add(
                new XElement(ns + "Attribute", new XAttribute("key", "CUSRES Type"), 961));

            XElement ext = doc.Element(ns + "ExtractAction").Element(ns + "Extract");
            List<ArticuloLN> arts = caratula.Articulos;

            // SingleOrDefault throws InvalidOperationException if two header rows carry this code;
            // with none, sim is null and every sim amount becomes 0.
            liqcero sim = liquidacion.Where(l => l.idconcepto == "500").SingleOrDefault();

            List<XElement> transportUnits = new List<XElement>();
            // Walks caratula.Articulos in list order; the output order is set later by the refid
            // sort, not here.
            for (int i = 0; i < arts.Count; i++)
            {
                // Single requires exactly one subitem per article id; zero or several matches
                // throw InvalidOperationException and abort the export.
                subitems subitemSintia = subitemsSintia.Where(s => s.IDARTICULO == arts[i].ArticuloNro).Single();
                // NROITEM is a string and must parse as an integer to match item.id; exactly one
                // item must match.
                item itemSintia = itemsSintia.Where(k => k.id == int.Parse(subitemSintia.NROITEM)).Single();
                // The article's share of its item by FOB. For example, a subitem FOB of 250
                // against an item FobTotal of 1000 gives 0.25, so an item tax of 400 becomes 100
                // for this article. A null FOB throws at .Value, and a zero FobTotal throws
                // DivideByZeroException.
                decimal prorrateo = ((decimal)subitemSintia.FOB.Value) / ((decimal)itemSintia.FobTotal.Value);
                // A second ratio, against the declaration-wide fobdivisas, used only for sim. A
                // subitem FOB of 250 with fobdivisas 5000 gives 0.05.
                decimal prorrateoFobDivisas = ((decimal)subitemSintia.FOB.Value) / ic04.fobdivisas.Value;

                // Deferred query; each Where below enumerates it again, which is harmless because
                // the list is not changed in the loop.
                IEnumerable<itemliq> itemLiq = itemsLiqSintia.Where(l => l.iditem == itemSintia.id);
                // For each concept code only the first matching row counts; a missing row gives
                // null and is handled per amount below.
                itemliq ivaLiq = itemLiq.Where(l => l.idconceptos == "415").FirstOrDefault();
                itemliq ivaAdicLiq = itemLiq.Where(l => l.idconceptos == "422").FirstOrDefault();
                itemliq gananciasLiq = itemLiq.Where(l => l.idconceptos == "424").FirstOrDefault();
                itemliq derImpoLiq = itemLiq.Where(l => l.idconceptos == "010").FirstOrDefault();
                itemliq tasaStatLiq = itemLiq.Where(l => l.idconceptos == "011").FirstOrDefault();
                itemliq difValoresLiq = itemLiq.Where(l => l.idconceptos == "788").FirstOrDefault();
                // A missing iva row gives 0, while the missing optional amounts stay null. In the
                // TransportUnit, AgregarValorAElemento writes null as 0 anyway.
                decimal ivaProrrateado = ivaLiq == null ? 0.00M : ((decimal)ivaLiq.total.Value) * prorrateo;
                decimal? ivaAdicProrrateado = ivaAdicLiq == null ? (decimal?)null : ((decimal)ivaAdicLiq.total.Value) * prorrateo;
                decimal gananciasProrrateado = gananciasLiq == null ? 0.00M : ((decimal)gananciasLiq.total.Value) * prorrateo;
                // Adds the valor of every item row whose code passes CodigoEsIngBrutos, then
                // prorates the sum; with no such rows it is 0.
                decimal ingBrutosProrrateado = itemLiq.Where(l => l.idconceptos.CodigoEsIngBrutos()).Sum(l => (decimal)l.valor.Value) * prorrateo;
                // sim is a header amount, so it is split by the declaration-wide FOB ratio rather
                // than the item ratio.
                decimal simProrrateado = sim == null ? 0.00M : ((decimal)sim.valor.Value) * prorrateoFobDivisas;
                decimal? derImpoProrrateado = derImpoLiq == null ? (decimal?)null : ((decimal)derImpoLiq.total.Value) * prorrateo;
                // Missing freight or insurance on the item counts as 0 before prorating.
                decimal fleteProrrateado = ((decimal)(itemSintia.itflete ?? 0d)) * prorrateo;
                decimal seguroProrrateado = ((decimal)(itemSintia.itseguro ?? 0d)) * prorrateo;
                // These two are taken whole from the item row, without prorrateo, so every article
                // of the item carries the full item amount.
                decimal? tasaStatItem = tasaStatLiq == null ? (decimal?)null : ((decimal)tasaStatLiq.total.Value);
                decimal? difValoresItem = difValoresLiq == null ? (decimal?)null : ((decimal)difValoresLiq.total.Value);

                // The subitem FOB goes as the article's fob; multa and tasaEstadisticaMax are
                // null, so W02 is not written and B13 holds only the statistics amount.
                XElement transportUnit = CrearElementoTransportUnit(ns, arts[i], arts[i].IDExterno, ivaProrrateado, ivaAdicProrrateado, gananciasProrrateado, ingBrutosProrrateado,
                    simProrrateado, derImpoProrrateado, fleteProrrateado, seguroProrrateado, (decimal?)subitemSintia.FOB, null, tasaStatItem, null, difValoresItem);
                transportUnits.Add(transportUnit);
            }

            // refid is "TU" plus IDExterno, so Substring(2) strips the prefix and sorts
            // numerically: TU9 comes before TU10, where a string sort would reverse them.
            // IDExterno must therefore be an integer, or int.Parse throws.
            foreach (XElement transportUnit in transportUnits.OrderBy(e => int.Parse(e.Attribute(ns + "refid").Value.Substring(2))))
            {
                ext.Add(transportUnit);
            }

            // CREACION DE NODO CHARGES PARA CUSRES 2
            liqcero ivaCaratula = liquidacion.Where(l => l.idconcepto == "415").FirstOrDefault();
            liqcero ivaAdicCaratula = liquidacion.Where(l => l.idconcepto == "422").FirstOrDefault();
            liqcero gananciasCaratula = liquidacion.Where(l => l.idconcepto == "424").FirstOrDefault();
            liqcero derImpoCaratula = liquidacion.Where(l => l.idconcepto == "010").FirstOrDefault();
            decimal ivaTotal = ivaCaratula == null ? 0.00M : ((decimal)ivaCaratula.valor.Value);
            decimal? ivaAdicTotal = ivaAdicCaratula == null ? (decimal?)null : ((decimal)ivaAdicCaratula.valor.Value);
            decimal gananciasTotal = gananciasCaratula == null ? 0.00M : ((decimal)gananciasCaratula.valor.Value);
            // The ingBrutos total is summed from the item rows across all items, since it is not
            // read from header rows.
            decimal ingBrutosTotal = itemsLiqSintia.Where(l => l.idconceptos.CodigoEsIngBrutos()).Sum(l => (decimal)l.valor.Value);
            decimal simTotal = sim == null ? 0.00M : ((decimal)sim.valor.Value);
            decimal? derImpoTotal = derImpoCaratula == null ? (decimal?)null : ((decimal)derImpoCaratula.valor.Value);
            decimal? tasaStatTotal = liquidacion.Where(l => l.idconcepto == "011").SumNull(l => (decimal?)l.valor);
            decimal? difValoresCriterio = liquidacion.Where(l => l.idconcepto == "788").SumNull(l => (decimal?)l.valor);

            // The defaults apply here: exchange rate "1.000000000" and cusres2 false, so T01 is
            // the computed tax sum. Freight, insurance and FOB come from the ic04 amounts in
            // foreign currency.
            XElement charges = CrearElementoCharges(ns, caratula, ivaTotal, ivaAdicTotal, gananciasTotal, ingBrutosTotal, simTotal, derImpoTotal,
                ic04.fletedivisas, ic04.segurodivisas, ic04.fobdivisas, null, tasaStatTotal, null, difValoresCriterio);
            // Charges goes last inside Customs, after the References and Attributes created by
            // CrearEstructuraXML.
            ext.Element(ns + "Customs").Add(charges);

            // Without dates, all four events get an empty EventDateTime.
            AgregarElementosEventAElemento(ext, ns, null, null);

            // The file name depends only on NroDocTransporte, so exporting the same transport
            // document again overwrites the earlier file.
            nombreArchivo = "CUSRES2_" + caratula.NroDocTransporte + ".xml";
            doc.Save(Path.Combine(rutaArchivo, nombreArchivo));
        }

        /// <summary>
        /// Builds a CUSRES2 from the caller's ic04 and the rows of ObtenerLiqItemMaria. Taxes are
        /// zero per article, and the charge totals pass cusres2 true, so T01 is written as 0.
        /// Articles come from the subitemsSintia list and are looked up one by one. The output is
        /// ISO-8859-1 with a daily counter in its name.
        /// </summary>
        public static void ExportarCUSRES2Interino(CaratulaLN caratula, CARATULA_CARATULA ic04, string rutaArchivo, out string nombreArchivo, int contador)
        {
            XNamespace ns = urlNamespace;
            XDocument doc;
            CARATULA_CARATULA ic04Maria;
            IList<CARATULA_LIQUIDACIONES> liquidacionesMaria;
            IList<ITEMS_ARTICULOS> itemsMaria;
            IList<ITEMS_SUBITEMS> subItemsMaria;
            IList<ITEMS_LIQUIDACION_ITEM> itemsLiquidacionMaria;
            IList<subitems> subitemsSintia;
            AccesoDatos.ObtenerLiqItemMaria(caratula.InternoNro, ic04, out ic04Maria, out liquidacionesMaria, out itemsMaria, out subItemsMaria, out itemsLiquidacionMaria, out subitemsSintia);

            CrearEstructuraXML(caratula, ns, out doc);
            doc.Element(ns + "ExtractAction").Element(ns + "Action").Element(ns + "MessageAttribute").Add(
                new XElement(ns + "Attribute", new XAttribute("key", "CUSRES Type"), 961));

            XElement ext = doc.Element(ns + "ExtractAction").Element(ns + "Extract");

            CultureInfo culture = CultureInfo.InvariantCulture;

            // Guard before any element is built: the number of subitemsSintia rows must equal the
            // article count, or nothing is written.
            if (subitemsSintia.Count != caratula.Articulos.Count)
            {
                throw new InvalidOperationException("No coinciden los articulos en la oficialización con los artículos de la caratula");
            }

            // Throws if the header has two rows with this code; null when there is none.
            CARATULA_LIQUIDACIONES sim = liquidacionesMaria.Where(l => l.CODIGO_CONCEPTO == "500").SingleOrDefault();
            // Sum of every item's dollar FOB, used as the denominator of the FOB share. Each value
            // is parsed with the invariant culture, so a dot must be the decimal separator.
            decimal valorFOBTotal = itemsMaria.Sum(i => decimal.Parse(i.MONTO_FOB_DOL, culture));
            List<XElement> transportUnits = new List<XElement>();
            foreach (ITEMS_ARTICULOS item in itemsMaria)
            {
                // Subitems belong to this item when NROITEM equals NRO_ITEM_A_CANCELAR, compared
                // as strings.
                List<subitems> subitemsSintiaDeItem = subitemsSintia.Where(s => s.NROITEM == item.NRO_ITEM_A_CANCELAR).ToList();
                for (int j = 0; j < subitemsSintiaDeItem.Count; j++)
                {
                    // Liquidation rows are linked by IDN_ITEM to NRO_ITEM, a different key from
                    // the one used to pick the subitems above.
                    IEnumerable<ITEMS_LIQUIDACION_ITEM> itemLiq = itemsLiquidacionMaria.Where(l => l.IDN_ITEM == item.NRO_ITEM);
                    // First throws InvalidOperationException when no subitem row has this item and
                    // subitem number.
                    ITEMS_SUBITEMS subItem = subItemsMaria.Where(s => s.IDN_ITEM == subitemsSintiaDeItem[j].NROITEM && s.NRO_SUBITEM == subitemsSintiaDeItem[j].NROSUBITEM).First();

                    // Total quantity of every Sintia row sharing this item and subitem number. Sum
                    // skips null quantities and returns 0 for none, so .Value does not throw, but
                    // a zero total makes the division below throw.
                    decimal cantidadTotal = (decimal)subitemsSintia.Where(s => s.NROITEM == subitemsSintiaDeItem[j].NROITEM && s.NROSUBITEM == subitemsSintiaDeItem[j].NROSUBITEM).Sum(s => s.Cantidad).Value;
                    decimal prorrateo;
                    // prorrateo is the subitem's share of the item FOB. A blank or zero subitem
                    // FOB gives 1, so the article takes the item's whole share. For example, 300
                    // against an item FOB of 1200 gives 0.25.
                    if (string.IsNullOrWhiteSpace(subItem.MONTO_FOB_DOL))
                    {
                        prorrateo = decimal.One;
                    }
                    else if (decimal.Parse(subItem.MONTO_FOB_DOL, culture) == decimal.Zero)
                    {
                        prorrateo = decimal.One;
                    }
                    else
                    {
                        prorrateo = decimal.Parse(subItem.MONTO_FOB_DOL, culture) / decimal.Parse(item.MONTO_FOB_DOL, culture);
                    }

                    // The quantity share scaled by the FOB share. Two units out of 8 with
                    // prorrateo 0.25 give 2/8*0.25 = 0.0625.
                    decimal prorrateoCantidad = ((decimal)subitemsSintiaDeItem[j].Cantidad.Value) / cantidadTotal * prorrateo;
                    // The article's share of the whole declaration's FOB. Continuing the example,
                    // 0.0625 × 1200 / 4800 gives 0.015625.
                    decimal prorrateoFobSintia = prorrateoCantidad * decimal.Parse(item.MONTO_FOB_DOL, culture) / valorFOBTotal;

                    ITEMS_LIQUIDACION_ITEM multaLiq = itemLiq.Where(l => l.CODIGO_CONCEPTO == "041").FirstOrDefault();
                    ITEMS_LIQUIDACION_ITEM tasaStatLiq = itemLiq.Where(l => l.CODIGO_CONCEPTO == "011").FirstOrDefault();
                    ITEMS_LIQUIDACION_ITEM difValoresLiq = itemLiq.Where(l => l.CODIGO_CONCEPTO == "788").FirstOrDefault();

                    // Only sim uses the declaration-wide FOB share; item amounts below use the
                    // quantity share.
                    decimal simProrrateado = sim == null ? 0.00M : decimal.Parse(sim.MONTO_CONCEPTO, culture) * prorrateoFobSintia;
                    decimal fleteProrrateado = decimal.Parse(item.MONTO_FLETE, culture) * prorrateoCantidad;
                    decimal seguroProrrateado = decimal.Parse(item.MONTO_SEGURO, culture) * prorrateoCantidad;
                    decimal? multaProrrateado = multaLiq == null ? (decimal?)null : decimal.Parse(multaLiq.MONTO_CONCEPTO, culture) * prorrateoCantidad;
                    decimal? tasaStatProrrateado = tasaStatLiq == null ? (decimal?)null : decimal.Parse(tasaStatLiq.MONTO_CONCEPTO, culture) * prorrateoCantidad;
                    decimal? difValoresProrrateado = difValoresLiq == null ? (decimal?)null : decimal.Parse(difValoresLiq.MONTO_CONCEPTO, culture) * prorrateoCantidad;

                    // The article is fetched by idext through AccesoDatos rather than taken from
                    // caratula.Articulos; a null idext throws at .Value.
                    ArticuloLN articulo = AccesoDatos.BuscarArticulo(caratula.InternoNro, subitemsSintiaDeItem[j].idext.Value);
                    // iva, ivaAdic, ganancias, ingBrutos and derImpo are passed as 0, and fob is
                    // the whole item FOB, not a prorated one.
                    XElement transportUnit = CrearElementoTransportUnit(ns, articulo, articulo.IDExterno, 0.00M, 0.00M, 0.00M, 0.00M,
                        simProrrateado, 0.00M, fleteProrrateado, seguroProrrateado, decimal.Parse(item.MONTO_FOB_DOL, culture), multaProrrateado, tasaStatProrrateado, null, difValoresProrrateado);
                    transportUnits.Add(transportUnit);
                }
            }

            foreach (XElement transportUnit in transportUnits.OrderBy(e => int.Parse(e.Attribute(ns + "refid").Value.Substring(2))))
            {
                ext.Add(transportUnit);
            }

            // CREACION DE NODO CHARGES PARA CUSRES 2
            CARATULA_LIQUIDACIONES ivaCaratula = liquidacionesMaria.Where(l => l.CODIGO_CONCEPTO == "415").FirstOrDefault();
            CARATULA_LIQUIDACIONES ivaAdicCaratula = liquidacionesMaria.Where(l => l.CODIGO_CONCEPTO == "422").FirstOrDefault();
            CARATULA_LIQUIDACIONES multaCaratula = liquidacionesMaria.Where(l => l.CODIGO_CONCEPTO == "041").FirstOrDefault();
            decimal ivaTotal = ivaCaratula == null ? 0.00M : decimal.Parse(ivaCaratula.MONTO_CONCEPTO, culture);
            decimal? ivaAdicTotal = ivaAdicCaratula == null ? (decimal?)null : decimal.Parse(ivaAdicCaratula.MONTO_CONCEPTO, culture);
            decimal simTotal = sim == null ? 0.00M : decimal.Parse(sim.MONTO_CONCEPTO, culture);
            decimal? multaTotal = multaCaratula == null ? (decimal?)null : decimal.Parse(multaCaratula.MONTO_CONCEPTO, culture);
            decimal? tasaStatTotal = itemsLiquidacionMaria.Where(l => l.CODIGO_CONCEPTO == "011").SumNull(l => decimal.Parse(l.MONTO_CONCEPTO, culture));
            decimal? difValoresCriterio = itemsLiquidacionMaria.Where(l => l.CODIGO_CONCEPTO == "788").SumNull(l => decimal.Parse(l.MONTO_CONCEPTO, culture));

            // ganancias, ingBrutos and derImpo are 0; cusres2 true forces T01 to 0. Freight,
            // insurance and FOB are parsed from the caller's ic04 strings.
            XElement charges = CrearElementoCharges(ns, caratula, ivaTotal, ivaAdicTotal, 0.00M, 0.00M, simTotal, 0.0M,
                decimal.Parse(ic04.MONTO_FLETE, culture), decimal.Parse(ic04.MONTO_SEGURO, culture), decimal.Parse(ic04.MONTO_FOB, culture),
                multaTotal, tasaStatTotal, null, difValoresCriterio, "1.000000000", true);

            ext.Element(ns + "Customs").Add(charges);

            AgregarElementosEventAElemento(ext, ns, null, null);

            // The name is a fixed prefix, today's local date as yyyyMMdd, and the counter
            // left-padded to four digits, so 7 becomes "0007". Reusing a counter on the same day
            // overwrites that file.
            nombreArchivo = "Evritra_CUSRES_" + DateTime.Now.ToString("yyyyMMdd") + contador.ToString().PadLeft(4, '0') + ".xml";
            // The writer's encoding overrides the UTF-8 in the XDeclaration, so the saved
            // declaration names ISO-8859-1. Characters outside that set are written as "?" by the
            // default encoder fallback.
            using (StreamWriter sw = new StreamWriter(Path.Combine(rutaArchivo, nombreArchivo), false, Encoding.GetEncoding("ISO-8859-1")))
            {
                doc.Save(sw);
            }
        }

        /// <summary>
        /// Same flow as ExportarCUSRES2Interino, but it takes the articles from caratula.Articulos,
        /// grouped by NroItemMaria, instead of the Sintia subitems. It runs no count guard and
        /// writes a zero W02 charge instead of a multa.
        /// </summary>
        public static void ExportarCUSRES2InterinoManual(CaratulaLN caratula, CARATULA_CARATULA ic04, string rutaArchivo, out string nombreArchivo, int contador)
        {
            XNamespace ns = urlNamespace;
            XDocument doc;
            CARATULA_CARATULA ic04Maria;
            IList<CARATULA_LIQUIDACIONES> liquidacionesMaria;
            IList<ITEMS_ARTICULOS> itemsMaria;
            IList<ITEMS_SUBITEMS> subItemsMaria;
            IList<ITEMS_LIQUIDACION_ITEM> itemsLiquidacionMaria;
            AccesoDatos.ObtenerLiqItemMaria(caratula.InternoNro, ic04, out ic04Maria, out liquidacionesMaria, out itemsMaria, out subItemsMaria, out itemsLiquidacionMaria);

            CrearEstructuraXML(caratula, ns, out doc);
            doc.Element(ns + "ExtractAction").Element(ns + "Action").Element(ns + "MessageAttribute").Add(
                new XElement(ns + "Attribute", new XAttribute("key", "CUSRES Type"), 961));

            XElement ext = doc.Element(ns + "ExtractAction").Element(ns + "Extract");
            CultureInfo culture = CultureInfo.InvariantCulture;

            CARATULA_LIQUIDACIONES sim = liquidacionesMaria.Where(l => l.CODIGO_CONCEPTO == "500").SingleOrDefault();
            decimal valorFOBTotal = itemsMaria.Sum(i => decimal.Parse(i.MONTO_FOB_DOL, culture));
            List<XElement> transportUnits = new List<XElement>();
            foreach (ITEMS_ARTICULOS item in itemsMaria)
            {
                // Articles match the item by comparing NroItemMaria with NRO_ITEM parsed as an
                // integer; NRO_ITEM must be numeric.
                List<ArticuloLN> articulosDeItem = caratula.Articulos.Where(a => a.NroItemMaria == int.Parse(item.NRO_ITEM)).ToList();
                for (int j = 0; j < articulosDeItem.Count; j++)
                {
                    IEnumerable<ITEMS_LIQUIDACION_ITEM> itemLiq = itemsLiquidacionMaria.Where(l => l.IDN_ITEM == item.NRO_ITEM);
                    // Both IDN_ITEM and NRO_SUBITEM are parsed for every candidate row, so any
                    // non-numeric row throws FormatException even if it would not match.
                    ITEMS_SUBITEMS subItem = subItemsMaria.Where(s => int.Parse(s.IDN_ITEM) == articulosDeItem[j].NroItemMaria && int.Parse(s.NRO_SUBITEM) == articulosDeItem[j].NroSubitemMaria).First();

                    // The quantity total covers only this item's articles with the same
                    // NroSubitemMaria; a zero total makes the division below throw.
                    decimal cantidadTotal = articulosDeItem.Where(a => a.NroSubitemMaria == articulosDeItem[j].NroSubitemMaria).Sum(a => a.Cantidad);
                    decimal prorrateo;
                    if (string.IsNullOrWhiteSpace(subItem.MONTO_FOB_DOL))
                    {
                        prorrateo = decimal.One;
                    }
                    else if (decimal.Parse(subItem.MONTO_FOB_DOL, culture) == decimal.Zero)
                    {
                        prorrateo = decimal.One;
                    }
                    else
                    {
                        prorrateo = decimal.Parse(subItem.MONTO_FOB_DOL, culture) / decimal.Parse(item.MONTO_FOB_DOL, culture);
                    }

                    // Same arithmetic as in the interim export: 2 of 8 units with prorrateo 0.25
                    // gives 0.0625.
                    decimal prorrateoCantidad = articulosDeItem[j].Cantidad / cantidadTotal * prorrateo;
                    decimal prorrateoFobSintia = prorrateoCantidad * decimal.Parse(item.MONTO_FOB_DOL, culture) / valorFOBTotal;

                    ITEMS_LIQUIDACION_ITEM tasaStatLiq = itemLiq.Where(l => l.CODIGO_CONCEPTO == "011").FirstOrDefault();
                    ITEMS_LIQUIDACION_ITEM difValoresLiq = itemLiq.Where(l => l.CODIGO_CONCEPTO == "788").FirstOrDefault();

                    decimal simProrrateado = sim == null ? 0.00M : decimal.Parse(sim.MONTO_CONCEPTO, culture) * prorrateoFobSintia;
                    decimal? tasaStatProrrateado = tasaStatLiq == null ? (decimal?)null : decimal.Parse(tasaStatLiq.MONTO_CONCEPTO, culture) * prorrateoCantidad;
                    decimal? difValoresProrrateado = difValoresLiq == null ? (decimal?)null : decimal.Parse(difValoresLiq.MONTO_CONCEPTO, culture) * prorrateoCantidad;
                    decimal fleteProrrateado = decimal.Parse(item.MONTO_FLETE, culture) * prorrateoCantidad;
                    decimal seguroProrrateado = decimal.Parse(item.MONTO_SEGURO, culture) * prorrateoCantidad;

                    // As in the interim export, taxes are zero per article and fob is the whole
                    // item FOB; multa is null, so no W02 value appears.
                    XElement transportUnit = CrearElementoTransportUnit(ns, articulosDeItem[j], articulosDeItem[j].IDExterno, 0.00M, 0.00M, 0.00M, 0.00M,
                        simProrrateado, 0.00M, fleteProrrateado, seguroProrrateado, decimal.Parse(item.MONTO_FOB_DOL, culture), null, tasaStatProrrateado, null, difValoresProrrateado);
                    transportUnits.Add(transportUnit);
                }
            }

            foreach (XElement transportUnit in transportUnits.OrderBy(e => int.Parse(e.Attribute(ns + "refid").Value.Substring(2))))
            {
                ext.Add(transportUnit);
            }

            // CREACION DE NODO CHARGES PARA CUSRES 2
            CARATULA_LIQUIDACIONES ivaCaratula = liquidacionesMaria.Where(l => l.CODIGO_CONCEPTO == "415").FirstOrDefault();
            CARATULA_LIQUIDACIONES ivaAdicCaratula = liquidacionesMaria.Where(l => l.CODIGO_CONCEPTO == "422").FirstOrDefault();
            decimal ivaTotal = ivaCaratula == null ? 0.00M : decimal.Parse(ivaCaratula.MONTO_CONCEPTO, culture);
            decimal? ivaAdicTotal = ivaAdicCaratula == null ? (decimal?)null : decimal.Parse(ivaAdicCaratula.MONTO_CONCEPTO, culture);
            decimal simTotal = sim == null ? 0.00M : decimal.Parse(sim.MONTO_CONCEPTO, culture);
            decimal? tasaStatTotal = itemsLiquidacionMaria.Where(l => l.CODIGO_CONCEPTO == "011").SumNull(l => decimal.Parse(l.MONTO_CONCEPTO, culture));
            decimal? difValoresCriterio = itemsLiquidacionMaria.Where(l => l.CODIGO_CONCEPTO == "788").SumNull(l => decimal.Parse(l.MONTO_CONCEPTO, culture));

            // multa is 0.00M rather than null, so the W02 charge is written with 0 instead of
            // being left out.
            XElement charges = CrearElementoCharges(ns, caratula, ivaTotal, ivaAdicTotal, 0.00M, 0.00M, simTotal, 0.0M,
                decimal.Parse(ic04.MONTO_FLETE, culture), decimal.Parse(ic04.MONTO_SEGURO, culture), decimal.Parse(ic04.MONTO_FOB, culture),
                0.00M, tasaStatTotal, null, difValoresCriterio, "1.000000000", true);

            ext.Element(ns + "Customs").Add(charges);

            AgregarElementosEventAElemento(ext, ns, null, null);

            nombreArchivo = "Evritra_CUSRES_" + DateTime.Now.ToString("yyyyMMdd") + contador.ToString().PadLeft(4, '0') + ".xml";
            using (StreamWriter sw = new StreamWriter(Path.Combine(rutaArchivo, nombreArchivo), false, Encoding.GetEncoding("ISO-8859-1")))
            {
                doc.Save(sw);
            }
        }

        /// <summary>
        /// Builds a CUSRES3 with type Z29 from caratula.Articulos, prorating each item tax by
        /// quantity share and multa by FOB share. It adds the registration number and the release
        /// and declaration dates. Only after the file is written does it set FechaCUSRES3 and
        /// persist the caratula.
        /// </summary>
        public static void ExportarCUSRES3Manual(CaratulaLN caratula, CARATULA_CARATULA ic04, DateTime fechaLiberacion, string rutaArchivo, out string nombreArchivo, int contador)
        {
            XNamespace ns = urlNamespace;
            XDocument doc;
            CARATULA_CARATULA ic04Maria;
            IList<CARATULA_LIQUIDACIONES> liquidacionesMaria;
            IList<ITEMS_ARTICULOS> itemsMaria;
            IList<ITEMS_SUBITEMS> subItemsMaria;
            IList<ITEMS_LIQUIDACION_ITEM> itemsLiquidacionMaria;
            AccesoDatos.ObtenerLiqItemMaria(caratula.InternoNro, ic04, out ic04Maria, out liquidacionesMaria, out itemsMaria, out subItemsMaria, out itemsLiquidacionMaria);

            CrearEstructuraXML(caratula, ns, out doc);
            // Three attributes are added in one call, after BGMControl.
            doc.Element(ns + "ExtractAction").Element(ns + "Action").Element(ns + "MessageAttribute").Add(
                new XElement(ns + "Attribute", new XAttribute("key", "CUSRES Type"), "Z29"),
                new XElement(ns + "Attribute", new XAttribute("key", "Custom Release Date time period format qualifier"), "303"),
                new XElement(ns + "Attribute", new XAttribute("key", "Date Time Period Format qualifier"), "102"));

            XElement ext = doc.Element(ns + "ExtractAction").Element(ns + "Extract");
            CultureInfo culture = CultureInfo.InvariantCulture;

            // FirstOrDefault tolerates duplicate header rows here, where other exporters use
            // SingleOrDefault and throw.
            CARATULA_LIQUIDACIONES sim = liquidacionesMaria.Where(l => l.CODIGO_CONCEPTO == "500").FirstOrDefault();
            CARATULA_LIQUIDACIONES multaCaratula = liquidacionesMaria.Where(l => l.CODIGO_CONCEPTO == "041").FirstOrDefault();
            decimal simTotal = sim == null ? 0.00M : decimal.Parse(sim.MONTO_CONCEPTO, culture);
            decimal? multaTotal = multaCaratula == null ? (decimal?)null : decimal.Parse(multaCaratula.MONTO_CONCEPTO, culture);

            // There is no count guard in this method; it relies on NroItemMaria and
            // NroSubitemMaria on each article.
            decimal valorFOBTotal = itemsMaria.Sum(i => decimal.Parse(i.MONTO_FOB_DOL, culture));
            List<XElement> transportUnits = new List<XElement>();

            foreach (ITEMS_ARTICULOS item in itemsMaria)
            {
                List<ArticuloLN> articulosDeItem = caratula.Articulos.Where(a => a.NroItemMaria == int.Parse(item.NRO_ITEM)).ToList();
                for (int j = 0; j < articulosDeItem.Count; j++)
                {
                    IEnumerable<ITEMS_LIQUIDACION_ITEM> itemLiq = itemsLiquidacionMaria.Where(l => l.IDN_ITEM == item.NRO_ITEM);
                    ITEMS_SUBITEMS subItem = subItemsMaria.Where(s => int.Parse(s.IDN_ITEM) == articulosDeItem[j].NroItemMaria && int.Parse(s.NRO_SUBITEM) == articulosDeItem[j].NroSubitemMaria).First();

                    decimal cantidadTotal = articulosDeItem.Where(a => a.NroSubitemMaria == articulosDeItem[j].NroSubitemMaria).Sum(a => a.Cantidad);
                    decimal prorrateo;
                    if (string.IsNullOrWhiteSpace(subItem.MONTO_FOB_DOL))
                    {
                        prorrateo = decimal.One;
                    }
                    else if (decimal.Parse(subItem.MONTO_FOB_DOL, culture) == decimal.Zero)
                    {
                        prorrateo = decimal.One;
                    }
                    else
                    {
                        prorrateo = decimal.Parse(subItem.MONTO_FOB_DOL, culture) / decimal.Parse(item.MONTO_FOB_DOL, culture);
                    }

                    decimal prorrateoCantidad = articulosDeItem[j].Cantidad / cantidadTotal * prorrateo;
                    decimal prorrateoFobSintia = prorrateoCantidad * decimal.Parse(item.MONTO_FOB_DOL, culture) / valorFOBTotal;

                    ITEMS_LIQUIDACION_ITEM ivaLiq = itemLiq.Where(l => l.CODIGO_CONCEPTO == "415").FirstOrDefault();
                    ITEMS_LIQUIDACION_ITEM ivaAdicLiq = itemLiq.Where(l => l.CODIGO_CONCEPTO == "422").FirstOrDefault();
                    ITEMS_LIQUIDACION_ITEM gananciasLiq = itemLiq.Where(l => l.CODIGO_CONCEPTO == "424").FirstOrDefault();
                    ITEMS_LIQUIDACION_ITEM derImpoLiq = itemLiq.Where(l => l.CODIGO_CONCEPTO == "010").FirstOrDefault();
                    ITEMS_LIQUIDACION_ITEM tasaStatLiq = itemLiq.Where(l => l.CODIGO_CONCEPTO == "011").FirstOrDefault();
                    // These two codes are read separately and then added together into the
                    // tasaEstadisticaMax argument.
                    ITEMS_LIQUIDACION_ITEM dif1 = itemLiq.Where(l => l.CODIGO_CONCEPTO == "061").FirstOrDefault();
                    ITEMS_LIQUIDACION_ITEM dif2 = itemLiq.Where(l => l.CODIGO_CONCEPTO == "062").FirstOrDefault();
                    ITEMS_LIQUIDACION_ITEM difValoresLiq = itemLiq.Where(l => l.CODIGO_CONCEPTO == "788").FirstOrDefault();

                    // Every item tax is scaled by the quantity share; a missing row gives 0 or
                    // null, as the type shows.
                    decimal ivaProrrateado = ivaLiq == null ? 0.00M : decimal.Parse(ivaLiq.MONTO_CONCEPTO, culture) * prorrateoCantidad;
                    decimal? ivaAdicProrrateado = ivaAdicLiq == null ? (decimal?)null : decimal.Parse(ivaAdicLiq.MONTO_CONCEPTO, culture) * prorrateoCantidad;
                    decimal gananciasProrrateado = gananciasLiq == null ? 0.00M : decimal.Parse(gananciasLiq.MONTO_CONCEPTO, culture) * prorrateoCantidad;
                    decimal ingBrutosProrrateado = itemLiq.Where(l => l.CODIGO_CONCEPTO.CodigoEsIngBrutos()).Sum(l => decimal.Parse(l.MONTO_CONCEPTO, culture)) * prorrateoCantidad;
                    decimal simProrrateado = sim == null ? 0.00M : decimal.Parse(sim.MONTO_CONCEPTO, culture) * prorrateoFobSintia;
                    decimal? derImpoProrrateado = derImpoLiq == null ? (decimal?)null : decimal.Parse(derImpoLiq.MONTO_CONCEPTO, culture) * prorrateoCantidad;
                    decimal fleteProrrateado = decimal.Parse(item.MONTO_FLETE, culture) * prorrateoCantidad;
                    decimal seguroProrrateado = decimal.Parse(item.MONTO_SEGURO, culture) * prorrateoCantidad;
                    decimal? tasaStatProrrateado = tasaStatLiq == null ? (decimal?)null : decimal.Parse(tasaStatLiq.MONTO_CONCEPTO, culture) * prorrateoCantidad;
                    decimal? dif1Prorrateado = dif1 == null ? (decimal?)null : decimal.Parse(dif1.MONTO_CONCEPTO, culture) * prorrateoCantidad;
                    decimal? dif2Prorrateado = dif2 == null ? (decimal?)null : decimal.Parse(dif2.MONTO_CONCEPTO, culture) * prorrateoCantidad;
                    decimal? difValoresProrrateado = difValoresLiq == null ? (decimal?)null : decimal.Parse(difValoresLiq.MONTO_CONCEPTO, culture) * prorrateoCantidad;
                    // Lifted multiplication: a null multa total stays null, so W02 is left out;
                    // otherwise each article gets its FOB share.
                    decimal? multaProrrateado = multaTotal * prorrateoFobSintia;

                    // The two extra amounts are summed with missing ones as 0, so the argument is
                    // never null and B13 becomes tasa plus that sum.
                    XElement transportUnit = CrearElementoTransportUnit(ns, articulosDeItem[j], articulosDeItem[j].IDExterno, ivaProrrateado, ivaAdicProrrateado, gananciasProrrateado,
                        ingBrutosProrrateado, simProrrateado, derImpoProrrateado, fleteProrrateado, seguroProrrateado, decimal.Parse(item.MONTO_FOB_DOL, culture),
                        multaProrrateado, tasaStatProrrateado, (dif1Prorrateado ?? 0.00M) + (dif2Prorrateado ?? 0.00M), difValoresProrrateado);
                    transportUnits.Add(transportUnit);
                }
            }

            foreach (XElement transportUnit in transportUnits.OrderBy(e => int.Parse(e.Attribute(ns + "refid").Value.Substring(2))))
            {
                ext.Add(transportUnit);
            }

            // CREACION DE NODO CHARGES PARA CUSRES 3
            CARATULA_LIQUIDACIONES ivaCaratula = liquidacionesMaria.Where(l => l.CODIGO_CONCEPTO == "415").FirstOrDefault();
            CARATULA_LIQUIDACIONES ivaAdicCaratula = liquidacionesMaria.Where(l => l.CODIGO_CONCEPTO == "422").FirstOrDefault();
            CARATULA_LIQUIDACIONES gananciasCaratula = liquidacionesMaria.Where(l => l.CODIGO_CONCEPTO == "424").FirstOrDefault();
            CARATULA_LIQUIDACIONES derImpoCaratula = liquidacionesMaria.Where(l => l.CODIGO_CONCEPTO == "010").FirstOrDefault();
            decimal ivaTotal = ivaCaratula == null ? 0.00M : decimal.Parse(ivaCaratula.MONTO_CONCEPTO, culture);
            decimal? ivaAdicTotal = ivaAdicCaratula == null ? (decimal?)null : decimal.Parse(ivaAdicCaratula.MONTO_CONCEPTO, culture);
            decimal gananciasTotal = gananciasCaratula == null ? 0.00M : decimal.Parse(gananciasCaratula.MONTO_CONCEPTO, culture);
            decimal? tasaStatTotal = itemsLiquidacionMaria.Where(l => l.CODIGO_CONCEPTO == "011").SumNull(l => decimal.Parse(l.MONTO_CONCEPTO, culture));
            // In the header, only the first of the two extra codes feeds tasaEstadisticaMax, and
            // the other code feeds Z23.
            decimal? difValoresCriterio1 = itemsLiquidacionMaria.Where(l => l.CODIGO_CONCEPTO == "061").SumNull(l => decimal.Parse(l.MONTO_CONCEPTO, culture));
            decimal? difValoresCriterio2 = itemsLiquidacionMaria.Where(l => l.CODIGO_CONCEPTO == "788").SumNull(l => decimal.Parse(l.MONTO_CONCEPTO, culture));
            decimal ingBrutosTotal = itemsLiquidacionMaria.Where(l => l.CODIGO_CONCEPTO.CodigoEsIngBrutos()).Sum(l => decimal.Parse(l.MONTO_CONCEPTO, culture));
            decimal? derImpoTotal = derImpoCaratula == null ? (decimal?)null : decimal.Parse(derImpoCaratula.MONTO_CONCEPTO, culture);

            // The exchange rate is ic04.COTIZACION_PAGOS as given, and cusres2 stays false, so T01
            // is the computed tax sum.
            XElement charges = CrearElementoCharges(ns, caratula, ivaTotal, ivaAdicTotal, gananciasTotal, ingBrutosTotal, simTotal, derImpoTotal,
                decimal.Parse(ic04.MONTO_FLETE, culture), decimal.Parse(ic04.MONTO_SEGURO, culture), decimal.Parse(ic04.MONTO_FOB, culture),
                multaTotal, tasaStatTotal, difValoresCriterio1, difValoresCriterio2, ic04.COTIZACION_PAGOS);

            XElement customs = ext.Element(ns + "Customs");
            customs.Add(charges);

            // Inserted before the first Reference, the RFF/AAM one from CrearEstructuraXML, so the
            // registration number comes first. Both the Customs and References elements must
            // exist.
            customs.Element(ns + "References").Element(ns + "Reference").AddBeforeSelf(
                new XElement(ns + "Reference", new XAttribute(ns + "type", "Customs Registration Number"), ic04.DESPACHO)
            );

            // Parsed with the es-AR culture, which reads day before month; an unparseable value
            // throws FormatException before any file is written.
            DateTime fechaDecl = DateTime.Parse(ic04.FECHA_OFICIALIZACION, new CultureInfo("es-AR"));
            // The release date goes to event 1 and the declaration date to event 2; only the date
            // part is kept.
            AgregarElementosEventAElemento(ext, ns, ConvertirFormatoFechaXML(fechaLiberacion), ConvertirFormatoFechaXML(fechaDecl));

            nombreArchivo = "Evritra_CUSRES_" + DateTime.Now.ToString("yyyyMMdd") + contador.ToString().PadLeft(4, '0') + ".xml";
            using (StreamWriter sw = new StreamWriter(Path.Combine(rutaArchivo, nombreArchivo), false, Encoding.GetEncoding("ISO-8859-1")))
            {
                doc.Save(sw);
            }

            // Runs only after a successful save, so a failed write leaves FechaCUSRES3 unchanged;
            // the time is taken again here, not from the file name.
            caratula.FechaCUSRES3 = DateTime.Now;
            AccesoDatos.ActualizarCaratulaLN(caratula);
        }

        /// <summary>
        /// Like ExportarCUSRES3Manual, but the articles come from the Sintia subitems through
        /// BuscarArticulo, with a count guard. It reads only one of the two extra codes.
        /// </summary>
        public static void ExportarCUSRES3(CaratulaLN caratula, CARATULA_CARATULA ic04, DateTime fechaLiberacion, string rutaArchivo, out string nombreArchivo, int contador)
        {
            XNamespace ns = urlNamespace;
            XDocument doc;
            CARATULA_CARATULA ic04Maria;
            IList<CARATULA_LIQUIDACIONES> liquidacionesMaria;
            IList<ITEMS_ARTICULOS> itemsMaria;
            IList<ITEMS_SUBITEMS> subItemsMaria;
            IList<ITEMS_LIQUIDACION_ITEM> itemsLiquidacionMaria;
            IList<subitems> subitemsSintia;
            AccesoDatos.ObtenerLiqItemMaria(caratula.InternoNro, ic04, out ic04Maria, out liquidacionesMaria, out itemsMaria, out subItemsMaria, out itemsLiquidacionMaria, out subitemsSintia);

            CrearEstructuraXML(caratula, ns, out doc);
            doc.Element(ns + "ExtractAction").Element(ns + "Action").Element(ns + "MessageAttribute").Add(
                new XElement(ns + "Attribute", new XAttribute("key", "CUSRES Type"), "Z29"),
                new XElement(ns + "Attribute", new XAttribute("key", "Custom Release Date time period format qualifier"), "303"),
                new XElement(ns + "Attribute", new XAttribute("key", "Date Time Period Format qualifier"), "102"));

            XElement ext = doc.Element(ns + "ExtractAction").Element(ns + "Extract");
            CultureInfo culture = CultureInfo.InvariantCulture;

            // SingleOrDefault throws when the header has duplicate rows for either code.
            CARATULA_LIQUIDACIONES sim = liquidacionesMaria.SingleOrDefault(l => l.CODIGO_CONCEPTO == "500");
            CARATULA_LIQUIDACIONES multaCaratula = liquidacionesMaria.SingleOrDefault(l => l.CODIGO_CONCEPTO == "041");
            decimal simTotal = sim == null ? 0.00M : decimal.Parse(sim.MONTO_CONCEPTO, culture);
            decimal? multaTotal = multaCaratula == null ? (decimal?)null : decimal.Parse(multaCaratula.MONTO_CONCEPTO, culture);

            // Checked after the header amounts are parsed, so a bad amount fails before this count
            // check does.
            if (subitemsSintia.Count != caratula.Articulos.Count)
            {
                throw new InvalidOperationException("No coinciden los articulos en la oficialización con los artículos de la caratula");
            }

            decimal valorFOBTotal = itemsMaria.Sum(i => decimal.Parse(i.MONTO_FOB_DOL, culture));
            List<XElement> transportUnits = new List<XElement>();

            foreach (ITEMS_ARTICULOS item in itemsMaria)
            {
                List<subitems> subitemsSintiaDeItem = subitemsSintia.Where(s => s.NROITEM == item.NRO_ITEM_A_CANCELAR).ToList();

                for (int j = 0; j < subitemsSintiaDeItem.Count; j++)
                {
                    IEnumerable<ITEMS_LIQUIDACION_ITEM> itemLiq = itemsLiquidacionMaria.Where(l => l.IDN_ITEM == item.NRO_ITEM);
                    ITEMS_SUBITEMS subItem = subItemsMaria.Where(s => s.IDN_ITEM == subitemsSintiaDeItem[j].NROITEM && s.NRO_SUBITEM == subitemsSintiaDeItem[j].NROSUBITEM).First();

                    // Nullable Sum skips nulls and returns 0 for none; a zero total makes the
                    // division below throw.
                    decimal cantidadTotal = (decimal)subitemsSintia.Where(s => s.NROITEM == subitemsSintiaDeItem[j].NROITEM && s.NROSUBITEM == subitemsSintiaDeItem[j].NROSUBITEM).Sum(s => s.Cantidad).Value;
                    decimal prorrateo;
                    if (string.IsNullOrWhiteSpace(subItem.MONTO_FOB_DOL))
                    {
                        prorrateo = decimal.One;
                    }
                    else if (decimal.Parse(subItem.MONTO_FOB_DOL, culture) == decimal.Zero)
                    {
                        prorrateo = decimal.One;
                    }
                    else
                    {
                        prorrateo = decimal.Parse(subItem.MONTO_FOB_DOL, culture) / decimal.Parse(item.MONTO_FOB_DOL, culture);
                    }

                    // Quantity share times FOB share, traced as 2/8*0.25 = 0.0625 in the interim
                    // export.
                    decimal prorrateoCantidad = ((decimal)subitemsSintiaDeItem[j].Cantidad.Value) / cantidadTotal * prorrateo;
                    decimal prorrateoFobSintia = prorrateoCantidad * decimal.Parse(item.MONTO_FOB_DOL, culture) / valorFOBTotal;

                    ITEMS_LIQUIDACION_ITEM ivaLiq = itemLiq.Where(l => l.CODIGO_CONCEPTO == "415").FirstOrDefault();
                    ITEMS_LIQUIDACION_ITEM ivaAdicLiq = itemLiq.Where(l => l.CODIGO_CONCEPTO == "422").FirstOrDefault();
                    ITEMS_LIQUIDACION_ITEM gananciasLiq = itemLiq.Where(l => l.CODIGO_CONCEPTO == "424").FirstOrDefault();
                    ITEMS_LIQUIDACION_ITEM derImpoLiq = itemLiq.Where(l => l.CODIGO_CONCEPTO == "010").FirstOrDefault();
                    ITEMS_LIQUIDACION_ITEM tasaStatLiq = itemLiq.Where(l => l.CODIGO_CONCEPTO == "011").FirstOrDefault();
                    ITEMS_LIQUIDACION_ITEM dif1 = itemLiq.Where(l => l.CODIGO_CONCEPTO == "061").FirstOrDefault();
                    ITEMS_LIQUIDACION_ITEM difValoresLiq = itemLiq.Where(l => l.CODIGO_CONCEPTO == "788").FirstOrDefault();

                    decimal ivaProrrateado = ivaLiq == null ? 0.00M : decimal.Parse(ivaLiq.MONTO_CONCEPTO, culture) * prorrateoCantidad;
                    decimal? ivaAdicProrrateado = ivaAdicLiq == null ? (decimal?)null : decimal.Parse(ivaAdicLiq.MONTO_CONCEPTO, culture) * prorrateoCantidad;
                    decimal gananciasProrrateado = gananciasLiq == null ? 0.00M : decimal.Parse(gananciasLiq.MONTO_CONCEPTO, culture) * prorrateoCantidad;
                    decimal ingBrutosProrrateado = itemLiq.Where(l => l.CODIGO_CONCEPTO.CodigoEsIngBrutos()).Sum(l => decimal.Parse(l.MONTO_CONCEPTO, culture)) * prorrateoCantidad;
                    decimal simProrrateado = sim == null ? 0.00M : decimal.Parse(sim.MONTO_CONCEPTO, culture) * prorrateoFobSintia;
                    decimal? derImpoProrrateado = derImpoLiq == null ? (decimal?)null : decimal.Parse(derImpoLiq.MONTO_CONCEPTO, culture) * prorrateoCantidad;
                    decimal fleteProrrateado = decimal.Parse(item.MONTO_FLETE, culture) * prorrateoCantidad;
                    decimal seguroProrrateado = decimal.Parse(item.MONTO_SEGURO, culture) * prorrateoCantidad;
                    decimal? tasaStatProrrateado = tasaStatLiq == null ? (decimal?)null : decimal.Parse(tasaStatLiq.MONTO_CONCEPTO, culture) * prorrateoCantidad;
                    decimal? dif1Prorrateado = dif1 == null ? (decimal?)null : decimal.Parse(dif1.MONTO_CONCEPTO, culture) * prorrateoCantidad;
                    decimal? difValoresProrrateado = difValoresLiq == null ? (decimal?)null : decimal.Parse(difValoresLiq.MONTO_CONCEPTO, culture) * prorrateoCantidad;

                    ArticuloLN articulo = AccesoDatos.BuscarArticulo(caratula.InternoNro, subitemsSintiaDeItem[j].idext.Value);
                    // multa is prorated inline, and a null total leaves W02 out. dif1 may be null
                    // here, in which case B13 carries only the statistics amount.
                    XElement transportUnit = CrearElementoTransportUnit(ns, articulo, articulo.IDExterno, ivaProrrateado, ivaAdicProrrateado, gananciasProrrateado, ingBrutosProrrateado,
                        simProrrateado, derImpoProrrateado, fleteProrrateado, seguroProrrateado, decimal.Parse(item.MONTO_FOB_DOL, culture), multaTotal * prorrateoFobSintia, tasaStatProrrateado, dif1Prorrateado, difValoresProrrateado);

                    transportUnits.Add(transportUnit);
                }
            }

            foreach (XElement transportUnit in transportUnits.OrderBy(e => int.Parse(e.Attribute(ns + "refid").Value.Substring(2))))
            {
                ext.Add(transportUnit);
            }

            // CREACION DE NODO CHARGES PARA CUSRES 3
            CARATULA_LIQUIDACIONES ivaCaratula = liquidacionesMaria.Where(l => l.CODIGO_CONCEPTO == "415").FirstOrDefault();
            CARATULA_LIQUIDACIONES ivaAdicCaratula = liquidacionesMaria.Where(l => l.CODIGO_CONCEPTO == "422").FirstOrDefault();
            CARATULA_LIQUIDACIONES gananciasCaratula = liquidacionesMaria.Where(l => l.CODIGO_CONCEPTO == "424").FirstOrDefault();
            CARATULA_LIQUIDACIONES derImpoCaratula = liquidacionesMaria.Where(l => l.CODIGO_CONCEPTO == "010").FirstOrDefault();

            decimal ivaTotal = ivaCaratula == null ? 0.00M : decimal.Parse(ivaCaratula.MONTO_CONCEPTO, culture);
            decimal? ivaAdicTotal = ivaAdicCaratula == null ? (decimal?)null : decimal.Parse(ivaAdicCaratula.MONTO_CONCEPTO, culture);
            decimal gananciasTotal = gananciasCaratula == null ? 0.00M : decimal.Parse(gananciasCaratula.MONTO_CONCEPTO, culture);
            decimal ingBrutosTotal = itemsLiquidacionMaria.Where(l => l.CODIGO_CONCEPTO.CodigoEsIngBrutos()).Sum(l => decimal.Parse(l.MONTO_CONCEPTO, culture));
            decimal? derImpoTotal = derImpoCaratula == null ? (decimal?)null : decimal.Parse(derImpoCaratula.MONTO_CONCEPTO, culture);

            decimal? tasaStatTotal = itemsLiquidacionMaria.Where(l => l.CODIGO_CONCEPTO == "011").SumNull(l => decimal.Parse(l.MONTO_CONCEPTO, culture));
            decimal? difValoresCriterio1 = itemsLiquidacionMaria.Where(l => l.CODIGO_CONCEPTO == "061").SumNull(l => decimal.Parse(l.MONTO_CONCEPTO, culture));
            decimal? difValoresCriterio2 = itemsLiquidacionMaria.Where(l => l.CODIGO_CONCEPTO == "788").SumNull(l => decimal.Parse(l.MONTO_CONCEPTO, culture));

            XElement charges = CrearElementoCharges(ns, caratula, ivaTotal, ivaAdicTotal, gananciasTotal, ingBrutosTotal, simTotal, derImpoTotal,
                decimal.Parse(ic04.MONTO_FLETE, culture), decimal.Parse(ic04.MONTO_SEGURO, culture), decimal.Parse(ic04.MONTO_FOB, culture),
                multaTotal, tasaStatTotal, difValoresCriterio1, difValoresCriterio2, ic04.COTIZACION_PAGOS);

            XElement customs = ext.Element(ns + "Customs");
            customs.Add(charges);

            customs.Element(ns + "References").Element(ns + "Reference").AddBeforeSelf(
                new XElement(ns + "Reference", new XAttribute(ns + "type", "Customs Registration Number"), ic04.DESPACHO)
            );

            DateTime fechaDecl = DateTime.Parse(ic04.FECHA_OFICIALIZACION, new CultureInfo("es-AR"));
            AgregarElementosEventAElemento(ext, ns, ConvertirFormatoFechaXML(fechaLiberacion), ConvertirFormatoFechaXML(fechaDecl));

            nombreArchivo = "Evritra_CUSRES_" + DateTime.Now.ToString("yyyyMMdd") + contador.ToString().PadLeft(4, '0') + ".xml";
            using (StreamWriter sw = new StreamWriter(Path.Combine(rutaArchivo, nombreArchivo), false, Encoding.GetEncoding("ISO-8859-1")))
            {
                doc.Save(sw);
            }

            // Set after the file is saved; if persisting fails, the file already exists without
            // the stamp.
            caratula.FechaCUSRES3 = DateTime.Now;
            AccesoDatos.ActualizarCaratulaLN(caratula);
        }

        /// <summary>
        /// Writes the year as a plain integer, the month and day as two digits, and always midnight
        /// as the time; the hour of the input is dropped.
        /// </summary>
        private static string ConvertirFormatoFechaXML(DateTime fecha)
        {
            return fecha.Year + "-" + fecha.Month.ToString("D2") + "-" + fecha.Day.ToString("D2") + "T00:00:00";
        }

        /// <summary>
        /// Builds one TransportUnit whose refid is "TU" plus nroArt, with invoice references and
        /// the commodity code, then one Values block per charge code. Values are written in a fixed
        /// code order, each rounded by AgregarValorAElemento.
        /// </summary>
        private static XElement CrearElementoTransportUnit(XNamespace ns, ArticuloLN articulo, string nroArt, decimal iva, decimal? ivaAdic, decimal ganancias, decimal ingBrutos, decimal sim,
            decimal? derImpo, decimal? flete, decimal? seguro, decimal? fob, decimal? multa, decimal? tasaEstadistica, decimal? tasaEstadisticaMax, decimal? difValoresCriterio)
        {
            XElement transportUnit = new XElement(ns + "TransportUnit",
                new XAttribute(ns + "refid", "TU" + nroArt),
                new XElement(ns + "References",
                    new XElement(ns + "Reference", new XAttribute(ns + "type", "PCI"), new XAttribute(ns + "localtype", "29")),
                    new XElement(ns + "Reference", new XAttribute(ns + "type", "RFF"), new XAttribute(ns + "localtype", "IV"), articulo.Caratula.NroFactura),
                    new XElement(ns + "Reference", new XAttribute(ns + "type", "RFF"), new XAttribute(ns + "localtype", "zzz"), articulo.ItemFactura)
                ),
                new XElement(ns + "Commodity",
                    new XElement(ns + "ID", nroArt),
                    new XElement(ns + "AlternateID", new XAttribute(ns + "scheme", "AFD"), articulo.CodigoProducto)
                )
            );

            // A null statistics amount counts as 0, and the optional extra is added only when
            // present. For example, 12.5 with an extra of 3 gives 15.5, and both null give 0.
            decimal? tasaEstadisticaTotal = tasaEstadistica == null ? 0.00M : tasaEstadistica;
            if (tasaEstadisticaMax != null)
            {
                tasaEstadisticaTotal = tasaEstadisticaTotal + tasaEstadisticaMax;
            }

            AgregarValorAElemento(ns, transportUnit, "B13", tasaEstadisticaTotal);
            AgregarValorAElemento(ns, transportUnit, "D01", derImpo);
            AgregarValorAElemento(ns, transportUnit, "F01", flete);
            // Total tax is iva + ivaAdic + ganancias + ingBrutos, with a missing ivaAdic counted
            // as 0; 100, null, 20 and 5 give 125.
            AgregarValorAElemento(ns, transportUnit, "T01", iva + (ivaAdic ?? 0.00M) + ganancias + ingBrutos);
            AgregarValorAElemento(ns, transportUnit, "T06", ganancias);
            AgregarValorAElemento(ns, transportUnit, "T07", ivaAdic);
            // The same FOB amount is written under two codes.
            AgregarValorAElemento(ns, transportUnit, "V03", fob);
            AgregarValorAElemento(ns, transportUnit, "V07", fob);
            // Fixed zero values, present whatever the inputs are.
            AgregarValorAElemento(ns, transportUnit, "V08", 0.00m);
            // W02 and Z23 appear only when their argument is non-null, so a zero still writes the
            // code but null omits it.
            if (multa != null)
            {
                AgregarValorAElemento(ns, transportUnit, "W02", multa);
            }

            AgregarValorAElemento(ns, transportUnit, "Z02", 0.00m);
            AgregarValorAElemento(ns, transportUnit, "Z04", 0.00m);
            AgregarValorAElemento(ns, transportUnit, "Z06", 0.00m);
            AgregarValorAElemento(ns, transportUnit, "Z21", iva);
            AgregarValorAElemento(ns, transportUnit, "Z22", ingBrutos);

            if (difValoresCriterio != null)
            {
                AgregarValorAElemento(ns, transportUnit, "Z23", difValoresCriterio);
            }

            return transportUnit;
        }

        /// <summary>
        /// Builds the declaration-level Charges. Each code gets a Charge with the given exchange
        /// rate, written unrounded. A null amount ends up as an empty Amount element instead of 0.
        /// </summary>
        private static XElement CrearElementoCharges(XNamespace ns, CaratulaLN caratula, decimal iva, decimal? ivaAdic, decimal ganancias, decimal ingBrutos, decimal sim, 
            decimal? derImpo, decimal? flete, decimal? seguro, decimal? fob, decimal? multa, decimal? tasaEstadistica, decimal? tasaEstadisticaMax, decimal? difValoresCriterio,
            string tipoCambio = "1.000000000", bool cusres2 = false)
        {
            XElement charges = new XElement(ns + "Charges");
            // B01 carries the sim total and comes first in the Charges list.
            AgregarCargoAElemento(ns, charges, "B01", sim, tipoCambio);

            // Same rule as in the TransportUnit: a null statistics amount counts as 0 and the
            // optional extra is added when present.
            decimal? tasaEstadisticaTotal = tasaEstadistica == null ? 0.00M : tasaEstadistica;
            if (tasaEstadisticaMax != null)
            {
                tasaEstadisticaTotal = tasaEstadisticaTotal + tasaEstadisticaMax;
            }

            AgregarCargoAElemento(ns, charges, "B13", tasaEstadisticaTotal, tipoCambio);
            AgregarCargoAElemento(ns, charges, "D01", derImpo, tipoCambio);
            AgregarCargoAElemento(ns, charges, "F01", flete, tipoCambio);
            AgregarCargoAElemento(ns, charges, "I01", seguro, tipoCambio);
            // With cusres2 true, T01 is written as zero whatever the tax arguments are.
            if (cusres2)
            {
                AgregarCargoAElemento(ns, charges, "T01", 0.00m, tipoCambio);
            }
            else
            {
                AgregarCargoAElemento(ns, charges, "T01", iva + (ivaAdic ?? 0.00M) + ganancias + ingBrutos, tipoCambio);
            }

            AgregarCargoAElemento(ns, charges, "T06", ganancias, tipoCambio);
            AgregarCargoAElemento(ns, charges, "T07", ivaAdic, tipoCambio);
            AgregarCargoAElemento(ns, charges, "V03", fob, tipoCambio);
            AgregarCargoAElemento(ns, charges, "V07", fob, tipoCambio);
            AgregarCargoAElemento(ns, charges, "V08", 0.00m, tipoCambio);
            
            // As in the TransportUnit, W02 and Z23 are written only for non-null amounts.
            if (multa != null)
            {
                AgregarCargoAElemento(ns, charges, "W02", multa, tipoCambio);
            }

            AgregarCargoAElemento(ns, charges, "Z02", 0.00m, tipoCambio);
            AgregarCargoAElemento(ns, charges, "Z04", 0.00m, tipoCambio);
            AgregarCargoAElemento(ns, charges, "Z06", 0.00m, tipoCambio);
            AgregarCargoAElemento(ns, charges, "Z21", iva, tipoCambio);
            AgregarCargoAElemento(ns, charges, "Z22", ingBrutos, tipoCambio);
            
            if (difValoresCriterio != null)
            {
                AgregarCargoAElemento(ns, charges, "Z23", difValoresCriterio, tipoCambio);
            }

            return charges;
        }

        /// <summary>
        /// Creates the skeleton every exporter fills. The root ExtractAction holds Action, with
        /// cdmversion, Origin and MessageAttribute, and Extract, with Party, RouteStep and Customs
        /// in that order. Callers then append TransportUnits, Charges and Events, so those follow
        /// Customs in Extract.
        /// </summary>
        private static void CrearEstructuraXML(CaratulaLN caratula, XNamespace ns, out XDocument doc)
        {
            // When the document is saved to a path this declaration's UTF-8 is used; when saved
            // through a StreamWriter, the writer's encoding replaces it.
            doc = new XDocument(
                new XDeclaration("1.0", "UTF-8", null),
                new XElement(ns + "ExtractAction",
                    new XAttribute(XNamespace.Xmlns + nombreNamespace, urlNamespace),
                    new XElement(ns + "Action",
                        new XAttribute("cdmversion", "CUSRES D 97A UN")
                    ),
                    new XElement(ns + "Extract")
                )
            );
            // Fetched right after creation, so both lookups always find the elements just built.
            XElement ext = doc.Element(ns + "ExtractAction").Element(ns + "Extract");

            XElement origin = new XElement(ns + "Origin",
                new XElement(ns + "Data",
                    new XElement(ns + "DataReference",
                        new XAttribute(ns + "type", "iDoc Number"),
                        caratula.referenciaAAM)
                )
            );

            XElement messageAttribute = new XElement(ns + "MessageAttribute",
                new XElement(ns + "Attribute", new XAttribute("key", "BGMControl"), caratula.BGMControl)
            );

            // Origin precedes MessageAttribute, and callers append their CUSRES Type attributes
            // after BGMControl.
            doc.Element(ns + "ExtractAction").Element(ns + "Action").Add(origin, messageAttribute);

            // Namespace-qualified attributes such as type and refid are written as ns:type and
            // ns:refid, while the key attributes of MessageAttribute have no namespace.
            XElement party = new XElement(ns + "Party",
                new XAttribute(ns + "type", "ADU"),
                new XAttribute(ns + "refid", "PT1"),
                new XElement(ns + "Identification",
                    new XElement(ns + "AlternateID", new XAttribute(ns + "scheme", "BrokerIdentifier"), "NA")
                )
            );
            ext.Add(party);

            XElement routeStep = new XElement(ns + "RouteStep",
                new XAttribute(ns + "refid", "RS1"),
                new XElement(ns + "Start",
                    new XElement(ns + "Identification",
                        new XElement(ns + "AlternateID", new XAttribute(ns + "scheme", "Country of Origin"), "27")
                    ),
                    new XElement(ns + "Address",
                        new XElement(ns + "CountryCode", caratula.countryCodeOrigen)
                    )
                ),
                new XElement(ns + "End",
                    new XElement(ns + "Identification",
                        new XElement(ns + "AlternateID", new XAttribute(ns + "scheme", "Country of destination"), "28")
                    ),
                    new XElement(ns + "Address",
                        new XElement(ns + "CountryCode", caratula.countryCodeDestino)
                    )
                )
            );
            ext.Add(routeStep);

            // The first Reference here is the RFF/AAM one; the CUSRES3 exporters insert the
            // registration number in front of it.
            XElement customs = new XElement(ns + "Customs",
                new XAttribute(ns + "refid", "CU1"),
                new XElement(ns + "References",
                    new XElement(ns + "Reference",
                        new XAttribute(ns + "type", "RFF"),
                        new XAttribute(ns + "localtype", "AAM"),
                        caratula.referenciaAAM
                    )
                ),
                new XElement(ns + "Attributes",
                        new XElement(ns + "Attribute",
                            new XAttribute(ns + "type", "FTX Free text"),
                            new XAttribute(ns + "localtype", "CIP"),
                            "A1"),
                        new XElement(ns + "Attribute",
                            new XAttribute(ns + "type", "GISIndicator"),
                            "9")
                )
            );
            ext.Add(customs);
        }

        /// <summary>
        /// Always appends four events, EV1 to EV4, each with its fixed ID. Only the first two can
        /// carry a date, and only the first gets the time-zone reference. Null dates leave the
        /// EventDateTime elements empty.
        /// </summary>
        private static void AgregarElementosEventAElemento(XElement elemento, XNamespace ns, string fechaLiberacion, string fechaDeclaracion)
        {
            elemento.Add(CrearElementoEvent(ns, 1, 204, fechaLiberacion, true));
            elemento.Add(CrearElementoEvent(ns, 2, 150, fechaDeclaracion));
            elemento.Add(CrearElementoEvent(ns, 3, 17));
            elemento.Add(CrearElementoEvent(ns, 4, 149));
        }

        private static XElement CrearElementoEvent(XNamespace ns, int nroEvento, int idEvento, string fecha = null, bool crearTimeZone = false)
        {
            // Every event gets an EventDateTime with the CET offset attribute, even when no date
            // text is added.
            XElement evento = new XElement(ns + "Event",
                new XAttribute(ns + "refid", "EV" + nroEvento),
                new XElement(ns + "Identification", new XElement(ns + "ID", idEvento)),
                new XElement(ns + "EventDateTime", new XAttribute(ns + "offset", "CET")));

            // Null or empty text leaves EventDateTime without content, so a missing date is not an
            // error.
            if (!string.IsNullOrEmpty(fecha))
            {
                evento.Element(ns + "EventDateTime").Add(fecha);
            }

            if (crearTimeZone)
            {
                // The References block follows EventDateTime, so it comes last in the event.
                evento.Add(new XElement(ns + "References",
                    new XElement(ns + "Reference", new XAttribute(ns + "type", "TIME ZONE"), "P08")));
            }

            return evento;
        }

        /// <summary>
        /// Wraps one amount in a Charge tagged with the code. The amount is not rounded, and a null
        /// value produces an empty Amount because XElement ignores null content. The exchange rate
        /// string is written exactly as given.
        /// </summary>
        private static void AgregarCargoAElemento(XNamespace ns, XElement elemento, string idReferencia, decimal? valor, string tipoCambio)
        {
            XElement charge = new XElement(ns + "Charge",
                new XElement(ns + "References", new XElement(ns + "Reference", idReferencia)),
                new XElement(ns + "Value",
                    new XElement(ns + "Amount", new XAttribute(ns + "currency", "USD"), valor),
                    new XElement(ns + "ExchangeRate", tipoCambio)
                )
            );
            elemento.Add(charge);
        }

        /// <summary>
        /// Wraps each value in its own Values element, so a TransportUnit gets one Values per code.
        /// Null becomes 0, and the amount is rounded to four places with decimal.Round's default
        /// to-even rule: 0.12345 gives 0.1234 and 0.12355 gives 0.1236.
        /// </summary>
        private static void AgregarValorAElemento(XNamespace ns, XElement elemento, string tipo, decimal? valor)
        {

            XElement values = new XElement(ns + "Values",
                new XElement(ns + "OtherValue",
                    new XAttribute(ns + "type", tipo),
                    new XElement(ns + "Amount",
                        new XAttribute(ns + "currency", "USD"),
                        decimal.Round(valor ?? 0.00M, 4)
                    )
                )
            );

            elemento.Add(values);
        }
    }
}
