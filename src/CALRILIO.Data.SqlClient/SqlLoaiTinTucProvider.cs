/*
 * Concrete SQL Server provider type that declares only a constructor and inherits every operation
 * from SqlLoaiTinTucProviderBase; the DataObject attribute makes it visible to design-time
 * data-binding tools such as ObjectDataSource.
 */
#region Using Directives

using System;
using System.Data.Common;
using System.ComponentModel;

#endregion Using Directives

namespace CALRILIO.Data.SqlClient
{
    #region SqlLoaiTinTucProvider
    #region SqlLoaiTinTucProvider Summary
    /// <summary>
    /// Implements <see cref="SqlLoaiTinTucProviderBase"/> to provide access into 
    /// the Microsoft SQL Server database.
    /// </summary>
    #endregion SqlLoaiTinTucProvider Summary
    [CLSCompliant(true)]
    [DataObject]
    public class SqlLoaiTinTucProvider : SqlLoaiTinTucProviderBase
    {
        #region Constructors

        /// <summary>
        /// Passes the connection string, stored-procedure flag and provider invariant name straight
        /// to the base constructor; nothing is validated or stored in this class itself.
        /// </summary>
        public SqlLoaiTinTucProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) 
            : base(connectionString, useStoredProcedure, providerInvariantName) { }

        #endregion Constructors

    } // SqlLoaiTinTucProvider
    #endregion SqlLoaiTinTucProvider
}
