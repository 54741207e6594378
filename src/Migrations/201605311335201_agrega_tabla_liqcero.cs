/*
 * Adds a step to the migration history without changing the schema, since Up and Down are both
 * empty.
 */
namespace Alpha.LibreriaProcesoEvritra.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class agregatablaliqcero : DbMigration
    {
        public override void Up()
        {
        }
        
        public override void Down()
        {
        }
    }
}
