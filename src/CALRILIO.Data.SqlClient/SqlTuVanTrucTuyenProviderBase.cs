using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using CALRILIO;
using CALRILIO.Data;
using CALRILIO.Data.Bases;
using CALRILIO.Entities;

namespace CALRILIO.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="TuVanTrucTuyenProviderBase"/> implementation.
	/// It exposes properties specific for the SqlClient provider.
	/// </summary>
	public abstract class SqlTuVanTrucTuyenProviderBase : TuVanTrucTuyenProviderBase
	{
		#region Declarations

		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTuVanTrucTuyenProviderBase"/> class.
		/// </summary>
		public SqlTuVanTrucTuyenProviderBase(): base()
		{
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlTuVanTrucTuyenProviderBase"/> class
        /// using the specified connection string, stored procedure flag and provider invariant name.
        /// </summary>
        /// <param name="connectionString">The connection string for the database.</param>
        /// <param name="useStoredProcedure">A value indicating whether the provider should use stored procedure or plain text commands.</param>
        /// <param name="providerInvariantName">The provider invariant name.</param>
		public SqlTuVanTrucTuyenProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}

		#endregion
		
        #region Common Properties

        /// <summary>
        /// Gets or sets the ConnectionString.
        /// </summary>
        /// <value>The ConnectionString.</value>
        public string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value; }
        }

        /// <summary>
        /// Gets or sets a boolean value indicating whether the provider should use stored procedure or plain text commands.
        /// This can be set in the NetTiersProvider configuration file (web.config or app.config).
        /// </summary>
        /// <value><c>True</c> if the provider should use stored procedure; otherwise, <c>False</c>.</value>
        public bool UseStoredProcedure
        {
            get { return _useStoredProcedure; }
            set { _useStoredProcedure = value; }
        }

        /// <summary>
        /// Gets or sets the provider invariant name which should be used for the DbProviderFactory.
        /// </summary>
        /// <value>The provider invariant name.</value>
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
        /// <remarks>
        /// Use this method when you have a transaction that other queries will be executed against.
        /// This method returns true on success, false otherwise.
        /// </remarks>
        /// <remarks>This method is generated from a stored procedure.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">The <c>Int32</c> Id. Primary Key.</param>
		/// <returns>Returns true on success, false otherwise.</returns>
		public override bool Delete(TransactionManager transactionManager, int _id)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TuVanTrucTuyen_Delete", _useStoredProcedure);
			
			// Add Parameters to SPROC
			
			database.AddInParameter(cmd, "@Id", DbType.Int32, _id);
	
			OnDataRequesting(new CommandEventArgs(cmd, "Delete"));

			int rowsAffected = 0;
            if (transactionManager != null)
			{
				rowsAffected = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				rowsAffected = Utility.ExecuteNonQuery(database, cmd);
			}
			
			// The cache entry is removed even when no row was deleted, so a stale cached copy
			// cannot survive a delete that missed.
			if(DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TuVanTrucTuyen), _id);
				//Remove this item from the Entity tracking cache
				EntityManager.StopTracking(entityKey);
			}
			
			OnDataRequested(new CommandEventArgs(cmd, "Delete"));

			// Zero rows affected means no row had this Id. For any other count, Convert.ToBoolean
			// returns true.
			if (rowsAffected == 0)
			{
				return false;
			}
			else
			{
				cmd = null;
				
				return Convert.ToBoolean(rowsAffected);
			}
		}
	
		#endregion
		
		#region Find Methods
 
		/// <summary>
		/// Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <remarks>
        /// Operators must be capitalized (OR, AND)
        /// Arguments within the WHERE clause must be enclosed in single quotes 
        /// Values should be passed in like this <c>StartDate='01/01/2005'</c>
        /// Not like this <c>StartDate=01/01/2005</c>
        /// </remarks>
		/// <remarks>This method is generated from a stored procedure.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">SQL-style Where clause statement without the WHERE keyword. Example using an AND operator: <c>"StartDate='01/01/2007' AND EndDate='12/31/2007'"</c>. Example using an OR operator: <c>"StartDate='01/01/2007' OR EndDate='12/31/2007'"</c>. Operators must be capitalized (OR, AND).</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">Number of rows in the DataSource.</param>
		
		/// <returns>Returns a <see cref="TList&lt;TuVanTrucTuyen&gt;"/> class.</returns>
		public override TList<TuVanTrucTuyen> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
		    // -1 means the total is unknown. It stays -1 when the procedure returns no second
		    // result set.
		    count = -1;

            // A semicolon anywhere in the clause, even inside a quoted value, makes the method
            // return an empty list with count left at -1 and no database call.
            if ( whereClause.IndexOf(";") > -1) //possible sql injection attack
                return new TList<TuVanTrucTuyen>();
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TuVanTrucTuyen_Find", _useStoredProcedure);			
			
			// Add Parameters to SPROC
			bool searchUsingOr = false;
			// Only " OR " after the first character switches the search to OR, so a clause that
			// opens with "OR" still searches with AND. Because the check is case sensitive, a
			// lowercase " or " never sets the flag and stays part of the value.
			if(whereClause.IndexOf(" OR ") > 0) searchUsingOr = true;
			database.AddInParameter(cmd, "@SearchUsingOR", DbType.Boolean, searchUsingOr);
			
			database.AddInParameter(cmd, "@Id", DbType.Int32, System.DBNull.Value);
			database.AddInParameter(cmd, "@TenTuVan", DbType.String, System.DBNull.Value);
			database.AddInParameter(cmd, "@Nick", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(cmd, "@TrangThai", DbType.Boolean, System.DBNull.Value);
		
			//Parse the WHERE Clause looking for Field = Value pairs
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
            char[] EQ = {'='};
            char[] Quote = {'\''};
			// The clause is lowercased before it is split, so every value passed on to the stored
			// procedure is lowercase. For example, "Nick='AnNguyen'" is sent as @Nick =
			// "annguyen".
			string[] whereClauses = whereClause.ToLower().Split('|');
			foreach(string s in whereClauses)
			{			
				// The trailing space or '=' keeps "id" from matching the start of a longer field
				// name. Remove(0, 2) then strips exactly the length of "id", so each branch's
				// count must equal the length of its own prefix.
				if(s.Trim().StartsWith("id ") || s.Trim().StartsWith("id="))
				{
					database.SetParameterValue(cmd, "@Id", s.Trim().Remove(0, 2).Trim().TrimStart(EQ).Trim().Trim(Quote));
				}
				else if(s.Trim().StartsWith("tentuvan ") || s.Trim().StartsWith("tentuvan="))
				{
					database.SetParameterValue(cmd, "@TenTuVan", s.Trim().Remove(0, 8).Trim().TrimStart(EQ).Trim().Trim(Quote));
				}
				else if(s.Trim().StartsWith("nick ") || s.Trim().StartsWith("nick="))
				{
					database.SetParameterValue(cmd, "@Nick", s.Trim().Remove(0, 4).Trim().TrimStart(EQ).Trim().Trim(Quote));
				}
				else if(s.Trim().StartsWith("trangthai ") || s.Trim().StartsWith("trangthai="))
				{
					string boolStr = s.Trim().Remove(0, 9).Trim().TrimStart(EQ).Trim().Trim(Quote);
					database.SetParameterValue(cmd, "@TrangThai", boolStr);
				}
				else
				{
					// Any part that names no known column stops the search with an exception
					// instead of being ignored, so a typo in a field name fails loudly.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + s);
				}
			}		
			
			IDataReader reader = null;
			TList<TuVanTrucTuyen> rows = new TList<TuVanTrucTuyen>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(cmd, "Find", rows));
				
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{				
					reader = Utility.ExecuteReader(database, cmd);
				}

                // Paging happens on the client here: Fill skips start rows and keeps up to
                // pageLength, while the procedure returns every match.
                TuVanTrucTuyenProviderBaseCore.Fill(reader, rows, start, pageLength);
				
                // The second result set, when present, holds the total number of matching rows.
                // That total can be larger than the page loaded into rows.
                if(reader.NextResult())
                    if(reader.Read())
                        count = reader.GetInt32(0);
                
                OnDataRequested(new CommandEventArgs(cmd, "Find", rows));
			}
			finally
			{
			    if ( reader != null ) reader.Close();
				cmd = null;
			}
			return rows;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the specified WHERE clause, ORDER BY clause, page offset and page size.
		/// </summary>
		/// <remarks>
        /// Operators must be capitalized (OR, AND)
        /// Arguments within the WHERE clause must be enclosed in single quotes 
        /// Values should be passed in like this <c>StartDate='01/01/2005'</c>
        /// Not like this <c>StartDate=01/01/2005</c>
        /// </remarks>
		/// <remarks>This method is generated from a stored procedure.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Query parameters with an operator between each parameter.</param>
		/// <param name="orderBy">A SQL-style order by parameter without the ORDER BY keywords: <c>"StartDate DESC, EndDate ASC"</c></param>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">Number of rows that matched the specified WHERE clause.</param>
		/// <returns>A <see cref="TList&lt;TuVanTrucTuyen&gt;"/> class.</returns>
		public override TList<TuVanTrucTuyen> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection whereParamsSql = null;
			if(parameters == null)
				whereParamsSql = new SqlFilterParameterCollection();
			else
				whereParamsSql = parameters.GetParameters();
							
			Database database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TuVanTrucTuyen_Find_Dynamic", typeof(TuVanTrucTuyenColumn), whereParamsSql, orderBy, start, pageLength);

            // Each filter's value is bound as a parameter under the filter's own name. That name
            // has to match a placeholder in the generated dynamic command, or the command fails.
            for (int index = 0; index < whereParamsSql.Count; index++)
            {
                SqlFilterParameter filter = whereParamsSql[index];
                database.AddInParameter(cmd, filter.Name, filter.DbType, filter.GetValue());
            }

			TList<TuVanTrucTuyen> rows = new TList<TuVanTrucTuyen>();
			IDataReader reader = null;
			
			try
			{
				OnDataRequesting(new CommandEventArgs(cmd, "Find", rows));
				
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{				
					reader = Utility.ExecuteReader(database, cmd);
				}

                // The dynamic command already gets start and pageLength, so all returned rows are
                // kept. count falls back to the number of rows read when no total result set
                // follows.
                TuVanTrucTuyenProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
                count = rows.Count;
                
                if(reader.NextResult())
                    if(reader.Read())
                        count = reader.GetInt32(0);
                
                OnDataRequested(new CommandEventArgs(cmd, "Find", rows));
			}
			finally
			{
			    if ( reader != null ) reader.Close();
				cmd = null;
			}
			return rows;
		}
		
		#endregion	

		#region GetAll Methods
 
		/// <summary>
		/// Gets all rows from the datasource.
		/// </summary>
		/// <remarks>This method is generated from a stored procedure.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed <see cref="TList&lt;TuVanTrucTuyen&gt;"/> class.</returns>
		public override TList<TuVanTrucTuyen> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
            DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TuVanTrucTuyen_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<TuVanTrucTuyen> rows = new TList<TuVanTrucTuyen>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(cmd, "GetAll", rows));
				
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{				
					reader = Utility.ExecuteReader(database, cmd);
				}
				
                TuVanTrucTuyenProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
                
                if(reader.NextResult())
                    if(reader.Read())
                        count = reader.GetInt32(0);
                
                OnDataRequested(new CommandEventArgs(cmd, "GetAll", rows));
			}
			finally
			{
			    if ( reader != null ) reader.Close();
				cmd = null;
			}
			return rows;
		}
		
			
		#endregion
		
		#region GetPaged Methods
		
	
		/// <summary>
		/// Gets a page of data from the data source using the given set of parameters to filter the result.
		/// </summary>
		/// <remarks>Operators must be capitalized (OR, AND) and the parameter values must be enclosed in quotes.</remarks>
		/// <remarks>This method is generated from a stored procedure.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">SQL-style "where" clause without the "where" (like: "StartDate='01/01/2005' AND EndDate='12/31/2005'").</param>
		/// <param name="orderBy">SQL-style "order by" statement without the "order by" (like: "StartDate DESC, EndDate ASC")</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>An <see cref="TList&lt;TuVanTrucTuyen&gt;"/> class that contains the current page.</returns>
		public override TList<TuVanTrucTuyen> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TuVanTrucTuyen_GetPaged", _useStoredProcedure);
			
			// The text is rewritten only when the command is plain SQL. A stored procedure call is
			// left unchanged.
			if (cmd.CommandType == CommandType.Text && cmd.CommandText != null)
			{
				// this appends a random suffix to the page index name so that a new execution plan is always 
				// created for the dynamic sql where paging was used
				cmd.CommandText = cmd.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			// Add Parameters to SPROC
			database.AddInParameter(cmd, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(cmd, "@OrderBy", DbType.String, orderBy);
			// start is sent as the page index, not as a row offset. How it is turned into rows is
			// up to the procedure.
			database.AddInParameter(cmd, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(cmd, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TuVanTrucTuyen> rows = new TList<TuVanTrucTuyen>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(cmd, "GetPaged", rows));
				
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{				
					reader = Utility.ExecuteReader(database, cmd);
				}
				
                // @PageIndex and @PageSize make the server return only the requested page, so
                // every returned row is kept here.
                TuVanTrucTuyenProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
                count = rows.Count;
                
                if(reader.NextResult())
                    if(reader.Read())
                        count = reader.GetInt32(0);
                
                OnDataRequested(new CommandEventArgs(cmd, "GetPaged", rows));
			}
			catch(Exception)
			{
				throw;
			}
			finally
			{
			    if ( reader != null ) reader.Close();
				cmd = null;
			}
			return rows;
		}

			
		#endregion
				
		#region GetById Methods

        /// <summary>
        /// Gets rows from the datasource based on the primary key PK_TuVanTrucTuyen index.
        /// </summary>
        /// <remarks>This method is generated by stored procedure.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">number identifier of the advisor. Column <c>Id</c>.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a <see cref="TuVanTrucTuyen"/> class.</returns>
		public override TuVanTrucTuyen GetById(TransactionManager transactionManager, int _id, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
            DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TuVanTrucTuyen_GetById", _useStoredProcedure);		
				
			database.AddInParameter(cmd, "@Id", DbType.Int32, _id);
				
			IDataReader reader = null;
			TList<TuVanTrucTuyen> rows = new TList<TuVanTrucTuyen>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(cmd, "GetById", rows));
				
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{				
					reader = Utility.ExecuteReader(database, cmd);
				}
				
                // start and pageLength still apply to this key lookup; a start above 0 skips the
                // only row and the method returns null.
                TuVanTrucTuyenProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
                
                if(reader.NextResult())
                    if(reader.Read())
                        count = reader.GetInt32(0);
                
                OnDataRequested(new CommandEventArgs(cmd, "GetById", rows));
			}
			finally
			{
			    if ( reader != null ) reader.Close();
				cmd = null;
			}
			
			// The Id is the primary key, so more than one row means the procedure or the data
			// broke that rule and it is reported as an error. No match returns null.
			if (rows.Count == 1)
			{
			    return rows[ 0 ];
			}
			else if (rows.Count == 0)
			{
			    return null;
			}
			else
			{
			    throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion
			
		#region BulkInsert
		/// <summary>
		/// Does a Bulk Insert into this table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">TList&lt;TuVanTrucTuyen&gt;</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TuVanTrucTuyen> entities)
		{
			SqlBulkCopy bulkCopy = null;

            // The bulk copy joins the caller's transaction only when one is open. Otherwise it
            // opens its own connection and commits independently of any pending transaction.
            if ( transactionManager != null && transactionManager.IsOpen )
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
                SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
                // CheckConstraints makes the server enforce table constraints during the copy;
                // without it a bulk load skips check and foreign key constraints.
                bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, here 360, which is six minutes. The default is 30
			// seconds.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TuVanTrucTuyen";
			
			DataTable dataTable = new DataTable();
			// Id is copied as supplied, so the entities must already carry their key values. Every
			// column rejects null, and a null name or nick fails when the row is added to the
			// table, before anything is sent.
			DataColumn idColumn = dataTable.Columns.Add( "Id", typeof(int));
			idColumn.AllowDBNull = false;
			DataColumn tenTuVanColumn = dataTable.Columns.Add( "TenTuVan", typeof(string));
			tenTuVanColumn.AllowDBNull = false;
			DataColumn nickColumn = dataTable.Columns.Add( "Nick", typeof(string));
			nickColumn.AllowDBNull = false;
			DataColumn trangThaiColumn = dataTable.Columns.Add( "TrangThai", typeof(Boolean));
			trangThaiColumn.AllowDBNull = false;
			
			bulkCopy.ColumnMappings.Add( "Id", "Id" );
			bulkCopy.ColumnMappings.Add( "TenTuVan", "TenTuVan" );
			bulkCopy.ColumnMappings.Add( "Nick", "Nick" );
			bulkCopy.ColumnMappings.Add( "TrangThai", "TrangThai" );
			
			foreach(TuVanTrucTuyen entity in entities)
			{
				// Only entities in the Added state are written. Entities in any other state are
				// skipped in both loops.
				if(entity.EntityState != EntityState.Added)
				{
					continue;
				}
				
				DataRow row = dataTable.NewRow();
				row[ "Id" ] = entity.Id;
				row[ "TenTuVan" ] = entity.TenTuVan;
				row[ "Nick" ] = entity.Nick;
				row[ "TrangThai" ] = entity.TrangThai;
				dataTable.Rows.Add(row);
			}
			
			// WriteToServer sends every row in one call. If it throws, no entity is accepted, so
			// all of them stay in the Added state and can be retried.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Fast Forward the Entities so they can be re-used
			foreach(TuVanTrucTuyen entity in entities)
			{
				if(entity.EntityState != EntityState.Added)
				{
					continue;
				}
				// Accepting marks the entity as unchanged, so passing the same list in again does
				// not insert it twice.
				entity.AcceptChanges();
			}
		}
		#endregion				
		
		#region Insert Methods
		
		
		/// <summary>
		/// Inserts a TuVanTrucTuyen record.
        /// </summary>
        /// <remarks>
        /// Use this method when you have a transaction that other queries will be executed against.
        /// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">CALRILIO.Entities.TuVanTrucTuyen</param>
		/// <remarks>This method is generated from a stored procedure.</remarks>
		/// <returns>Returns a flag indicating success (true) or failure (false).</returns>
		public override bool Insert(TransactionManager transactionManager, TuVanTrucTuyen entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TuVanTrucTuyen_Insert", _useStoredProcedure);
			
			
			// Add Parameter to SPROC
			database.AddOutParameter(cmd, "@Id", DbType.Int32, 4);
			database.AddInParameter(cmd, "@TenTuVan", DbType.String, entity.TenTuVan);
			// Nick is sent as AnsiString (varchar), unlike TenTuVan, which is sent as String
			// (nvarchar). Characters outside the database code page may not survive in a nick.
			database.AddInParameter(cmd, "@Nick", DbType.AnsiString, entity.Nick);
			database.AddInParameter(cmd, "@TrangThai", DbType.Boolean, entity.TrangThai);
		
			int results = 0;
			
			OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));

            if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}

			// Retrieve the output values and re-populate the Entity
			object _Id = database.GetParameterValue(cmd, "@Id");
			// The cast throws if the procedure leaves @Id as DBNull, which happens when no
			// identity value was produced.
			entity.Id = (int) _Id;
			//Fast Forward the Entity so it can be re-used
            entity.AcceptChanges();
        
			OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));

			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		/// <summary>
		/// Updates a TuVanTrucTuyen record.
        /// </summary>
        /// <remarks>
        /// Use this method when you have a transaction that other queries will be executed against.
        /// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">CALRILIO.Entities.TuVanTrucTuyen</param>
		/// <remarks>This method is generated from a stored procedure.</remarks>
		/// <returns>Returns a flag indicating success (true) or failure (false).</returns>
		public override bool Update(TransactionManager transactionManager, TuVanTrucTuyen entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TuVanTrucTuyen_Update", _useStoredProcedure);
			
			database.AddInParameter(cmd, "@Id", DbType.Int32, entity.Id);
			database.AddInParameter(cmd, "@TenTuVan", DbType.String, entity.TenTuVan);
			database.AddInParameter(cmd, "@Nick", DbType.AnsiString, entity.Nick);
			database.AddInParameter(cmd, "@TrangThai", DbType.Boolean, entity.TrangThai);
		
			int results = 0;

			OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));

		    if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}

			// The cached copy is dropped after every update, whatever the row count. The next read
			// then loads fresh values rather than a stale tracked instance.
			if(DataRepository.Provider.EnableEntityTracking)
			{
				//Remove this item from the Entity tracking cache
				EntityManager.StopTracking(entity.EntityTrackingKey);
			}
			//Fast Forward the Entity so it can be re-used
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(cmd, "Update", entity));
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
	}
}
