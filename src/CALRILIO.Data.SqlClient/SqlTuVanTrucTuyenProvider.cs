using System;
using System.ComponentModel;
using CALRILIO.Data;
using CALRILIO.Entities;

namespace CALRILIO.Data.SqlClient
{
	/// <summary>
	/// This class is the concrete provider for SQL Server for the TuVanTrucTuyen table.
	/// </summary>
	/// <remarks>
	/// The purpose of this file is to implement the abstract class <see cref="SqlTuVanTrucTuyenProviderBase"/>.
	/// </remarks>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlTuVanTrucTuyenProvider : SqlTuVanTrucTuyenProviderBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the SqlTuVanTrucTuyenProvider class.
		/// </summary>
		public SqlTuVanTrucTuyenProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base(connectionString, useStoredProcedure, providerInvariantName) {}
		#endregion
	} // End Class
} // End Namespace
