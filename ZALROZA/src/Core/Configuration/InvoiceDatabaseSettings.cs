/*
 * Plain holder for database access settings: server, database name, credentials or a full
 * connection string, a SQL query text and a UseXmlQuery flag.
 */
namespace ZALROZA.Core.Configuration
{
    public class InvoiceDatabaseSettings
    {
        public string DataBaseName { get; set; }
        public string ServerName { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }
        public string ConnectionString { get; set; }
        public bool UseXmlQuery { get; set; }
        public string SqlQuery { get; set; }
    }
}
