/*
 * Describes one numbered line of an item list as an Entity Framework entity. Each line is keyed by
 * its parent's internal number plus a line number, and it navigates back to that parent header.
 * NCMActual picks which tariff code applies based on EstadoNCM. The two NotMapped numbers live
 * only in memory, and ToString renders a readable subset of the fields.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Alpha.LibreriaProcesoEvritra
{
    public class ArticuloLN
    {
        public string CatalogoNro { get; set; }

        /// <summary>
        /// First half of the composite key. It also holds the foreign key value for the Caratula
        /// navigation, so it names the parent header whose InternoNro it matches.
        /// </summary>
        [Key, Column(Order = 1), ForeignKey("Caratula")]
        public string InternoNro { get; set; }

        /// <summary>
        /// Second half of the key, filled in by the database on insert. Any value set before saving
        /// is not sent, and the generated one is read back afterwards.
        /// </summary>
        [Key, Column(Order = 2), DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int LineaNro { get; set; }

        public string IDArticulo { get; set; }

        public string IDExterno { get; set; }

        [DisplayName("Nro. articulo")]
        public string ArticuloNro { get; set; }

        [DisplayName("Descripción")]
        public string Descripcion { get; set; }

        public string UnidadDeclarada { get; set; }

        public decimal Cantidad { get; set; }

        [DisplayName("Precio unitario")]
        public decimal Unitario { get; set; }

        [DisplayName("Precio total")]
        public decimal Total { get; set; }

        public string PaisOrigen { get; set; }

        public string PaisProcedencia { get; set; }

        public decimal KgNeto { get; set; }

        public decimal KgBruto { get; set; }

        public string NCM { get; set; }

        public string NCMCatalogo { get; set; }

        public string UnidadEstadistica { get; set; }

        public decimal? CantidadEstadistica { get; set; }

        public string UnidadEspecifica { get; set; }

        public decimal? CantidadEspecifica { get; set; }

        public string Sufijos { get; set; }

        public int? EstadoMercaderia { get; set; }

        [DisplayName("Estado del artículo")]
        public string EstadoArticulo { get; set; }

        public string EstadoNCM { get; set; }

        /// <summary>
        /// Read-only and recomputed on each read; having no setter, Entity Framework's conventions
        /// leave it out of the table. Only the exact, case-sensitive text CATALOGO selects
        /// NCMCatalogo; null, any other value, or lower case catalogo returns NCM.
        /// </summary>
        public string NCMActual
        {
            get
            {
                if (EstadoNCM == "CATALOGO") return NCMCatalogo;
                return NCM;
            }
        }

        public string PaisOrigenMaria { get; set; }

        public string PaisProcedenciaMaria { get; set; }

        public string CodigoProducto { get; set; }

        public string ItemFactura { get; set; }

        public string NumeroPCI { get; set; }      

        /// <summary>
        /// Not stored, so values set here are lost when the row is reloaded from the database.
        /// </summary>
        [NotMapped]
        public int NroItemMaria { get; set; }

        [NotMapped]
        public int NroSubitemMaria { get; set; }

        /// <summary>
        /// Declared virtual so Entity Framework can load the parent header lazily when proxies are
        /// enabled.
        /// </summary>
        public virtual CaratulaLN Caratula { get; set; }

        /// <summary>
        /// Writes one label and value per line for a fixed subset of fields. Null strings print as
        /// empty, and decimals use the current culture's format, so 1.5 may print as 1,5.
        /// </summary>
        public override string ToString()
        {
            StringBuilder buffer = new StringBuilder();

            buffer.Append("Nro. catalogo: " + this.CatalogoNro + Environment.NewLine );
            buffer.Append("Nro. interno: " + this.InternoNro + Environment.NewLine );
            buffer.Append("ID Externo: " + this.IDExterno + Environment.NewLine );
            buffer.Append("Nro. Articulo: " + this.ArticuloNro + Environment.NewLine );
            buffer.Append("Descripción: " + this.Descripcion + Environment.NewLine );
            buffer.Append("Unidad declarada: " + this.UnidadDeclarada + Environment.NewLine );
            buffer.Append("Cantidad: " + this.Cantidad + Environment.NewLine);
            buffer.Append("Precio unitario: " + this.Unitario + Environment.NewLine );
            buffer.Append("Precio total: " + this.Total + Environment.NewLine );
            buffer.Append("Pais de origen: " + this.PaisOrigen + Environment.NewLine);
            buffer.Append("Pais de procedencia: " + this.PaisProcedencia + Environment.NewLine );
            buffer.Append("Kg neto: " + this.KgNeto + Environment.NewLine );
            buffer.Append("Kg bruto: " + this.KgBruto + Environment.NewLine );
            buffer.Append("NCM: " + this.NCM + Environment.NewLine);

            return buffer.ToString();
        }
    }
}
