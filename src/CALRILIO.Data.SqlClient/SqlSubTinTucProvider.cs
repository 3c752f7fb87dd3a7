/*
 * Concrete SQL Server provider type adding no behaviour of its own: everything is inherited from
 * SqlSubTinTucProviderBase, and the DataObject attribute exposes it to design-time data-binding
 * tools such as ObjectDataSource.
 */
#region Using Directives

using System;
using System.Data.Common;
using System.ComponentModel;

#endregion Using Directives

namespace CALRILIO.Data.SqlClient
{
    #region SqlSubTinTucProvider
    #region SqlSubTinTucProvider Summary
    /// <summary>
    /// Implements <see cref="SqlSubTinTucProviderBase"/> to provide access into 
    /// the Microsoft SQL Server database.
    /// </summary>
    #endregion SqlSubTinTucProvider Summary
    [CLSCompliant(true)]
    [DataObject]
    public class SqlSubTinTucProvider : SqlSubTinTucProviderBase
    {
        #region Constructors

        /// <summary>
        /// Hands all three arguments unchanged to the base constructor, so any rules on null, empty
        /// or unsupported values come only from the base class.
        /// </summary>
        public SqlSubTinTucProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) 
            : base(connectionString, useStoredProcedure, providerInvariantName) { }

        #endregion Constructors

    } // SqlSubTinTucProvider
    #endregion SqlSubTinTucProvider
}
