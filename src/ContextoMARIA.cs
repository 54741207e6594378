/*
 * Exposes five entity sets through an Entity Framework 6 context and describes how they map onto
 * an existing database. Both constructors turn off database initialization, so the context neither
 * creates nor checks the schema. When EF first builds the model, OnModelCreating keeps table names
 * equal to the class names, declares each table's primary key and sets column types for several
 * CARATULA_CARATULA properties.
 */
namespace Alpha.LibreriaProcesoEvritra
{
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration.Conventions;
    
    public class ContextoMARIA : DbContext
    {
        /// <summary>
        /// The name= prefix makes EF look up a connection string called ContextoMARIA in the
        /// application configuration.
        /// </summary>
        public ContextoMARIA()
            : base("name=ContextoMARIA")
        {
            Database.SetInitializer<ContextoMARIA>(null);
        }

        /// <summary>
        /// Accepts a connection string or connection-string name chosen at runtime instead of the
        /// fixed configuration entry.
        /// </summary>
        public ContextoMARIA(string connectionString): base(connectionString)
        {
            Database.SetInitializer<ContextoMARIA>(null);
        }


        public virtual DbSet<ITEMS_ARTICULOS> ITEMS_ARTICULOS { get; set; }
        public virtual DbSet<ITEMS_LIQUIDACION_ITEM> ITEMS_LIQUIDACION_ITEM { get; set; }
        public virtual DbSet<CARATULA_CARATULA> CARATULA_CARATULA { get; set; }
        public virtual DbSet<CARATULA_LIQUIDACIONES> CARATULA_LIQUIDACIONES { get; set; }
        public virtual DbSet<ITEMS_SUBITEMS> ITEMS_SUBITEMS { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Without this removal EF would pluralize class names when deriving table names.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            modelBuilder.Entity<CARATULA_CARATULA>().HasKey(e => e.DESPACHO);
            // The order inside the anonymous type sets the key order, so Find on this set takes
            // NRO_LINEA first, then IDN_DESPACHO.
            modelBuilder.Entity<CARATULA_LIQUIDACIONES>().HasKey(e => new { e.NRO_LINEA, e.IDN_DESPACHO });
            modelBuilder.Entity<ITEMS_ARTICULOS>().HasKey(e => new { e.NRO_ITEM, e.IDN_DESPACHO });
            modelBuilder.Entity<ITEMS_LIQUIDACION_ITEM>().HasKey(e => new { e.NRO_LINEA, e.IDN_DESPACHO, e.IDN_ITEM });
            modelBuilder.Entity<ITEMS_SUBITEMS>().HasKey(e => new { e.IDN_DESPACHO, e.IDN_ITEM, e.NRO_SUBITEM });
       
            // Precision 18 with scale 0 maps this decimal to whole numbers of up to 18 digits.
            modelBuilder.Entity<CARATULA_CARATULA>()
                .Property(e => e.ID_ESTADO_DJAI)
                .HasPrecision(18, 0);
            
            // Non-Unicode strings map to varchar rather than nvarchar, and EF sends matching
            // parameter types.
            modelBuilder.Entity<CARATULA_CARATULA>()
                .Property(e => e.CANTIDAD_DERECHO_ESPECIFICO)
                .IsUnicode(false);
            
            modelBuilder.Entity<CARATULA_CARATULA>()
                .Property(e => e.SUFIJOS_DE_VALOR)
                .IsUnicode(false);
            
            modelBuilder.Entity<CARATULA_CARATULA>()
                .Property(e => e.INDICADOR_PROPIO)
                .IsUnicode(false);
            
            modelBuilder.Entity<CARATULA_CARATULA>()
                .Property(e => e.Cop_Notas)
                .IsUnicode(false);
            
            modelBuilder.Entity<CARATULA_CARATULA>()
                .Property(e => e.MedioTransporteAsignado)
                .IsUnicode(false);
            
            modelBuilder.Entity<CARATULA_CARATULA>()
                .Property(e => e.NotasAsignadas)
                .IsUnicode(false);
            
            modelBuilder.Entity<CARATULA_CARATULA>()
                .Property(e => e.xml_Status)
                .IsUnicode(false);
            
            modelBuilder.Entity<CARATULA_CARATULA>()
                .Property(e => e.FlagSeguimiento)
                .HasPrecision(18, 0);
        }
    }
}
