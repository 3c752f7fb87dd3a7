using System;
using System.ComponentModel;
using CALRILIO.Data;
using CALRILIO.Entities;

namespace CALRILIO.Data.SqlClient
{
	/// <summary>
	/// This class is the concrete provider for SQL Server for the ChiTietLichTuan table.
	/// </summary>
	/// <remarks>
	/// The purpose of this file is to implement the abstract class <see cref="SqlChiTietLichTuanProviderBase"/>.
	/// </remarks>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlChiTietLichTuanProvider : SqlChiTietLichTuanProviderBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the SqlChiTietLichTuanProvider class.
		/// </summary>
		public SqlChiTietLichTuanProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base(connectionString, useStoredProcedure, providerInvariantName) {}
		#endregion
	} // End Class
} // End Namespace
