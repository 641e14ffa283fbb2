namespace ZALROZA.Core.DataAccess
{
    using System.Collections.Generic;
    using System.Data.SqlClient;

    using ZALROZA.Core.Configuration;

    /// <summary>
    /// Data access to SQL Server database
    /// </summary>
    public class SqlDao
    {
        /// <summary>
        /// Retrieves TicketInfo with SQL statement defined
        /// </summary>
        /// <param name="conn">Database connection string</param>
        /// <param name="sql">The SQL query</param>
        /// <param name="prms">Parameters</param>
        /// <returns>Should return XML string</returns>
        public static string GetTicketInfoXml(string conn, string sql, IList<SqlParameter> prms)
        {
            // Returned when the query yields no rows.
            var resultXml = string.Empty;
            using (var connection = new SqlConnection(conn))
            {
                // The connection is opened before the command is built and is disposed on every
                // path, including exceptions.
                connection.Open();
                using (var command = new SqlCommand(sql, connection)
                                  {
                                      CommandType = System.Data.CommandType.Text
                                  })
                {
                    // A null parameter list is allowed and simply adds no parameters.
                    if (prms != null)
                    {
                        foreach (var prm in prms)
                            command.Parameters.Add(prm);
                    }

                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Every row's first column is appended, because a large XML result can
                            // come back split over several rows. Only column 0 is used.
                            resultXml += reader[0].ToString();
                        }
                    }

                    return resultXml;
                }
            }            
        }
    }
}
