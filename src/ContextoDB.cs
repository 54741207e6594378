/*
 * An Entity Framework 6 context over the SINTIA tables. It takes its connection string from the
 * configuration entry named ContextoDB. It exposes the caratula, article and liquidation sets that
 * AccesoDatos and the tests query.
 */
namespace Alpha.LibreriaProcesoEvritra
{
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration.Conventions;

    public class ContextoDB : DbContext
    {
        public ContextoDB()
            : base("name=ContextoDB")
        {
            // With a null initializer EF never creates, migrates or checks the schema, so the
            // tables must already exist.
            Database.SetInitializer<ContextoDB>(null);
        }

        public virtual DbSet<CaratulaLN> CaratulasLN { get; set; }
        public virtual DbSet<ArticuloLN> ArticulosLN { get; set; }
        public virtual DbSet<caratula> caratula { get; set; }
        public virtual DbSet<liqcero> liqcero { get; set; }
        public virtual DbSet<subitems> subitems { get; set; }
        public virtual DbSet<item> item { get; set; }
        public virtual DbSet<itemliq> itemliq { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Without this convention table names stay singular, so CaratulaLN maps to table
            // "CaratulaLN" and not "CaratulaLNs". The test SQL depends on those exact names.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            // These three configurations map the caratula, item and subitems classes. The other
            // sets use EF's default conventions.
            modelBuilder.Configurations.Add(new caratulaEntityConfiguration());
            modelBuilder.Configurations.Add(new ItemEntityConfiguration());
            modelBuilder.Configurations.Add(new subitemsEntityConfiguration());
        }
    }
}
