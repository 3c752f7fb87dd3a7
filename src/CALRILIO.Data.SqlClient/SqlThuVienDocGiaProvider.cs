using System;
using System.Data;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using CALRILIO.Data;
using CALRILIO.Data.Bases;
using CALRILIO.Entities;

#region Custom using statements

#endregion

namespace CALRILIO.Data.SqlClient
{	
	///<summary>
	/// This class is the Sql Server implementation of the ThuVienDocGiaProviderBase class.
	///</summary>
	public abstract class SqlThuVienDocGiaProviderBase : ThuVienDocGiaProviderBase
	{
		#region Private Members

		private string _connectionString = null;
		private bool _useStoredProcedure = false;
		private string _providerInvariantName = null;
		#endregion

		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the SqlThuVienDocGiaProviderBase class.
		/// </summary>
		public SqlThuVienDocGiaProviderBase()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the SqlThuVienDocGiaProviderBase class.
		/// </summary>
        public SqlThuVienDocGiaProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		///	Gets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		/// <summary>
		///	Gets the UseStoredProcedure value.
		/// </summary>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}

		/// <summary>
		///	Gets the provider invariant name to use.
		/// </summary>
		/// <value>The provider invariant name.</value>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		#endregion

		#region Delete Methods

		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_maSinhVien">. Primary Key.</param>
		///<returns>Returns true if operation suceeds.</returns>
		public override bool Delete(TransactionManager transactionManager, System.String _maSinhVien)
		{
			// A new SqlDatabase is built on every call from the current ConnectionString. A change
			// to the property affects only later calls.
			Database database = new SqlDatabase(_connectionString);
			
			// Whether this runs as a stored procedure or as text depends on UseStoredProcedure at
			// the time of the call.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_DocGia_Delete", this._useStoredProcedure);
			database.AddInParameter(commandWrapper, "@MaSinhVien", DbType.AnsiString, _maSinhVien);
			
			// The requesting event receives the command with its parameters filled in, but before
			// it runs. The requested event fires only if execution did not throw.
			base.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			
			if (transactionManager != null)
			{				
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);		
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);	
			}
	
