/*
 * Moves each CaratulaLN row's code from countryCode into a new countryCodeOrigen column, and adds
 * paisDestino and countryCodeDestino columns of up to 50 characters. Down reverses this.
 */
namespace Alpha.LibreriaProcesoEvritra.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class agregarcolumnaspaisdestinoycountrycodedestino : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.CaratulaLN", "countryCodeOrigen", c => c.String(maxLength: 50));
            AddColumn("dbo.CaratulaLN", "paisDestino", c => c.String(maxLength: 50));
            AddColumn("dbo.CaratulaLN", "countryCodeDestino", c => c.String(maxLength: 50));
            // The copy must run after countryCodeOrigen exists and before countryCode is dropped,
            // or the stored codes are lost.
            Sql("UPDATE dbo.CaratulaLN SET countryCodeOrigen = countryCode");
            DropColumn("dbo.CaratulaLN", "countryCode");
        }
        
        public override void Down()
        {
            AddColumn("dbo.CaratulaLN", "countryCode", c => c.String(maxLength: 50));
            // Restores the old column's values before countryCodeOrigen is dropped. Data in
            // paisDestino and countryCodeDestino is discarded.
            Sql("UPDATE dbo.CaratulaLN SET countryCode = countryCodeOrigen");
            DropColumn("dbo.CaratulaLN", "countryCodeDestino");
            DropColumn("dbo.CaratulaLN", "paisDestino");
            DropColumn("dbo.CaratulaLN", "countryCodeOrigen");
        }
    }
}
