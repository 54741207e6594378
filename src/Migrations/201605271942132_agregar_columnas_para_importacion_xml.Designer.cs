namespace Alpha.LibreriaProcesoEvritra.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class agregarcolumnasparaimportacionxml : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(agregarcolumnasparaimportacionxml));
        
        string IMigrationMetadata.Id
        {
            get { return "201605271942132_agregar columnas para importacion xml"; }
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
