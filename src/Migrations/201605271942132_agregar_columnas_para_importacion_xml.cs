/*
 * Defines a schema migration that adds two tables for imported data: a header table keyed by
 * InternoNro and a line table whose rows each belong to one header. Up creates both tables with
 * their keys, foreign key and index, and Down removes them, dropping the foreign key first. The
 * paired metadata class supplies the migration's Id and reads its Target model from resources.
 */
namespace Alpha.LibreriaProcesoEvritra.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class agregarcolumnasparaimportacionxml : DbMigration
    {
        /// <summary>
        /// Each line row is keyed by InternoNro plus an identity LineaNro that counts across the
        /// whole table, so header A1 with two lines gets (A1, 1) and (A1, 2), and a later header B2
        /// continues at 3. Because of the cascade, deleting header A1 also deletes both of its
        /// lines.
        /// </summary>
        public override void Up()
        {
            // Amounts use precision 18 and scale 2, which allows 16 digits before the point and 2
            // after. Most amounts must be given for every row, while RecargoFleteImp and Monto_pp
            // may be null. Order and shipping dates are kept as strings of up to 50 characters.
            CreateTable(
                "dbo.ArticuloLN",
                c => new
                    {
                        InternoNro = c.String(nullable: false, maxLength: 50),
                        LineaNro = c.Int(nullable: false, identity: true),
                        RutCliente = c.String(maxLength: 50),
                        ArticuloCd = c.String(maxLength: 50),
                        ArticuloDs = c.String(maxLength: 50),
                        Fabricante = c.String(maxLength: 50),
                        OrdenDeCompraCd = c.String(maxLength: 50),
                        OrdenDeCompraLineaCd = c.String(maxLength: 50),
                        Cantidad = c.Decimal(nullable: false, precision: 18, scale: 2),
                        PrecioLista = c.Decimal(nullable: false, precision: 18, scale: 2),
                        ValorLinea = c.Decimal(nullable: false, precision: 18, scale: 2),
                        UnidadDeMedida = c.String(maxLength: 50),
                        SimboloDeMoneda = c.String(maxLength: 50),
                        ValorFinal = c.Decimal(nullable: false, precision: 18, scale: 2),
                        RecargoFlete = c.Decimal(nullable: false, precision: 18, scale: 2),
                        FechaDeOrden = c.String(maxLength: 50),
                        FechaDeEnvio = c.String(maxLength: 50),
                        IdCondicionDePago = c.String(maxLength: 50),
                        RecargoFleteImp = c.Decimal(precision: 18, scale: 2),
                        IvaCd = c.String(maxLength: 50),
                        Monto_pp = c.Decimal(precision: 18, scale: 2),
                        NotaDeOrdenNro = c.String(maxLength: 200),
                        NotaDeOrdenLinea = c.Int(),
                        Item = c.String(maxLength: 50),
                        ClienteCd = c.String(maxLength: 50),
                        Costo = c.String(maxLength: 50),
                        CostoPromedio = c.String(maxLength: 50),
                        CanalNro = c.String(maxLength: 50),
                    })
                .PrimaryKey(t => new { t.InternoNro, t.LineaNro })
                .ForeignKey("dbo.CaratulaLN", t => t.InternoNro, cascadeDelete: true)
                .Index(t => t.InternoNro);
            
            // InternoNro here has the same type and length as the ArticuloLN column that
            // references it. FechaTraspaso is a real, nullable DateTime, unlike the date strings
            // in the line table.
            CreateTable(
                "dbo.CaratulaLN",
                c => new
                    {
                        InternoNro = c.String(nullable: false, maxLength: 50),
                        FechaTraspaso = c.DateTime(),
                        CodigoVendedor = c.String(maxLength: 50),
                        RutCliente = c.String(maxLength: 50),
                        NombreCliente = c.String(maxLength: 50),
                        ContactoCliente = c.String(maxLength: 50),
                        DireccionCliente = c.String(maxLength: 50),
                        FonoCliente = c.String(maxLength: 50),
                        ClienteCiudad = c.String(maxLength: 50),
                    })
                .PrimaryKey(t => t.InternoNro);
            
        }
        
        public override void Down()
        {
            // The constraint is removed first because CaratulaLN cannot be dropped while
            // ArticuloLN still references it.
            DropForeignKey("dbo.ArticuloLN", "InternoNro", "dbo.CaratulaLN");
            DropTable("dbo.CaratulaLN");
            // ArticuloLN is dropped last, and its InternoNro index is removed along with the
            // table.
            DropTable("dbo.ArticuloLN");
        }
    }
}
