// Stand-in for an Entity Framework 6 provider for PostgreSQL (such as EntityFramework6.Npgsql), which no registry
// serves here. It hands the model and the SQL generation to EF's own SQL Server provider (manifest "2008"), turns
// that T-SQL into PostgreSQL's dialect and runs it through Npgsql. A real installation uses SQL Server instead.
using System;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.SqlServer;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

namespace ProveedorPostgres
{
    public sealed class ProveedorPostgres : DbProviderServices
    {
        public static readonly ProveedorPostgres Instance = new ProveedorPostgres();

        private static readonly Regex top = new Regex(@"SELECT TOP \((\d+)\) ");

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest manifiesto, DbCommandTree arbol)
        {
            DbCommand sqlServer = SqlProviderServices.Instance.CreateCommandDefinition(manifiesto, arbol).CreateCommand();
            NpgsqlCommand comando = new NpgsqlCommand(TraducirSql(sqlServer.CommandText));
            foreach (DbParameter parametro in sqlServer.Parameters)
            {
                NpgsqlParameter copia = new NpgsqlParameter(parametro.ParameterName, parametro.Value ?? DBNull.Value);
                copia.DbType = parametro.DbType;
                comando.Parameters.Add(copia);
            }

            return this.CreateCommandDefinition(comando);
        }

        protected override string GetDbProviderManifestToken(DbConnection conexion)
        {
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string token)
        {
            return SqlProviderServices.Instance.GetProviderManifest(token);
        }

        // [x] -> "x"; SELECT TOP (n) ... -> SELECT ... LIMIT n, at the end of that SELECT's own parentheses.
        private static string TraducirSql(string sql)
        {
            StringBuilder texto = new StringBuilder(sql.Replace('[', '"').Replace(']', '"'));
            Match m;
            while ((m = top.Match(texto.ToString())).Success)
            {
                texto.Remove(m.Index + 7, m.Length - 7);
                int nivel = 0;
                int fin = m.Index + 7;
                for (; fin < texto.Length && nivel >= 0; fin++)
                {
                    nivel += texto[fin] == '(' ? 1 : texto[fin] == ')' ? -1 : 0;
                }

                texto.Insert(nivel < 0 ? fin - 1 : fin, " LIMIT " + m.Groups[1].Value);
            }

            return texto.ToString();
        }
    }
}
