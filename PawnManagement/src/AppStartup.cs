namespace PawnManagement
{
    /// <summary>
    /// What start-up has found: the database folder that ConnectionStringManagerClass settled on,
    /// and whether it has set the connection string.
    /// </summary>
    static class AppStartup
    {
        public static string strConnectionString = "";
        public static bool boolConnectionStringInitialized = false;
    }
}
