/*
 * Concrete SQL Server provider type whose only member is a constructor; all data access is
 * inherited from SqlThuVienTaiLieuProviderBase, and DataObject lets design-time data-binding tools
 * such as ObjectDataSource discover it as a data source.
 */
#region Using Directives

using System;
using System.Data.Common;
using System.ComponentModel;

#endregion Using Directives

namespace CALRILIO.Data.SqlClient
{
    #region SqlThuVienTaiLieuProvider
    #region SqlThuVienTaiLieuProvider Summary
    /// <summary>
    /// Implements <see cref="SqlThuVienTaiLieuProviderBase"/> to provide access into 
    /// the Microsoft SQL Server database.
    /// </summary>
    #endregion SqlThuVienTaiLieuProvider Summary
    [CLSCompliant(true)]
    [DataObject]
    public class SqlThuVienTaiLieuProvider : SqlThuVienTaiLieuProviderBase
    {
        #region Constructors

        /// <summary>
        /// Forwards the connection string, the stored-procedure flag and the provider invariant
        /// name unchanged to the base constructor, leaving every check and use of these values to
        /// the base class.
        /// </summary>
        public SqlThuVienTaiLieuProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) 
            : base(connectionString, useStoredProcedure, providerInvariantName) { }

        #endregion Constructors

    } // SqlThuVienTaiLieuProvider
    #endregion SqlThuVienTaiLieuProvider
}
