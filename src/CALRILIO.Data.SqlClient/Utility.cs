#region Using directives

using System;
using System.Data;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

#endregion

namespace CALRILIO.Data.SqlClient
{
	/// <summary>
	/// Runs the providers' commands, either on a transaction manager's connection and transaction
	/// or on a connection of their own.
	/// </summary>
	public static class Utility
	{
		#region ExecuteReader
		/// <summary>
		/// Runs the command on the transaction manager's connection and transaction; closing the reader leaves the connection open.
		/// </summary>
		public static IDataReader ExecuteReader(TransactionManager transactionManager, DbCommand command)
		{
			command.Connection = transactionManager.TransactionObject.Connection;
			command.Transaction = transactionManager.TransactionObject;
			return command.ExecuteReader();
		}

		/// <summary>
		/// Runs the command on a new connection of the database; closing the reader closes that connection.
		/// </summary>
		public static IDataReader ExecuteReader(Database database, DbCommand command)
		{
			DbConnection connection = database.CreateConnection();
			connection.Open();
			try
			{
				command.Connection = connection;
				return command.ExecuteReader(CommandBehavior.CloseConnection);
			}
			catch
			{
				connection.Close();
				throw;
			}
		}
		#endregion

		#region ExecuteNonQuery
		/// <summary>
		/// Runs the command on the transaction manager's connection and transaction and returns the number of rows affected.
		/// </summary>
		public static int ExecuteNonQuery(TransactionManager transactionManager, DbCommand command)
		{
			command.Connection = transactionManager.TransactionObject.Connection;
			command.Transaction = transactionManager.TransactionObject;
			return command.ExecuteNonQuery();
		}

		/// <summary>
		/// Runs the command on a new connection of the database, closed afterwards, and returns the number of rows affected.
		/// </summary>
		public static int ExecuteNonQuery(Database database, DbCommand command)
		{
			using (DbConnection connection = database.CreateConnection())
			{
				connection.Open();
				command.Connection = connection;
				return command.ExecuteNonQuery();
			}
		}
		#endregion
	}
}