			// Tracking is stopped even when nothing was deleted, because this block runs before
			// results is checked.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(ThuVienDocGia), _maSinhVien);
				EntityManager.StopTracking(entityKey);
			}
			
			base.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means the delete did not happen. Any other count converts to
			// true.
			if ( results == 0 )
			{
				return false;
			}
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
				
		#endregion Delete Methods
		
		#region Find Methods


		public override TList<ThuVienDocGia> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// -1 means no total was read. It stays -1 unless the reader returns a second result
			// set that has a row.
			count = -1;
			// A clause that contains ';' returns an empty list and leaves count at -1. No
			// exception is thrown.
			if (whereClause.IndexOf(";") > -1)
			{
				//Parse error, cannot have a delimeter in the where Clause.
				return new TList<ThuVienDocGia>();
			}
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_DocGia_Find", this._useStoredProcedure);
			bool searchUsingOR = false;
			
			// Any " OR " after position 0 sets OR mode for the whole search. There is no per-term
			// choice, so mixing AND and OR is treated as all OR.
			if ((whereClause.IndexOf(" OR ") > 0))
				searchUsingOR = true;
				
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			// All five filter parameters start as DBNull. A column that the where clause does not
			// mention is passed as null.
			database.AddInParameter(commandWrapper, "@MaSinhVien", DbType.AnsiString, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@NgayCap", DbType.DateTime, DBNull.Value);
						
			database.AddInParameter(commandWrapper, "@HoTen", DbType.String, DBNull.Value);
						
			database.AddInParameter(commandWrapper, "@GioiTinh", DbType.Boolean, DBNull.Value);
						
			database.AddInParameter(commandWrapper, "@TrangThai", DbType.Boolean, DBNull.Value);
					
			// AND and OR are matched only in upper case with single spaces around them. Example:
			// "HoTen='A' AND GioiTinh=1" splits into two statements, but "HoTen='A' and
			// GioiTinh=1" stays one statement and lands on the HoTen branch.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// The clause is lower-cased before the split, so both column names and values reach
			// the parameters in lower case. The prefix checks below depend on this lower-casing.
			string[] parameterStatements = whereClause.ToLower().Split('|');
			char[] delimiterChars = {'='};
			char[] charsToTrim = {'\''};
			
			foreach (string parameterStatement in parameterStatements)
			{
				if (parameterStatement.Trim().StartsWith("masinhvien ") || parameterStatement.Trim().StartsWith("masinhvien="))
				{
					// Remove(0,10) drops the "masinhvien" prefix, then the code trims spaces, a
					// leading '=', and single quotes. Example: "masinhvien = 'sv01'" gives "sv01".
					// The value has already been lower-cased, because ToLower runs on the whole
					// clause.
					database.SetParameterValue(commandWrapper, "@MaSinhVien", parameterStatement.Trim().Remove(0,10).Trim().TrimStart(delimiterChars).Trim().Trim(charsToTrim));
				}
				else if (parameterStatement.Trim().StartsWith("ngaycap ") || parameterStatement.Trim().StartsWith("ngaycap="))
				{
					database.SetParameterValue(commandWrapper, "@NgayCap", parameterStatement.Trim().Remove(0,7).Trim().TrimStart(delimiterChars).Trim().Trim(charsToTrim));
				}
				else if (parameterStatement.Trim().StartsWith("hoten ") || parameterStatement.Trim().StartsWith("hoten="))
				{
					database.SetParameterValue(commandWrapper, "@HoTen", parameterStatement.Trim().Remove(0,5).Trim().TrimStart(delimiterChars).Trim().Trim(charsToTrim));
				}
				else if (parameterStatement.Trim().StartsWith("gioitinh ") || parameterStatement.Trim().StartsWith("gioitinh="))
				{
					database.SetParameterValue(commandWrapper, "@GioiTinh", parameterStatement.Trim().Remove(0,8).Trim().TrimStart(delimiterChars).Trim().Trim(charsToTrim));
				}
				else if (parameterStatement.Trim().StartsWith("trangthai ") || parameterStatement.Trim().StartsWith("trangthai="))
				{
					database.SetParameterValue(commandWrapper, "@TrangThai", parameterStatement.Trim().Remove(0,9).Trim().TrimStart(delimiterChars).Trim().Trim(charsToTrim));
				}
				else
				{
					// Any statement that does not start with a known column name aborts the whole
					// Find before the command runs. An empty clause also lands here, because
					// splitting "" gives one empty statement.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + parameterStatement);
				}
			}
			IDataReader reader = null;
			
			TList<ThuVienDocGia> rows = new TList<ThuVienDocGia>();
			
			try
			{
				base.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }
				
				// This overload pages on the client. Fill skips rows up to start and keeps at most
				// pageLength rows from what the procedure returned.
				ThuVienDocGiaProviderBaseCore.Fill(reader, rows, start, pageLength);
				
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				base.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// The reader is closed even if Fill or an event handler throws. The requested
				// event is skipped in that case.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}


		public override TList<ThuVienDocGia> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlParams = null;
			// A null collection is treated as no filters, so the dynamic find runs with no
			// parameters added.
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
				
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_DocGia_Find_Dynamic", typeof(ThuVienDocGiaColumn), sqlParams, orderBy, start , pageLength);
			
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter param = sqlParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			IDataReader reader = null;
			
			TList<ThuVienDocGia> rows = new TList<ThuVienDocGia>();
			
			try
			{
				base.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }
				
				// The dynamic command already receives start and pageLength, so every returned row
				// is kept here. count falls back to the number of rows read when no total result
				// set follows.
				ThuVienDocGiaProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
               if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				base.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion Find Methods
		
		#region Get Methods
	
		///<summary>
		///	Gets All rows from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of ThuVienDocGia objects.</returns>
		public override TList<ThuVienDocGia> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(this.ConnectionString);
	
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_DocGia_Get_List", _useStoredProcedure);
            IDataReader reader = null;
			
			TList<ThuVienDocGia> rows = new TList<ThuVienDocGia>();
			try
			{				
				base.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));	
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				ThuVienDocGiaProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				base.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Gets a page of data from the table.
		/// </summary>
		/// <remarks>
		/// <para>Generated from the custom stored procedure named 'ThuVien_DocGia_GetPaged'.</para>
		/// <para>
		/// This method is generated from a stored procedure. If the PageIndex is 0 based,
		/// then the stored procedure should implement an optional @GetRowCount parameter that
		/// returns the total number of records in the query.  This is used to set the VirtualCount
		/// properly (for paging to work correctly).
		/// </para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="System.String"/> instance that contains the WHERE clause to filter the results (Exclude the WHERE keyword).</param>
		/// <param name="orderBy">A <see cref="System.String"/> instance that contains the ORDER BY clause to sort the results (Exclude the ORDER BY keywords).</param>
		/// <param name="start">
		///   A <see cref="System.Int32"/> instance that represents the 0 based starting index.
		///   (This value can be null in which case it uses the client pagesize setting, or if not a value of 0).
		/// </param>
		/// <param name="pageLength">A <c>int</c> instance that represents the maximum number of rows to retrieve.
		///   (This value can be null in which case it uses the client pagesize setting, or if not a value of 20).
		/// </param>
		/// <param name="count">A count value out parameter.</param>
		/// <returns>An <see cref="TList"/> instance</returns>
		public override TList<ThuVienDocGia> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_DocGia_GetPaged", this._useStoredProcedure);
						
			// fixed for for use with ASP.NET DataGrid paging custom stored procedures
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// In text mode, the page-index placeholder gets an 8-character random suffix. This
				// keeps the name unique for each call.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0, 8)); 
			}
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			IDataReader reader = null;
			
			TList<ThuVienDocGia> rows = new TList<ThuVienDocGia>();
			try
			{
				base.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
			
				if (transactionManager != null)
				{
				    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
                    reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Paging is done by the procedure through @PageIndex and @PageSize, so all
				// returned rows are kept. count is the row count of this page unless a second
				// result set supplies the total.
				ThuVienDocGiaProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				base.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		///<summary>
		///	Gets a row from the datasource based on its primary key MaSinhVien.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_maSinhVien"> Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override ThuVienDocGia GetByMaSinhVien(TransactionManager transactionManager, System.String _maSinhVien, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_DocGia_GetByMaSinhVien", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@MaSinhVien", DbType.AnsiString, _maSinhVien);
			IDataReader reader = null;
			
			TList<ThuVienDocGia> rows = new TList<ThuVienDocGia>();
			
			try
			{
				base.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByMaSinhVien", rows));
			
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
                    reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Even when looking up by key, start and pageLength still limit the rows that Fill
				// keeps. This also limits what the uniqueness check below can see.
				ThuVienDocGiaProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				base.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByMaSinhVien", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// One row returns the entity, zero rows return null, and more than one row throws. The
			// check runs on the filled list, after the reader has been closed.
			if (rows.Count == 1)
			{
				return rows[0];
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
		
		#endregion Get Methods
		
		#region BulkInsert Methods

		public override void BulkInsert(TransactionManager transactionManager, TList<ThuVienDocGia> entities)
		{
			SqlBulkCopy sqlBulkCopy = null;
			
			// Joining the caller's transaction requires that it is open. Otherwise the bulk copy
			// opens its own connection from ConnectionString and does not take part in the
			// caller's transaction.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection sqlConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server enforce table constraints during the copy.
				sqlBulkCopy = new SqlBulkCopy(sqlConnection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				sqlBulkCopy = new SqlBulkCopy(this.ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds, so 360 allows six minutes before WriteToServer times out.
			sqlBulkCopy.BulkCopyTimeout = 360;
			sqlBulkCopy.DestinationTableName = "ThuVien_DocGia";
			DataTable dataTable = new DataTable();			
			DataColumn maSinhVienColumn = dataTable.Columns.Add("MaSinhVien", typeof(System.String));
			// Every column rejects null. A row with a null name or code fails when it is added to
			// the table, before anything is sent.
			maSinhVienColumn.AllowDBNull = false;
			DataColumn ngayCapColumn = dataTable.Columns.Add("NgayCap", typeof(System.DateTime));
			ngayCapColumn.AllowDBNull = false;
			DataColumn hoTenColumn = dataTable.Columns.Add("HoTen", typeof(System.String));
			hoTenColumn.AllowDBNull = false;
			DataColumn gioiTinhColumn = dataTable.Columns.Add("GioiTinh", typeof(System.Boolean));
			gioiTinhColumn.AllowDBNull = false;
			DataColumn trangThaiColumn = dataTable.Columns.Add("TrangThai", typeof(System.Boolean));
			trangThaiColumn.AllowDBNull = false;
			sqlBulkCopy.ColumnMappings.Add("MaSinhVien", "MaSinhVien");
			sqlBulkCopy.ColumnMappings.Add("NgayCap", "NgayCap");
			sqlBulkCopy.ColumnMappings.Add("HoTen", "HoTen");
			sqlBulkCopy.ColumnMappings.Add("GioiTinh", "GioiTinh");
			sqlBulkCopy.ColumnMappings.Add("TrangThai", "TrangThai");
			foreach (ThuVienDocGia entity in entities)
			{
			    // Only entities in the Added state are copied. Rows that were modified or loaded
			    // from the database are skipped, not updated.
			    if (entity.EntityState != EntityState.Added)
			        continue;
				DataRow row = dataTable.NewRow();
				
				row["MaSinhVien"] = entity.MaSinhVien;
				row["NgayCap"] = entity.NgayCap;
				row["HoTen"] = entity.HoTen;
				row["GioiTinh"] = entity.GioiTinh;
				row["TrangThai"] = entity.TrangThai;
				dataTable.Rows.Add(row);
			}
			// If WriteToServer throws, the loop below never runs, and no entity is marked as
			// accepted.
			try
			{
				sqlBulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				sqlBulkCopy.Close();
			}
			foreach (ThuVienDocGia entity in entities)
			{
			    if (entity.EntityState != EntityState.Added)
			        continue;
				// Only the entities that were copied are reset. Skipped entities keep their state.
				entity.AcceptChanges();
			}
		}	
		#endregion	
			
		#region Insert Methods
		
		///<summary>
		///	Inserts a ThuVienDocGia object.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">ThuVienDocGia object.</param>
		///<returns>Returns a boolean value depending on whether the Insert worked or not.</returns>
		public override bool Insert(TransactionManager transactionManager, ThuVienDocGia entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_DocGia_Insert", this._useStoredProcedure);
			database.AddInParameter(dbCommand, "@MaSinhVien", DbType.AnsiString, entity.MaSinhVien);
			database.AddInParameter(dbCommand, "@NgayCap", DbType.DateTime, entity.NgayCap);
			database.AddInParameter(dbCommand, "@HoTen", DbType.String, entity.HoTen);
			database.AddInParameter(dbCommand, "@GioiTinh", DbType.Boolean, entity.GioiTinh);
			database.AddInParameter(dbCommand, "@TrangThai", DbType.Boolean, entity.TrangThai);
			int results = 0;
			
		    base.OnDataRequesting(new CommandEventArgs(dbCommand, "Insert", entity));
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}

			// After the insert, the current code becomes the original key. A later Update can then
			// locate the row by @OriginalMaSinhVien.
			entity.OriginalMaSinhVien = entity.MaSinhVien;
			entity.AcceptChanges();

			base.OnDataRequested(new CommandEventArgs(dbCommand, "Insert", entity));
			
			// Any affected count that is not zero converts to true. Zero gives false, but the
			// entity has already been accepted above.
			return Convert.ToBoolean(results);
		}
		#endregion Insert Methods

		#region Update Methods
	
		///<summary>
		///	Updates a ThuVienDocGia object.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">ThuVienDocGia object.</param>
		///<returns>Returns a boolean value depending on whether the Update worked or not.</returns>
		public override bool Update(TransactionManager transactionManager, ThuVienDocGia entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_DocGia_Update", this._useStoredProcedure);
			database.AddInParameter(dbCommand, "@MaSinhVien", DbType.AnsiString, entity.MaSinhVien);
			// The old key lets Update change the student code itself. The row is matched on the
			// value from before the edit.
			database.AddInParameter(dbCommand, "@OriginalMaSinhVien", DbType.AnsiString, entity.OriginalMaSinhVien);
			database.AddInParameter(dbCommand, "@NgayCap", DbType.DateTime, entity.NgayCap);
			database.AddInParameter(dbCommand, "@HoTen", DbType.String, entity.HoTen);
			database.AddInParameter(dbCommand, "@GioiTinh", DbType.Boolean, entity.GioiTinh);
			database.AddInParameter(dbCommand, "@TrangThai", DbType.Boolean, entity.TrangThai);
			int results = 0;
			base.OnDataRequesting(new CommandEventArgs(dbCommand, "Update", entity));
	
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
	
			// The entity is dropped from tracking before its key and state are reset, because the
			// tracking key may still reflect the old code.
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);							

			// This runs whatever the affected count was, so a zero-row update still leaves the
			// entity marked unchanged.
			entity.OriginalMaSinhVien = entity.MaSinhVien;
			entity.AcceptChanges();
			base.OnDataRequested(new CommandEventArgs(dbCommand, "Update", entity));
				
			return Convert.ToBoolean(results);
		}		
		#endregion Update Methods

	}

	///<summary>
	/// This class is the Sql Server implementation of the ThuVienDocGiaProviderBase class.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlThuVienDocGiaProvider : SqlThuVienDocGiaProviderBase
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the SqlThuVienDocGiaProvider class.
		/// </summary>
        public SqlThuVienDocGiaProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName)
		{            
        }
		#endregion
	}
}
