/*
 * Adds a NumeroPCI text column of up to 50 characters to ArticuloLN. Down drops it, discarding any
 * stored values.
 */
namespace Alpha.LibreriaProcesoEvritra.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class agregarpci : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.ArticuloLN", "NumeroPCI", c => c.String(maxLength: 50));
        }
        
        public override void Down()
        {
            DropColumn("dbo.ArticuloLN", "NumeroPCI");
        }
    }
}
