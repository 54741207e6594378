namespace Alpha.LibreriaProcesoEvritra.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class agregatablaliqcero : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(agregatablaliqcero));
        
        string IMigrationMetadata.Id
        {
            get { return "201605311335201_agrega tabla liqcero"; }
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
