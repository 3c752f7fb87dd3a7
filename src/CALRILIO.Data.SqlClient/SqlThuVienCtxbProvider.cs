using System;
using System.ComponentModel;
using CALRILIO.Data;
using CALRILIO.Entities;

namespace CALRILIO.Data.SqlClient
{
	/// <summary>
	/// This class is the concrete provider for SQL Server for the ThuVienCtxb table.
	/// </summary>
	/// <remarks>
	/// The purpose of this file is to implement the abstract class <see cref="SqlThuVienCtxbProviderBase"/>.
	/// </remarks>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlThuVienCtxbProvider : SqlThuVienCtxbProviderBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the SqlThuVienCtxbProvider class.
		/// </summary>
		public SqlThuVienCtxbProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base(connectionString, useStoredProcedure, providerInvariantName) {}
		#endregion
	} // End Class
} // End Namespace
