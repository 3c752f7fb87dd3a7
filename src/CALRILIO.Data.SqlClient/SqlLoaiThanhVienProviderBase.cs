/*
 * Implements SQL Server data access for LoaiThanhVien rows: delete, two kinds of find, full and
 * paged listing, lookup by primary key, bulk insert, insert and update. Each operation builds a
 * new SqlDatabase from the stored connection string and gets its command from
 * StoredProcedureProvider.GetCommandWrapper. It then adds parameters and raises OnDataRequesting.
 * It runs the command through the TransactionManager when one is given, or directly otherwise, and
 * raises OnDataRequested afterwards. Readers become entities through
 * LoaiThanhVienProviderBaseCore.Fill, and an optional second result set carries the total row
 * count. SqlLoaiThanhVienProvider only passes the three settings through its constructor.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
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
	/// This class is the base class for any <see cref="LoaiThanhVienProviderBase"/> implementation.
	/// It provides the SQL Server implementation of the data access methods.
	/// </summary>
	public abstract class SqlLoaiThanhVienProviderBase : LoaiThanhVienProviderBase
	{
		#region Private Members
		/// <summary>
		/// The connection string specified in the web.config.
		/// </summary>
		private string _connectionString;
		
		/// <summary>
		/// <c>True</c> if we're using stored procedures, otherwise<c>false</c>.
		/// </summary>
		private bool _useStoredProcedure;
		
		/// <summary>
		/// Name of the database provider for invariant name
		/// </summary>
		private string _providerInvariantName;
		#endregion
		
		/// <summary>
		///	Creates a new <see cref="SqlLoaiThanhVienProviderBase"/> instance.
		/// </summary>
		public SqlLoaiThanhVienProviderBase()
		{
		}

		/// <summary>
		/// Creates a new <see cref="SqlLoaiThanhVienProviderBase"/> instance.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">if set to <c>true</c> [use stored procedure].</param>
		/// <param name="providerInvariantName">Name of the provider invariant.</param>
		public SqlLoaiThanhVienProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			// Every data method reads these three fields directly, so with the parameterless
			// constructor they stay at their defaults (a null connection string) until the
			// properties below are set.
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		
		#region Properties	
			
		/// <summary>
		/// Gets or sets the name of the database connection string name.
		/// </summary>
		/// <value>The name of the DB connection string.</value>
		public string ConnectionString
		{
			// Changing this after construction affects every later call, because each method
			// builds a new SqlDatabase from the current value.
			get {return _connectionString; }
			set { _connectionString = value; }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether to use a stored procedure or a dynamic sql command
		/// when doing updates.
		/// </summary>
		/// <value><c>true</c> if using stored procedure; otherwise, <c>false</c>.</value>
		public bool UseStoredProcedure
		{
			// Read on each call and handed to GetCommandWrapper, except in BulkInsert and the
			// filter-parameter Find, which never pass it.
			get{ return _useStoredProcedure; }
			set{ _useStoredProcedure = value; }
		}

        /// <summary>
        /// Gets or sets the name of the database connection string name and invariant name.
        /// </summary>
        /// <value>The name of the provider invariant.</value>
        public string ProviderInvariantName
        {
            get { return _providerInvariantName; }
            set { _providerInvariantName = value; }
        }	
		#endregion



		#region Delete Methods
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, System.Int32 _id)
		{

			// Create instance of the database object so we can access the appropriate data command
			Database database = new SqlDatabase(_connectionString);
			// The procedure name and the _useStoredProcedure flag both go to GetCommandWrapper,
			// which decides the form of the command; the @Id parameter is added to whatever it
			// returns.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.LoaiThanhVien_Delete", _useStoredProcedure);	
			// Create Parameters

			database.AddInParameter(cmd, "@Id", DbType.Int32, _id);
			
			// Handlers receive the command with its parameters already set, before anything has
			// run against the database.
			OnDataRequesting(new CALRILIO.Data.Bases.CommandEventArgs(cmd, "Delete"));
		
			//Now execute the command against the database
			int rowsAffected = 0;
			// With a TransactionManager the delete joins its transaction; without one it runs on
			// its own through the database object.
			if (transactionManager != null)
			{
				rowsAffected = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				rowsAffected = Utility.ExecuteNonQuery(database, cmd);
			}
			// The tracking key is built from the entity type and the deleted id alone. It is
			// released even when no row was affected, because this check comes before the
			// rowsAffected test.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey = CALRILIO.Entities.EntityLocator.ConstructKeyFromPkItems(typeof(CALRILIO.Entities.LoaiThanhVien), _id);
				
				EntityManager.StopTracking(entityKey);
			}
			
			// Raised after execution whether or not a row was removed, so handlers see both
			// outcomes.
			OnDataRequested(new CALRILIO.Data.Bases.CommandEventArgs(cmd, "Delete"));

			// If no rows were affected..."the concurrency violation exists"
			if ( rowsAffected == 0 ) 
				return false;
			
			cmd = null;

			// Convert.ToBoolean is true for any nonzero count, so a delete that touched 2 rows
			// also returns true.
			return Convert.ToBoolean(rowsAffected);

		}
		#endregion Delete Methods
				
		#region Find Methods
		/// <summary>
		///	Returns a TList of entities matching the where clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="System.String"/> instance that contains the WHERE clause (DQL).</param>
		/// <param name="start">The index of the first record to be retrieved (within the total set).</param>
		/// <param name="pageLength">The number of records in the range.</param>
		/// <param name="count">In the output property, returns the total number of rows in the set.</param>
		/// <returns>Returns a TList&lt;LoaiThanhVien&gt; containing the matching rows.</returns>
		public override CALRILIO.Entities.TList<LoaiThanhVien> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// Stays -1 unless the procedure returns a second result set holding a count.
			count = -1;
			// Any semicolon in the clause returns an empty list at once, without touching the
			// database and with count still -1.
			if (whereClause.IndexOf(";") > -1)
			return new CALRILIO.Entities.TList<CALRILIO.Entities.LoaiThanhVien>();	
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.LoaiThanhVien_Find", _useStoredProcedure);
			
			bool searchUsingOR = false;		
			// Only an uppercase " OR " with a space on each side is detected, and only after
			// position 0; the check runs before the clause is rewritten below.
			if(whereClause.IndexOf( " OR ") > 0)
				searchUsingOR = true;
			
			database.AddInParameter(cmd, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			
			// Both column parameters start as DBNull and are filled only when the where clause
			// names that column.
			database.AddInParameter(cmd, "@Id", DbType.Int32, System.DBNull.Value);
			
			database.AddInParameter(cmd, "@TenLoaiThanhVien", DbType.String, System.DBNull.Value);
			
			// The split happens before lowercasing, so only uppercase " AND " and " OR " divide
			// the clause. Example: "Id = 3 AND TenLoaiThanhVien = 'abc'" becomes "Id =
			// 3|TenLoaiThanhVien = 'abc'", then two lowercased parts.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");			
			// Values are lowercased together with column names, so a value sent to the procedure
			// never keeps its uppercase letters. An empty clause gives one empty part, which
			// matches neither branch and throws.
			string[] paramArray = whereClause.ToLower().Split('|');
			foreach (string search in paramArray)
			{
				if (search.Trim().StartsWith("id ") || search.Trim().StartsWith("id="))
				{
					// Removing two characters drops "id". Trace for "id = '5'": after Remove it is
					// " = '5'", then Trim gives "= '5'", TrimStart('=') and Trim give "'5'", and
					// Trim('\'') gives "5".
					database.SetParameterValue(cmd, "@Id", search.Trim().Remove(0,2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (search.Trim().StartsWith("tenloaithanhvien ") || search.Trim().StartsWith("tenloaithanhvien="))
				{
					// Sixteen is the length of "tenloaithanhvien", so the same trim steps leave
					// only the bare value, without the equals sign or quotes.
					database.SetParameterValue(cmd, "@TenLoaiThanhVien", search.Trim().Remove(0,16).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else
				throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + search);
			}
			
			IDataReader reader = null;
			// Created before execution so the Requesting handlers get the same list that Fill will
			// populate.
			TList<LoaiThanhVien> entityList = new TList<LoaiThanhVien>();
			try
			{
				OnDataRequesting(new CALRILIO.Data.Bases.CommandEventArgs(cmd, "Find", entityList));
			
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				// start and pageLength go to Fill here, not to the procedure, so the rows outside
				// the page are still read from the database.
				CALRILIO.Data.Bases.LoaiThanhVienProviderBaseCore.Fill(reader, entityList, start, pageLength);
				// A second result set, if present, holds the total count in its first column.
				// Without one, count stays -1.
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CALRILIO.Data.Bases.CommandEventArgs(cmd, "Find", entityList));

			}
			finally
			{
				// The reader is closed even when execution or Fill throws. OnDataRequested is then
				// skipped, because it sits inside the try.
				if (reader != null)
				reader.Close();
				cmd = null;
			}
			return entityList;
		}
		
		/// <summary>
		///	Returns a TList of entities matching the filter parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="CALRILIO.Data.TransactionManager"/> object.</param>
		/// <param name="parameters">The filter parameters.</param>
		/// <param name="orderBy">A <see cref="System.String"/> instance that contains the ORDER Clause.</param>
		/// <param name="start">The index of the first record to be retrieved (within the total set).</param>
		/// <param name="pageLength">The number of records in the range.</param>
		/// <param name="count">In the output property, returns the total number of rows in the set.</param>
		/// <returns>Returns a TList&lt;LoaiThanhVien&gt; containing the matching rows.</returns>
		public override CALRILIO.Entities.TList<LoaiThanhVien> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
            SqlFilterParameterCollection sqlParams = null;
            
            // A null argument becomes an empty collection, so the loop below adds no parameters
            // and the command runs unfiltered.
            if (parameters == null) sqlParams = new SqlFilterParameterCollection();
            else sqlParams = parameters.GetParameters();
            
            Database database = new SqlDatabase(_connectionString);
			// Unlike the other methods, start, pageLength and orderBy go into building the command
			// itself, and _useStoredProcedure is not passed.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.LoaiThanhVien_Find_Dynamic", typeof(LoaiThanhVienColumn), sqlParams, orderBy, start, pageLength);
            for (int i = 0; i < sqlParams.Count; i++)
            {
                SqlFilterParameter sqlParam = sqlParams[i];
                // Each filter parameter is added under its own name, type and value, in collection
                // order, after the command has been built from the same collection.
                database.AddInParameter(cmd, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
            }			

			TList<LoaiThanhVien> entityList = new TList<LoaiThanhVien>();
			
			IDataReader reader = null;
            
            try
            {
                OnDataRequesting(new CALRILIO.Data.Bases.CommandEventArgs(cmd, "Find", entityList));
            
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, cmd);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, cmd);
                }
                // Fill reads every returned row (0 to int.MaxValue) because paging was already
                // built into the command.
                CALRILIO.Data.Bases.LoaiThanhVienProviderBaseCore.Fill(reader, entityList, 0, int.MaxValue);
                
                // get the count
                count = entityList.Count;
				
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				

                OnDataRequested(new CALRILIO.Data.Bases.CommandEventArgs(cmd, "Find", entityList));

            }
            finally 
            {
                if (reader != null) reader.Close();
                cmd = null;
            }
	
			return entityList;
		}
		
		#endregion Find Methods
		
		#region GetPaged Methods
		
		/// <summary>
		/// Gets a page of data from the repository.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a TList&lt;LoaiThanhVien&gt; class.</returns>
		public override CALRILIO.Entities.TList<LoaiThanhVien> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			
			Database database = new SqlDatabase(_connectionString);
			// No parameters are added: the procedure returns every row, and only Fill narrows them
			// to the requested page.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.LoaiThanhVien_Get_List", _useStoredProcedure);
			

			// Read all records
			IDataReader reader = null;
			TList<LoaiThanhVien> entityList = new TList<LoaiThanhVien>();
			try
			{
				OnDataRequesting(new CALRILIO.Data.Bases.CommandEventArgs(cmd, "GetAll", entityList));
			
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				CALRILIO.Data.Bases.LoaiThanhVienProviderBaseCore.Fill(reader, entityList, start, pageLength);
				// get the count
				count = -1;
				// count ends at -1 when no second result set comes back, unlike GetPaged, which
				// falls back to the row count.
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CALRILIO.Data.Bases.CommandEventArgs(cmd, "GetAll", entityList));
			}
			finally
			{
				if (reader != null)
				reader.Close();
				cmd = null;
			}
			return entityList;			
		}
				
		/// <summary>
		/// Gets a page of data from the repository.
		/// </summary>
		/// <param name="transactionManager">A <see cref="CALRILIO.Data.TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="System.String"/> instance that contains the WHERE clause (DQL).</param>
		/// <param name="orderBy">A <see cref="System.String"/> instance that contains the ORDER Clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a TList&lt;LoaiThanhVien&gt; class.</returns>
		public override CALRILIO.Entities.TList<LoaiThanhVien> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.LoaiThanhVien_GetPaged", _useStoredProcedure);
			
			// True only for a text command with text present. Stored-procedure commands skip the
			// rename below.
			bool callingCommandTextDirectly = (cmd.CommandType == System.Data.CommandType.Text) && (cmd.CommandText != null);
			if (callingCommandTextDirectly)
			{
				// Each occurrence of the SqlUtil.PAGE_INDEX token gets the first 8 hex digits of a
				// new GUID appended, so every call produces a differently named token in its SQL
				// text.
				cmd.CommandText = cmd.CommandText.Replace(SqlUtil.PAGE_INDEX, (SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0, 8)));
			}
			
			// The where and order clauses are passed as string parameters, unlike Find, which
			// parses the where clause itself.
			database.AddInParameter(cmd, "@WhereClause", DbType.String, whereClause);
        
			database.AddInParameter(cmd, "@OrderBy", DbType.String, orderBy);

			// start is sent as @PageIndex and pageLength as @PageSize, so paging happens in the
			// procedure and Fill below reads everything returned.
			database.AddInParameter(cmd, "@PageIndex", DbType.Int32, start);
			
			database.AddInParameter(cmd, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;
			
			TList<LoaiThanhVien> entityList = new TList<LoaiThanhVien>();
			try
			{
				OnDataRequesting(new CALRILIO.Data.Bases.CommandEventArgs(cmd, "GetPaged", entityList));
			
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				CALRILIO.Data.Bases.LoaiThanhVienProviderBaseCore.Fill(reader, entityList, 0, int.MaxValue);
                
				// get the count
				count = entityList.Count;
				
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CALRILIO.Data.Bases.CommandEventArgs(cmd, "GetPaged", entityList));
			}
			catch
			{
				// Rethrows the same exception unchanged; the finally block still closes the
				// reader.
				throw;
			}
			finally
			{
				if (reader != null)
				reader.Close();
				cmd = null;
			}
			return entityList;
		}
				
		#endregion
		
		#region GetById Methods

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">. Primary Key.</param>
		/// <param name="start">The index of the first record to be retrieved.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override LoaiThanhVien GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.LoaiThanhVien_GetById", _useStoredProcedure);
			
			// start and pageLength are not sent to the procedure; they only limit which returned
			// rows Fill keeps.
			database.AddInParameter(cmd, "@Id", DbType.Int32, _id);
			
			IDataReader reader = null;
			TList<LoaiThanhVien> entityList = new TList<LoaiThanhVien>();		
			
			try
			{
				OnDataRequesting(new CALRILIO.Data.Bases.CommandEventArgs(cmd, "GetById", entityList));
			
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				CALRILIO.Data.Bases.LoaiThanhVienProviderBaseCore.Fill(reader, entityList, start, pageLength);
				// get the count
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CALRILIO.Data.Bases.CommandEventArgs(cmd, "GetById", entityList));
			}
			finally
			{
				if (reader != null)
				reader.Close();
				cmd = null;
			}

			// Exactly one row gives that entity, no rows gives null, and two or more throw a
			// DataException after the reader has been closed.
			if(entityList.Count == 1)
			{
				return entityList[0];
			}
			else if (entityList.Count == 0)
			{
				return null;
			}
			
			throw new DataException("Cannot find the unique instance of the class.");			
		}
			
		#endregion
		
		#region BulkInsert Method

		/// <summary>
		/// Bulk inserts the specified entities.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entities">The entities.</param>		
		public override void BulkInsert(TransactionManager transactionManager, TList<LoaiThanhVien> entities)
		{			
			SqlBulkCopy bulkCopy = null;
			
			// if we are in a transaction...
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// Inside an open transaction the bulk copy uses that transaction's connection and
				// transaction object, so the inserted rows commit or roll back with it.
				SqlConnection connection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;

				SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				
				// CheckConstraints makes the server enforce table check constraints during the
				// copy.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{	// non-transactioned

				// Without an open transaction, SqlBulkCopy opens its own connection from the
				// connection string.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds, so a copy may run up to six minutes before it fails.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "LoaiThanhVien";
						
			#region DataTable			
			// Create a data table
			System.Data.DataTable dataTable = new System.Data.DataTable();
			
			// specify the columns			
			DataColumn column;			
			column = new DataColumn();
			// Column names and types must line up with the mappings below and the values set on
			// each row.
			column.DataType = System.Type.GetType("System.Int32");
			column.ColumnName = "Id";
			column.AllowDBNull = false;
			dataTable.Columns.Add(column);
			
			column = new DataColumn();
			column.DataType = System.Type.GetType("System.String");
			column.ColumnName = "TenLoaiThanhVien";
			column.AllowDBNull = false;
			dataTable.Columns.Add(column);

			#endregion
			
			#region Mappings
			// specify the mappings
			bulkCopy.ColumnMappings.Add("Id", "Id");
			// Source and destination names are identical, so DataTable columns map one to one onto
			// the LoaiThanhVien table columns.
			bulkCopy.ColumnMappings.Add("TenLoaiThanhVien", "TenLoaiThanhVien");

			#endregion
			
			foreach(LoaiThanhVien entity in entities)
			{			
				// Only entities in the Added state are copied; unchanged, modified or deleted
				// entities in the list are ignored.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				
				DataRow row = dataTable.NewRow();
				
				// Id is copied from the entity, unlike Insert, which reads it back from the
				// database.
				row["Id"] = entity.Id;
				row["TenLoaiThanhVien"] = entity.TenLoaiThanhVien;				
				dataTable.Rows.Add(row);
			}
			
			try
			{
				// If the copy throws, the exception leaves the method before the loop below, so no
				// entity is marked accepted.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// Closing in finally frees the bulk copy's connection whether or not the write
				// succeeded.
				bulkCopy.Close();
			}
			
			foreach(LoaiThanhVien entity in entities)
			{			
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				
				// The same Added filter as above is used, so exactly the rows just written are
				// marked accepted.
				entity.AcceptChanges();
			}
		}
		
		#endregion

		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a LoaiThanhVien object into the data source.
		/// <br/>
		/// <br/>
		/// No concurrency check will be made.  All the columns will be overwritten
		/// for the record being inserted.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="LoaiThanhVien"/> object.</param>
		/// <returns>Returns true if the operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, LoaiThanhVien entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.LoaiThanhVien_Insert", _useStoredProcedure);

		
			// @Id is an output of size 4, the width of an Int32. Its value comes back from the
			// procedure, not from the entity.
			database.AddOutParameter(cmd, "@Id", DbType.Int32, 4);
			
			database.AddInParameter(cmd, "@TenLoaiThanhVien", DbType.String, entity.TenLoaiThanhVien);
			
			int results = 0;
			
			
			// Handlers get the entity before its Id has been assigned from the database.
			OnDataRequesting(new CALRILIO.Data.Bases.CommandEventArgs(cmd, "Insert", entity));
			
			// Execute the query
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}
			// retrieve output values from parameters
			object _outId = database.GetParameterValue(cmd, "@Id");
			// Unboxing to int needs the procedure to set @Id; a DBNull value would make this cast
			// throw before AcceptChanges runs.
			entity.Id = (int) _outId;
			// Marks the entity as saved only after it has its database Id.
			entity.AcceptChanges();
									
			OnDataRequested(new CALRILIO.Data.Bases.CommandEventArgs(cmd, "Insert", entity));	
			
			// True when at least one row was reported affected.
			return Convert.ToBoolean(results);
		}
		
			
		#endregion
		
		#region Update Methods
   
		/// <summary>
		/// Update an existing row in the DataSource with the primary key. 
		///	<br/>
		///	<br/>
		///	All columns will be overwritten, based on the parameter list.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="LoaiThanhVien"/> object.</param>
		/// <returns>Returns a boolean indicating if the update succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, LoaiThanhVien entity)
		{

			Database database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.LoaiThanhVien_Update", _useStoredProcedure);
			
			// The entity's Id picks the row, and every other column is overwritten with the
			// entity's current value.
			database.AddInParameter(cmd, "@Id", DbType.Int32, entity.Id);
			
			database.AddInParameter(cmd, "@TenLoaiThanhVien", DbType.String, entity.TenLoaiThanhVien);
			
			int results = 0;

			OnDataRequesting(new CALRILIO.Data.Bases.CommandEventArgs(cmd, "Update", entity));
			
			// Execute the query			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}			
			// The entity stops being tracked after a successful execute, even when no row matched.
			if (DataRepository.Provider.EnableEntityTracking)
			EntityManager.StopTracking(entity.EntityTrackingKey);
			// AcceptChanges runs even when results is 0, so the entity is marked saved whether or
			// not a row changed; the return value is the only sign of that.
			entity.AcceptChanges();
			
			OnDataRequested(new CALRILIO.Data.Bases.CommandEventArgs(cmd, "Update", entity));	
			
			// False when no row had the given Id, which callers must check, because no exception
			// is thrown in that case.
			return Convert.ToBoolean(results);
		}
		
		#endregion
	}
	
	#region SqlLoaiThanhVienProvider

	/// <summary>
	/// This class is the SQL implementation of LoaiThanhVienProviderBase.
	/// It is a specific IDataProvider for SQL databases.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class SqlLoaiThanhVienProvider : SqlLoaiThanhVienProviderBase
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlLoaiThanhVienProvider"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">if set to <c>true</c> [use stored procedure].</param>
		/// <param name="providerInvariantName">Name of the provider invariant.</param>
		public SqlLoaiThanhVienProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}

		#endregion
			
	}
	
	#endregion
}
