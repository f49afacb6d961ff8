/*
 * Supplies the connection string: a value assigned to ITLConnection wins, otherwise the
 * ITLConnectionString app setting is read on every get.
 */
namespace OblaLia.Library
{
    public static class Database
    {
        private static string _itlConnection;

        public static string ITLConnection
        {
            get
            {
                return _itlConnection ?? System.Configuration.ConfigurationManager.AppSettings["ITLConnectionString"];
            }
            set
            {
                _itlConnection = value;
            }
        }
    }
}
