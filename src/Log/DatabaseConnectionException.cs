using System;
using System.Data;
using System.Data.Common;

namespace OblaLia.Library.Log
{
    /// <summary>
    /// Não foi possível abrir a conexão com o banco de dados.
    /// </summary>
    public class DatabaseConnectionException : Exception
    {
        public DatabaseConnectionException(IDbConnection connection, Exception innerException)
            : base(String.Format("Não foi possível abrir a conexão com o banco de dados '{0}'.", connection is DbConnection ? ((DbConnection)connection).DataSource : connection.Database), innerException)
        {
        }
    }
}
