/*
 * Holds connection details and a query for the ticket database; as
 * LocalSetting.TicketDatabaseSettings its unattributed properties serialize as child XML elements.
 */
using System.Xml.Serialization;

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
