#region Using Directives

using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Data;

using CALRILIO.Entities;
using CALRILIO.Data;
using CALRILIO.Data.Bases;

using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

#endregion Using Directives

namespace CALRILIO.Data.SqlClient
{
	/// <summary>
	///	This class is the Sql implementation of the ThuVienTraSachProviderBase.
	/// </summary>
	public abstract class SqlThuVienTraSachProviderBase : ThuVienTraSachProviderBase
	{
		#region Private Members

		/// <summary>
		/// These are set by the constructor or the properties below and read on every call; none is
		/// validated here.
		/// </summary>
		private System.String _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion Private Members

		#region Constructor

		/// <summary>
		/// This leaves the connection string null, so it must be set through ConnectionString
		/// before any data call.
		/// </summary>
		public SqlThuVienTraSachProviderBase()
		{
		}

		/// <summary>
		/// Initializes a new instance of the SqlThuVienTraSachProvider class.
		/// </summary>
		/// <param name="connectionString">The configured connection string to use.</param>
		public SqlThuVienTraSachProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}

		#endregion Constructor
		
		#region Public properties
	
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure= value; }
		}
		
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}

		#endregion
		
		#region Delete Methods
		
		/// <summary>
		/// <p>Deletes a row from the 'dbo.ThuVien_TraSach' table.</p>
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_id">. Primary Key.</param>
		/// <remarks></remarks>
		/// <returns>true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, int _id)
		{
			// A new SqlDatabase is built from the stored connection string on each call, so
			// changing ConnectionString affects later calls only.
			Database database = new SqlDatabase(_connectionString);
			// With _useStoredProcedure false, the same name selects generated dynamic SQL instead
			// of the procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_TraSach_Delete", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, _id);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int returnResult = 0;
			// A transaction manager makes the command run on its connection and transaction;
			// otherwise the database opens and closes its own connection.
			if (transactionManager != null)
			{
				returnResult = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				returnResult = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Tracking for the key is dropped whether or not a row was deleted, so a cached
			// instance is not returned after this call.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(ThuVienTraSach), _id);
				EntityManager.StopTracking(entityKey);
			}
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means no row had this Id; any nonzero count converts to true
			// below.
			if (returnResult == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			// Any positive affected-row count becomes true.
			return Convert.ToBoolean(returnResult);
		}
		
		#endregion Delete Methods

		#region Find Methods

		#region Find by sql

		/// <summary>
		/// Find rows in the database using a Sql where clause.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="whereClause">Sql where clause to filter the Sql results with. (A valid SQL statement only, do not include the 'where' literal)</param>
		/// <param name="start">A Zero-Based index of the row where the data extraction should start.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <param name="count">The total number of records in the database.</param>
		/// <remarks>
		/// 	Operators must be capitalized (OR, AND).
		/// 	MySQL database does not need the brackets to be escaped, other databases do:
		/// 	(converts [aColumn] = 'this' to [aColumn] = 'this')
		/// </remarks>
		/// <returns></returns>
		public override CALRILIO.Entities.TList<ThuVienTraSach> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			
				count = -1;
			// A clause containing a semicolon is never parsed or run; the caller gets an empty
			// list and count stays -1.
			if ( whereClause.IndexOf(";") > -1 ) return new TList<ThuVienTraSach>();

			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_TraSach_Find", _useStoredProcedure);
			bool searchUsingOR = false;
			// A single flag covers the whole clause. Once any " OR " appears after the first
			// character, every condition is sent as OR, even those joined by AND. An " OR " at
			// index 0 does not set the flag.
			if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", System.Data.DbType.Boolean, searchUsingOR);
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@MaSinhVien", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NgayTra", DbType.DateTime, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@GhiChu", DbType.String, System.DBNull.Value);
			
			// The clause is split on " AND " and " OR " before lowercasing, so only upper-case
			// operators separate conditions. A lower-case "and" stays inside one condition and is
			// then rejected by the final else below.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// Lowercasing applies to values too, so "MaSinhVien = 'SV01'" sets @MaSinhVien to
			// "sv01".
			string[] conditions = whereClause.ToLower().Split('|');
			char[] equalSeparator = {'='};
			char[] trimChar = {'\''};
			foreach (string condition in conditions)
			{
				// Each Remove count equals the length of the column name (2, 10, 7, 6). After
				// that, the text is trimmed, one leading '=' is stripped, and surrounding quotes
				// are removed. For example, "ngaytra = '2020-01-01'" yields "2020-01-01". Only
				// equality is read: an operator such as "<" or "LIKE" stays in the value.
				if (condition.Trim().StartsWith("id ") || condition.Trim().StartsWith("id="))
					database.SetParameterValue(commandWrapper, "@Id", condition.Trim().Remove(0, 2).Trim().TrimStart(equalSeparator).Trim().Trim(trimChar));
				else if (condition.Trim().StartsWith("masinhvien ") || condition.Trim().StartsWith("masinhvien="))
					database.SetParameterValue(commandWrapper, "@MaSinhVien", condition.Trim().Remove(0, 10).Trim().TrimStart(equalSeparator).Trim().Trim(trimChar));
				else if (condition.Trim().StartsWith("ngaytra ") || condition.Trim().StartsWith("ngaytra="))
					database.SetParameterValue(commandWrapper, "@NgayTra", condition.Trim().Remove(0, 7).Trim().TrimStart(equalSeparator).Trim().Trim(trimChar));
				else if (condition.Trim().StartsWith("ghichu ") || condition.Trim().StartsWith("ghichu="))
					database.SetParameterValue(commandWrapper, "@GhiChu", condition.Trim().Remove(0, 6).Trim().TrimStart(equalSeparator).Trim().Trim(trimChar));
				else
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + condition);
			}
			
			IDataReader reader = null;
			TList<ThuVienTraSach> rows = new TList<ThuVienTraSach>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
                    reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Paging is done while reading, using start and pageLength. The total count comes
				// from a second result set, and count stays -1 when that set is absent or empty.
				ThuVienTraSachProviderBaseCore.Fill(reader, rows, start, pageLength);					
				if (reader.NextResult())
				{
					if ( reader.Read() )
					{
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// The reader is closed even when filling or an event handler throws, which
				// releases the connection it holds.
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion Find by sql

		#region Find by Filter Parameters

		/// <summary>
		/// Find rows in the database using dynamic query filtering.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="parameters">The query filter parameters.</param>
		/// <param name="orderBy">The order in which the data is returned.</param>
		/// <param name="count">The total number of records in the database.</param>
		/// <param name="start">A Zero-Based index of the row where the data extraction should start.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <returns></returns>
		public override CALRILIO.Entities.TList<ThuVienTraSach> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			
			// A null parameter collection means no filter, so all rows are returned.
			SqlFilterParameterCollection filters = null;
			if (parameters == null)
				filters = new SqlFilterParameterCollection();
			else
				filters = parameters.GetParameters();
				
			Database database = new SqlDatabase(_connectionString);
			// Filters, ordering and paging are built into this command, so the reader below is
			// filled without skipping rows. Each filter value is then added as a parameter under
			// the name the collection gives it.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_TraSach_Find_Dynamic", typeof(ThuVienTraSachColumn), filters, orderBy, start, pageLength);
			for (int i = 0; i < filters.Count; i++)
			{
				SqlFilterParameter item = filters[i];
				database.AddInParameter(commandWrapper, item.Name, item.DbType, item.GetValue());
			}
			
			TList<ThuVienTraSach> rows = new TList<ThuVienTraSach>();
			IDataReader reader = null;
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
                    reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				ThuVienTraSachProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);					
				// This defaults to the number of rows read and is replaced only when the command
				// returns a second result set holding a total.
				count = rows.Count;

				if (reader.NextResult())
				{
					if ( reader.Read() )
					{
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion Find by Filter Parameters

    #endregion Find Methods

		#region Get By Foreign Key Functions

		/// <summary>
		/// 	Gets rows from the datasource based on the MaSinhVien foreign key.
		/// </summary>
		/// <remarks></remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_maSinhVien"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of ThuVienTraSach objects.</returns>
		public override CALRILIO.Entities.TList<ThuVienTraSach> GetByMaSinhVien(TransactionManager transactionManager, System.String _maSinhVien,  int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_TraSach_GetByMaSinhVien", _useStoredProcedure);
			// The student code is sent as a non-Unicode string, matching the other MaSinhVien
			// parameters.
			database.AddInParameter(commandWrapper, "@MaSinhVien", DbType.AnsiString, _maSinhVien);
			IDataReader reader = null;
			TList<ThuVienTraSach> rows = new TList<ThuVienTraSach>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByMaSinhVien", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				ThuVienTraSachProviderBaseCore.Fill(reader, rows, start, pageLength);					
				// This stays -1 unless the procedure returns a count result set.
				count = -1;
				if (reader.NextResult())
				{
					if ( reader.Read() )
					{
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByMaSinhVien", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}	
		
		#endregion		
		#region Get Methods
		
		#region GetAll
		
		/// <summary>
		/// Gets All rows from the 'dbo.ThuVien_TraSach' table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks></remarks>
		/// <returns>A <see cref="TList{T}"/> of <see cref="ThuVienTraSach"/> objects.</returns>
		public override CALRILIO.Entities.TList<ThuVienTraSach> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_TraSach_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<ThuVienTraSach> rows = new TList<ThuVienTraSach>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				if (transactionManager != null)
				{
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
                    reader = Utility.ExecuteReader(database, commandWrapper);
				}

				ThuVienTraSachProviderBaseCore.Fill(reader, rows, start, pageLength);									
				
				// As with the other readers, -1 means the total count was not returned.
				count = -1;
				if (reader.NextResult())
				{
					if ( reader.Read() )
					{
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion GetAll
		
		#region GetPaged
		
		/// <summary>
		/// Gets a page of rows from the 'dbo.ThuVien_TraSach' table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">The criteria for the select.</param>
		/// <param name="orderBy">The order in which the data is returned.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks></remarks>
		/// <returns></returns>
		public override CALRILIO.Entities.TList<ThuVienTraSach> GetPaged(TransactionManager transactionManager, System.String whereClause, System.String orderBy, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_TraSach_GetPaged", _useStoredProcedure);

			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// In dynamic-SQL mode, every SqlUtil.PAGE_INDEX in the text gets 8 hex characters
				// of a new GUID appended, so the name differs on each call. For example, a GUID
				// starting "3f2a9c1b" gives PAGE_INDEX + "3f2a9c1b". Stored-procedure commands are
				// left untouched.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is passed as @PageIndex and pageLength as @PageSize. The server does the
			// paging, so Fill below reads every row returned.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;
			TList<ThuVienTraSach> rows = new TList<ThuVienTraSach>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
				if (transactionManager != null)
				{
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
                    reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// This reads everything the command returned, because paging already happened in
				// the query.
				ThuVienTraSachProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);					
				
				// Without a count result set, count is the size of this page, not the table total.
				count = rows.Count;
				if (reader.NextResult())
				{
					if ( reader.Read() )
					{
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
			}
			catch(Exception)
			{
				throw;
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion GetPaged
		
		#region GetById
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key.
		/// </summary>
		/// <remarks></remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="ThuVienTraSach"/> class.</returns>
		public override CALRILIO.Entities.ThuVienTraSach GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_TraSach_GetById", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, _id);
			IDataReader reader = null;
			TList<ThuVienTraSach> rows = new TList<ThuVienTraSach>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetById", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// start and pageLength apply to the rows of the key lookup, so a start past 0
				// skips the only matching row and returns null.
				ThuVienTraSachProviderBaseCore.Fill(reader, rows, start, pageLength);					
				count = -1;
				if (reader.NextResult())
				{
					if ( reader.Read() )
					{
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetById", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
			
			// Exactly one row is the normal case. Zero rows return null, and more than one row
			// throws, because the key should be unique.
			if (rows.Count == 1) // success
			{
				return rows[0];
			}
			
			if (rows.Count == 0)
			{
				// No record was found.
				return null;
			}
			
			// Otherwise, throw an exception
			throw new DataException("Cannot find the unique instance of the class.");			
		}
		
		#endregion GetById
		#endregion Get Methods

		#region BulkInsert
		/// <summary>
		/// Does a bulk insert in the database for a collection of ThuVienTraSach objects.
		/// </summary>
		/// <param name="transactionManager"></param>
		/// <param name="entities">A collection of ThuVienTraSach objects.</param>
		/// <remarks>After inserting into the database, you will need to re-select from the database to get such columns as Defaults</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<ThuVienTraSach> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// An open TransactionManager is reused, so the bulk copy joins its connection and
			// transaction and is rolled back with it. Otherwise the copy opens its own connection
			// from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;			
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;		
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds; 360 allows six minutes for large loads.
			bulkCopy.BulkCopyTimeout = 360;		
			//map CLR Types with corresponding database datatype types
			bulkCopy.DestinationTableName = "ThuVien_TraSach";
			DataTable dataTable = new DataTable();			
			// The column names must match the destination table, because the mappings below pair
			// them by the same names.
			DataColumn IdColumn = dataTable.Columns.Add("Id", typeof(System.Int32));
			// The non-nullable columns make a null MaSinhVien or NgayTra throw when the row is
			// added to the table, before anything is sent.
			IdColumn.AllowDBNull = false;			
			DataColumn MaSinhVienColumn = dataTable.Columns.Add("MaSinhVien", typeof(System.String));
			MaSinhVienColumn.AllowDBNull = false;			
			DataColumn NgayTraColumn = dataTable.Columns.Add("NgayTra", typeof(System.DateTime));
			NgayTraColumn.AllowDBNull = false;			
			DataColumn GhiChuColumn = dataTable.Columns.Add("GhiChu", typeof(System.String));
			GhiChuColumn.AllowDBNull = true;			
			bulkCopy.ColumnMappings.Add("Id", "Id" );
			bulkCopy.ColumnMappings.Add("MaSinhVien", "MaSinhVien" );
			bulkCopy.ColumnMappings.Add("NgayTra", "NgayTra" );
			bulkCopy.ColumnMappings.Add("GhiChu", "GhiChu" );
			foreach(ThuVienTraSach entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified or deleted ones
				// in the list are skipped.
				if (entity.EntityState != CALRILIO.Entities.EntityState.Added)
				{
					continue;
				}  
				
				DataRow dataRow = dataTable.NewRow();				
				 // Id is written explicitly from the entity, so each new entity must already carry
				 // its key.
				 dataRow["Id"] = entity.Id;
				 dataRow["MaSinhVien"] = entity.MaSinhVien;
				 dataRow["NgayTra"] = entity.NgayTra;
				 dataRow["GhiChu"] = entity.GhiChu;
				dataTable.Rows.Add(dataRow);

			}
			
			// AcceptChanges runs only after this write succeeds. If it throws, the entities keep
			// their Added state and can be sent again.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			//loop through the ThuVienTraSach objects and update the original values
			foreach (ThuVienTraSach entity in entities)
			{
				//only acceptChanges on entities marked as added.
				if (entity.EntityState != CALRILIO.Entities.EntityState.Added)
				{
					continue;
				}  
				// This resets the state to unchanged, so calling BulkInsert again on the same list
				// skips these entities.
				entity.AcceptChanges();
				
			}
		}
		
		#endregion BulkInsert
			
		#region Insert Methods

		/// <summary>
		/// 	Inserts a ThuVienTraSach record.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">ThuVienTraSach entity</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, ThuVienTraSach entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_TraSach_Insert", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, entity.Id);
			database.AddInParameter(commandWrapper, "@MaSinhVien", DbType.AnsiString, entity.MaSinhVien);
			database.AddInParameter(commandWrapper, "@NgayTra", DbType.DateTime, entity.NgayTra);
			database.AddInParameter(commandWrapper, "@GhiChu", DbType.String, entity.GhiChu);
			
			int returnResult = 0;
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			if (transactionManager != null)
			{
				returnResult = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				returnResult = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Recording the current Id as the original lets a later Update find the row by
			// @OriginalId even after Id is changed in memory.
			entity.OriginalId = entity.Id;
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Zero affected rows returns false, though the entity was already marked unchanged
			// above.
			return Convert.ToBoolean(returnResult);
		}
		
		#endregion Insert Methods

		#region Update Methods

		/// <summary>
		/// 	Update an existing record.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">ThuVienTraSach entity</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, ThuVienTraSach entity)
		{
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_TraSach_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, entity.Id);
			// The row is matched by @OriginalId, so changing Id on the entity and updating moves
			// the row to the new key.
			database.AddInParameter(commandWrapper, "@OriginalId", DbType.Int32, entity.OriginalId);
			database.AddInParameter(commandWrapper, "@MaSinhVien", DbType.AnsiString, entity.MaSinhVien);
			database.AddInParameter(commandWrapper, "@NgayTra", DbType.DateTime, entity.NgayTra);
			database.AddInParameter(commandWrapper, "@GhiChu", DbType.String, entity.GhiChu);
			
			int returnResult = 0;
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			if (transactionManager != null)
			{
				returnResult = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				returnResult = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The old tracking key is dropped before AcceptChanges, so the tracker does not keep
			// serving the pre-update instance.
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
			
			// This must follow the execute: the next Update then matches on the Id just written.
			entity.OriginalId = entity.Id;
			
			// This clears the dirty state even when zero rows were affected; the return value is
			// the only sign of that.
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			return Convert.ToBoolean(returnResult);
		}
		
		#endregion Update Methods		
	} // end class

	/// <summary>
	///	This class is the sql implementation of the ThuVienTraSachProviderBase.
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class SqlThuVienTraSachProvider : SqlThuVienTraSachProviderBase
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the SqlThuVienTraSachProvider class.
		/// </summary>
		/// <param name="connectionString">The connection string to use.</param>
		/// <param name="useStoredProcedure">If True, methods in this class will use stored procedures. If False, will use dynamic Sql statements.</param>
		/// <param name="providerInvariantName">The ADO.NET invariant provider name for the provider to use for the connection.</param>
		public SqlThuVienTraSachProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base (connectionString, useStoredProcedure, providerInvariantName) {}
		#endregion
	}
} // end namespace
