#region Using Directives
using System;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
#endregion

namespace CALRILIO.Data
{
	/// <summary>
	/// One connection and one transaction that several provider calls share: commit keeps their work, rollback undoes it.
	/// </summary>
	public class TransactionManager
	{
		#region Variables
		private readonly Database database;
		private DbConnection connection;
		private DbTransaction transaction;
		#endregion

		#region Constructors
		/// <summary>
		/// Creates a transaction manager for the given connection string; no connection is opened yet.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public TransactionManager(string connectionString)
		{
			this.database = new SqlDatabase(connectionString);
		}
		#endregion

		#region Properties
		/// <summary>
		/// True between <see cref="BeginTransaction"/> and <see cref="Commit"/> or <see cref="Rollback"/>.
		/// </summary>
		public bool IsOpen
		{
			get { return this.transaction != null; }
		}

		/// <summary>
		/// The open transaction (its Connection is the shared connection), or null.
		/// </summary>
		public DbTransaction TransactionObject
		{
			get { return this.transaction; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Opens a connection and starts a transaction on it.
		/// </summary>
		public void BeginTransaction()
		{
			this.connection = this.database.CreateConnection();
			this.connection.Open();
			this.transaction = this.connection.BeginTransaction();
		}

		/// <summary>
		/// Commits the transaction and closes the connection.
		/// </summary>
		public void Commit()
		{
			try
			{
				this.transaction.Commit();
			}
			finally
			{
				this.Close();
			}
		}

		/// <summary>
		/// Rolls the transaction back and closes the connection.
		/// </summary>
		public void Rollback()
		{
			try
			{
				this.transaction.Rollback();
			}
			finally
			{
				this.Close();
			}
		}

		/// <summary>
		/// Lets go of the transaction and closes the connection.
		/// </summary>
		private void Close()
		{
			this.transaction.Dispose();
			this.transaction = null;
			this.connection.Close();
			this.connection = null;
		}
		#endregion
	}
}
