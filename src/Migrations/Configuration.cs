/*
 * Configures migrations for ContextoDB. Automatic migrations are off, so schema changes come only
 * from explicit migration classes, and Seed adds no data.
 */
namespace Alpha.LibreriaProcesoEvritra.Migrations
{
    using System.Data.Entity;
    using System.Data.Entity.Migrations;

    internal sealed class Configuration : DbMigrationsConfiguration<Alpha.LibreriaProcesoEvritra.ContextoDB>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = false;
        }

        protected override void Seed(Alpha.LibreriaProcesoEvritra.ContextoDB context)
        {
        }
    }
}
