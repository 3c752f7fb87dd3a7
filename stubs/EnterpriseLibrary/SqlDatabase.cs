// Stand-in for Enterprise Library's SqlDatabase: it keeps only the constructor this project calls and
// hands the work to PostgreSQL 15 through Npgsql, since SQL Server and the real data block are not
// available here. The connection string is an Npgsql one (Host=...;Database=...).

#region Using Directives
using System.Data.Common;

using Npgsql;
#endregion

namespace Microsoft.Practices.EnterpriseLibrary.Data.Sql
{
	/// <summary>
	/// The database the providers run on, reached through Npgsql.
	/// </summary>
	public class SqlDatabase : Database
	{
		#region Constructors
		/// <summary>
		/// Creates a database for the given connection string.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public SqlDatabase(string connectionString) : base(connectionString)
		{
		}
		#endregion

		#region Properties
		/// <summary>
		/// Npgsql's factory of connections, commands and parameters.
		/// </summary>
		public override DbProviderFactory DbProviderFactory
		{
			get { return NpgsqlFactory.Instance; }
		}
		#endregion
	}
}
