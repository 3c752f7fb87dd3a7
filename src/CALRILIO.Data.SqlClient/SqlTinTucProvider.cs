#region Using Directives
using System;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using CALRILIO.Data;
using CALRILIO.Data.Bases;
using CALRILIO.Entities;
#endregion

namespace CALRILIO.Data.SqlClient
{
	/// <summary>
	/// Provides you with strongly typed methods to manipulate TinTuc objects.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlTinTucProvider : SqlTinTucProviderBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTinTucProvider"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">if set to <c>true</c> [use stored procedure].</param>
		/// <param name="providerInvariantName">Name of the provider invariant.</param>
		public SqlTinTucProvider(string connectionString, bool useStoredProcedure, string providerInvariantName): base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}

		#endregion
	}
}
