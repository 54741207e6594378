/*
 * Represents the header that an item list belongs to, keyed by its internal number and owning the
 * ArticuloLN rows that reference it. The constructor starts Articulos as an empty list so items
 * can be added at once. CUSRES3Generado turns the presence of FechaCUSRES3 into a yes/no label,
 * and ToString prints the client number followed by each item's own text.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Alpha.LibreriaProcesoEvritra
{
    public class CaratulaLN
    {
        [Key]
        [MaxLength(50)]
        [DisplayName("Nro. Interno")]
        public string InternoNro { get; set; }

        [DisplayName("Fecha Creación")]
        public DateTime? FechaCreacion { get; set; }

        [DisplayName("Creado por")]
        public string UsuarioCreacion { get; set; }

        [DisplayName("Nro. Interno del Cliente")]
        public string InternoCliente { get; set; }

        [DisplayName("Nro. documento transporte")]
        public string NroDocTransporte { get;set; }

        /// <summary>
        /// Browsable(false) hides this and the other marked properties from property grids and
        /// similar designers; it does not affect storage.
        /// </summary>
        [Browsable(false)]
        public string BGMControl { get; set; }

        [Browsable(false)]
        public string paisOrigen { get; set; }

        [Browsable(false)]
        public string countryCodeOrigen { get; set; }

        [Browsable(false)]
        public string paisDestino { get; set; }

        [Browsable(false)]
        public string countryCodeDestino { get; set;}
        
        [Browsable(false)]
        public string referenciaAAM {get; set;}

        [DisplayName("Nro. Factura")]
        public string NroFactura {get;set;}

        [Browsable(false)]
        public string NroOficializacion {get;set;}

        [Browsable(false)]
        public string NombreImportador { get; set; }

        [Browsable(false)]
        public string CuitImportador { get; set; }

        [Browsable(false)]
        public DateTime? FechaCUSRES3 { get; set; }

        public virtual List<ArticuloLN> Articulos { get; set; }
        
        [DisplayName("CUSRES3 Generado")]
        public string CUSRES3Generado 
        { 
            get {
                return FechaCUSRES3.HasValue ? "Si" : "No";
            }
        }

        public CaratulaLN()
        {
            Articulos = new List<ArticuloLN>();
        }

        /// <summary>
        /// Relies on Articulos not being null. The constructor ensures that, but if the list is
        /// later set to null the loop throws.
        /// </summary>
        public override string ToString()
        {
            StringBuilder buffer = new StringBuilder();

            buffer.Append("Interno cliente: " + this.InternoCliente + Environment.NewLine + Environment.NewLine );
            
            foreach (ArticuloLN a in this.Articulos)
            {
                buffer.Append(a.ToString() + Environment.NewLine);
            }

            return buffer.ToString();
        }
    }
}
