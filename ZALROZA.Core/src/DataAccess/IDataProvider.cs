using System;
using System.Collections.Generic;
using System.Data;

namespace ZALROZA.Core.DataAccess
{
    /// <summary>
    ///  Interface for data Provider.
    /// </summary>
    public interface IDataProvider
    {
        /// <summary>
        /// Execute Invoice SQL query
        /// </summary>
        /// <param name="conn">Connection String</param>
        /// <param name="sql">Query to Execute</param>
        /// <param name="prms">Query do parameters to be attach</param>
        /// <returns></returns>
        string RunSql(string conn, string sql, IEnumerable<IDataParameter> prms);
    }
}
