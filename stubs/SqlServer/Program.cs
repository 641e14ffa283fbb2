// Stand-in for SQL Server, the store's ticket database that the EXTERNAL_DB transaction format reads
// (ExternalDbData / SqlDao through System.Data.SqlClient). It listens on 127.0.0.1:<port>, speaks enough
// TDS for SqlClient to log in and run SQL batches and sp_executesql calls, and runs each statement on an
// in-memory SQLite database (Mono.Data.Sqlite) loaded at start from a SQL seed file, so the statement
// must be SQL that SQLite understands (e.g. SELECT TicketXml FROM Ticket WHERE IDTicket = @IdTicket).
//   mono SqlServerStandIn.exe <port> [seed.sql]     (default seed: tickets.sql beside the exe)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// One result set of a statement: column names, rows, or the count of rows changed.
    /// </summary>
    internal class ResultSet
    {
        public string[] Columns;
        public List<object[]> Rows = new List<object[]>();
        public int RecordsAffected;
    }

    internal static class Program
    {
        private static readonly object DbLock = new object();
        private static SqliteConnection _db;

        public static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: SqlServerStandIn.exe <port> [seed.sql]");
                return 2;
            }
            string seed = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tickets.sql");

            _db = new SqliteConnection("Data Source=:memory:");
            _db.Open();
            using (var cmd = _db.CreateCommand())
            {
                cmd.CommandText = File.ReadAllText(seed);
                cmd.ExecuteNonQuery();
            }

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:{0} (seed {1})", port, seed);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                var thread = new Thread(() => new TdsSession(client).Run());
                thread.IsBackground = true;
                thread.Start();
            }
        }

        /// <summary>
        /// Runs a statement with its named parameters and returns every result set it gives.
        /// </summary>
        public static List<ResultSet> Execute(string sql, IList<KeyValuePair<string, object>> parameters)
        {
            var results = new List<ResultSet>();
            lock (DbLock)
            {
                using (var cmd = _db.CreateCommand())
                {
                    cmd.CommandText = sql;
                    foreach (var p in parameters)
                    {
                        cmd.Parameters.Add(new SqliteParameter(p.Key, p.Value ?? DBNull.Value));
                    }
                    using (var reader = cmd.ExecuteReader())
                    {
                        do
                        {
                            var rs = new ResultSet();
                            if (reader.FieldCount > 0)
                            {
                                rs.Columns = new string[reader.FieldCount];
                                for (int i = 0; i < reader.FieldCount; i++)
                                {
                                    rs.Columns[i] = reader.GetName(i);
                                }
                                while (reader.Read())
                                {
                                    var row = new object[reader.FieldCount];
                                    reader.GetValues(row);
                                    rs.Rows.Add(row);
                                }
                            }
                            rs.RecordsAffected = reader.RecordsAffected;
                            results.Add(rs);
                        }
                        while (reader.NextResult());
                    }
                }
            }
            return results;
        }
    }
}
