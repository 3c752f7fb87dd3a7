#region Using Directives

using System;
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Data;

using CALRILIO.Entities;
using CALRILIO.Data;
using CALRILIO.Data.Bases;

using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

#endregion

namespace CALRILIO.Data.SqlClient
{
	/// <summary>
	///	This class is the sql implementation of the ThuVienNhaXuatBanProviderBase.
	/// </summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlThuVienNhaXuatBanProvider : SqlThuVienNhaXuatBanProviderBase
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the SqlThuVienNhaXuatBanProvider class.
		/// </summary>
		/// <param name="connectionString">The connection string to use.</param>
		/// <param name="useStoredProcedure">If True, methods in this class will use stored procedures. If False, will use dynamic Sql statements.</param>
		/// <param name="providerInvariantName">The ADO.NET invariant provider name for the provider to use for the connection.  Valid options include System.Data.SqlClient, Oracle.DataAccess.Client, System.Data.Odbc, etc.</param>
		public SqlThuVienNhaXuatBanProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base (connectionString, useStoredProcedure, providerInvariantName) {}
		#endregion
	}
	
} // end namespace
