/*
 * Concrete SQL Server provider type with no members of its own beyond a constructor, so all data
 * access behaviour comes from SqlLichTuanProviderBase; the DataObject attribute lets design-time
 * data-binding tools such as ObjectDataSource list it.
 */
#region Using Directives

using System;
using System.Data.Common;
using System.ComponentModel;

#endregion Using Directives

namespace CALRILIO.Data.SqlClient
{
    #region SqlLichTuanProvider
    #region SqlLichTuanProvider Summary
    /// <summary>
    /// Implements <see cref="SqlLichTuanProviderBase"/> to provide access into 
    /// the Microsoft SQL Server database.
    /// </summary>
    #endregion SqlLichTuanProvider Summary
    [CLSCompliant(true)]
    [DataObject]
    public class SqlLichTuanProvider : SqlLichTuanProviderBase
    {
        #region Constructors

        /// <summary>
        /// Forwards all three arguments unchanged to the base constructor and does no checking
        /// here, so handling of a null or empty connection string is left to the base.
        /// </summary>
        public SqlLichTuanProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) 
            : base(connectionString, useStoredProcedure, providerInvariantName) { }

        #endregion Constructors

    } // SqlLichTuanProvider
    #endregion SqlLichTuanProvider
}
