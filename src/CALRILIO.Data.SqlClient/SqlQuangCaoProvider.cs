using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Transactions;
using System.ComponentModel;
using CALRILIO.Data;
using CALRILIO.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace CALRILIO.Data.SqlClient
{
	/// <summary>
	/// This class is the concrete provider for SQL Server 2000/2005 for the QuangCao table in CoreProject database.
	/// </summary>
	/// <remarks>
	/// The purpose of this file is to implement the abstract class <see cref="SqlQuangCaoProviderBase"/>.
	/// </remarks>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlQuangCaoProvider : SqlQuangCaoProviderBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the SqlQuangCaoProvider class.
		/// </summary>
		public SqlQuangCaoProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base(connectionString, useStoredProcedure, providerInvariantName) {}
		#endregion
	} // End Class
} // End Namespace
