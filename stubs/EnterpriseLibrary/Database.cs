// Stand-in for Enterprise Library's Database: it keeps only the members this project calls and hands
// the work to PostgreSQL 15 through Npgsql (see SqlDatabase), since SQL Server and the real data block
// are not available here.

#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
#endregion

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
	/// <summary>
	/// A database reached through a connection string: makes connections and commands, and sets and reads command parameters.
	/// </summary>
	public abstract class Database
	{
		#region Variables
		private readonly string connectionString;
		#endregion

		#region Constructors
		/// <summary>
		/// Lets DbType.DateTime parameters take local times, as SQL Server's datetime does.
		/// </summary>
		static Database()
		{
			AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);
		}

		/// <summary>
		/// Creates a database for the given connection string.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		protected Database(string connectionString)
		{
			this.connectionString = connectionString;
		}
		#endregion

		#region Properties
		/// <summary>
		/// The factory of the connections, commands and parameters.
		/// </summary>
		public abstract DbProviderFactory DbProviderFactory { get; }
		#endregion

		#region Connections and Commands
		/// <summary>
		/// Creates a connection (not opened) for the connection string.
		/// </summary>
		public DbConnection CreateConnection()
		{
			DbConnection connection = this.DbProviderFactory.CreateConnection();
			connection.ConnectionString = this.connectionString;
			return connection;
		}

		/// <summary>
		/// Creates a command that calls the named stored procedure.
		/// </summary>
		/// <param name="storedProcedureName">The procedure name.</param>
		public DbCommand GetStoredProcCommand(string storedProcedureName)
		{
			DbCommand command = this.DbProviderFactory.CreateCommand();
			command.CommandType = CommandType.StoredProcedure;
			command.CommandText = storedProcedureName;
			return command;
		}

		/// <summary>
		/// Creates a command that runs the given SQL text.
		/// </summary>
		/// <param name="query">The SQL text.</param>
		public DbCommand GetSqlStringCommand(string query)
		{
			DbCommand command = this.DbProviderFactory.CreateCommand();
			command.CommandType = CommandType.Text;
			command.CommandText = query;
			return command;
		}
		#endregion

		#region Parameters
		/// <summary>
		/// Adds an input parameter; a null value is sent as DBNull.
		/// </summary>
		public void AddInParameter(DbCommand command, string name, DbType dbType, object value)
		{
			DbParameter parameter = command.CreateParameter();
			parameter.ParameterName = name;
			parameter.DbType = dbType;
			parameter.Direction = ParameterDirection.Input;
			parameter.Value = (value == null) ? DBNull.Value : value;
			command.Parameters.Add(parameter);
		}

		/// <summary>
		/// Adds an output parameter; its value is read with <see cref="GetParameterValue"/> after the command ran.
		/// </summary>
		public void AddOutParameter(DbCommand command, string name, DbType dbType, int size)
		{
			DbParameter parameter = command.CreateParameter();
			parameter.ParameterName = name;
			parameter.DbType = dbType;
			parameter.Size = size;
			parameter.Direction = ParameterDirection.Output;
			parameter.Value = DBNull.Value;
			command.Parameters.Add(parameter);
		}

		/// <summary>
		/// Sets the value of a parameter. A text value is converted to the parameter's type
		/// (Int32, Boolean as true/false/1/0, DateTime, Double); a null value is sent as DBNull.
		/// </summary>
		public void SetParameterValue(DbCommand command, string parameterName, object value)
		{
			DbParameter parameter = command.Parameters[parameterName];
			if (value == null)
			{
				parameter.Value = DBNull.Value;
			}
			else if (value is string)
			{
				parameter.Value = ConvertText((string)value, parameter.DbType);
			}
			else
			{
				parameter.Value = value;
			}
		}

		/// <summary>
		/// Gets the value of a parameter, such as an output parameter filled by the command.
		/// </summary>
		public object GetParameterValue(DbCommand command, string name)
		{
			return command.Parameters[name].Value;
		}

		/// <summary>
		/// Converts the text of a value to the type of its parameter.
		/// </summary>
		private static object ConvertText(string text, DbType dbType)
		{
			switch (dbType)
			{
				case DbType.Int32:
					return int.Parse(text, CultureInfo.InvariantCulture);
				case DbType.Boolean:
					if (text == "1") return true;
					if (text == "0") return false;
					return bool.Parse(text);
				case DbType.DateTime:
					return DateTime.Parse(text, CultureInfo.InvariantCulture);
				case DbType.Double:
					return double.Parse(text, CultureInfo.InvariantCulture);
				default:
					return text;
			}
		}
		#endregion
	}
}
