/*
 * Adds a NroFactura text column of up to 50 characters to CaratulaLN. Down drops it, discarding
 * any stored values.
 */
namespace Alpha.LibreriaProcesoEvritra.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class agregarnrofactura : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.CaratulaLN", "NroFactura", c => c.String(maxLength: 50));
        }
        
        public override void Down()
        {
            DropColumn("dbo.CaratulaLN", "NroFactura");
        }
    }
}
