using System;
using System.ComponentModel;
using CALRILIO.Data;
using CALRILIO.Entities;

namespace CALRILIO.Data.SqlClient
{
	/// <summary>
	/// This class is the concrete provider for SQL Server for the ThuVienTacGia table.
	/// </summary>
	/// <remarks>
	/// The purpose of this file is to implement the abstract class <see cref="SqlThuVienTacGiaProviderBase"/>.
	/// </remarks>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlThuVienTacGiaProvider : SqlThuVienTacGiaProviderBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the SqlThuVienTacGiaProvider class.
		/// </summary>
		public SqlThuVienTacGiaProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base(connectionString, useStoredProcedure, providerInvariantName) {}
		#endregion
	} // End Class
} // End Namespace
