/*
 * Runs one text command against SQL Server and returns the first column of every row joined into a
 * single string. The command text comes from the local ticket database settings, the connection
 * from conn, and each given parameter is attached before execution.
 */
using ZALROZA.Core.Configuration;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZALROZA.Core.DataAccess
{
    public class SqlDao
    {

        public static string GetTicketInfoXml(string conn, string sql, IList<SqlParameter> prms)
        {
            string result = string.Empty;

            using (var dbConnection = new SqlConnection(conn))
            {
                dbConnection.Open();
                using (var cmd = new SqlCommand(SettingManager.Instance.Local.TicketDatabaseSettings.SqlQuery, dbConnection))
                {
                    cmd.CommandType = CommandType.Text;
                    if (prms != null)
                    {
                        foreach (var p in prms)
                        {
                            cmd.Parameters.Add(p);
                        }
                    }

                    using (var tdr = cmd.ExecuteReader())
                    {
                        // Rows are appended in read order, so a result split over several rows is
                        // rebuilt whole; a DBNull cell adds nothing, and no rows give an empty
                        // string.
                        while (tdr.Read())
                        {
                            result += tdr[0].ToString();
                        }
                    }
                    return result;
                }
            }


        }

    }
}
