namespace Alpha.LibreriaProcesoEvritra.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class agregarcolumnaspaisdestinoycountrycodedestino : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(agregarcolumnaspaisdestinoycountrycodedestino));
        
        string IMigrationMetadata.Id
        {
            get { return "201605301346489_agregar columnas pais destino y country code destino"; }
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
