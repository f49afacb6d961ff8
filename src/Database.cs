namespace OblaLia.Library
{
    public static class Database
    {
        public static string ITLConnection
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["ITLConnectionString"];
            }
            set
            {
                System.Configuration.ConfigurationManager.AppSettings["ITLConnectionString"] = value;
            }
        }
    }
}
