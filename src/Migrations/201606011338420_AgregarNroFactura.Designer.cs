namespace Alpha.LibreriaProcesoEvritra.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class agregarnrofactura : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(agregarnrofactura));
        
        string IMigrationMetadata.Id
        {
            get { return "201606011338420_agregar nro factura"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
