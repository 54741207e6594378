namespace Alpha.LibreriaProcesoEvritra.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class agregarpci : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(agregarpci));
        
        string IMigrationMetadata.Id
        {
            get { return "201608291314547_agregar-pci"; }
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
