/*
 * SQL Server data access for ThuVienCtxb rows, built on Enterprise Library's Database and
 * SqlBulkCopy. Every method except BulkInsert follows the same sequence. It creates a new
 * SqlDatabase from the stored connection string and gets a command for a named dbo.ThuVien_CTXB_*
 * procedure from StoredProcedureProvider. It then binds parameters, raises OnDataRequesting, runs
 * the command through the TransactionManager when one is passed (otherwise directly on the
 * database), and raises OnDataRequested. Read methods fill a TList through Fill, then read a total
 * count from an optional second result set. Write methods call AcceptChanges on the entities they
 * write, and Delete and Update also drop the entity from tracking when tracking is enabled.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using System.Xml.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using CALRILIO.Entities;
using CALRILIO.Data;
using CALRILIO.Data.Bases;
#endregion

namespace CALRILIO.Data.SqlClient
{
	///<summary>
	/// This class is the SqlClient implementation for the <see cref="ThuVienCtxb"/> domain.
	///</summary>
	public abstract class SqlThuVienCtxbProviderBase : ThuVienCtxbProviderBase
	{	
		#region Private Fields

		/// <summary>
		/// Read on every call to build a new SqlDatabase, and by BulkInsert when no open
		/// transaction is supplied, so it must be set before any data method runs.
		/// </summary>
		string _connectionString;
		/// <summary>
		/// Passed to StoredProcedureProvider.GetCommandWrapper by most methods to pick
		/// stored-procedure or text execution; the filter-collection Find overload does not pass
		/// it.
		/// </summary>
		bool _useStoredProcedure;
		/// <summary>
		/// Stored and exposed through its property only; no method in this class reads it.
		/// </summary>
		string _providerInvariantName;
		
		#endregion Private Fields

		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlThuVienCtxbProviderBase"/> class.
		/// </summary>
		public SqlThuVienCtxbProviderBase(){}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlThuVienCtxbProviderBase"/> class.
		/// </summary>
		public SqlThuVienCtxbProviderBase(String connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			// Fields are only assigned here or through the properties, and each method reads them
			// at call time, so later property changes affect subsequent calls.
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		
		#endregion Constructors
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether stored procedures are used.
		/// </summary>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Gets or sets the invariant provider name.
		/// </summary>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		
		#endregion Properties
		
		#region Delete Methods
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_id"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, System.Int32 _id)
		{
			// Each call creates its own SqlDatabase and command, and no state is kept between
			// calls.
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_CTXB_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, _id);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			// With a non-null transaction manager the delete runs inside the caller's transaction;
			// otherwise it runs on its own.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
				
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);			
			}

			// If we are tracking this entity, ensure that we discard the entity
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// The key comes from the entity type plus the primary key value, so it matches the
				// key of a tracked instance with this Id; tracking is stopped even when no row was
				// deleted.
				string keystring = EntityLocator.ConstructKeyFromPkItems(typeof(ThuVienCtxb), _id);
				EntityManager.StopTracking(keystring);
			}

			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows returns false; any other count returns true through
			// Convert.ToBoolean. For example, 1 gives true, and -1 (row counting turned off) also
			// gives true.
			if (results == 0) {return false;}
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods

		#region Find Methods
		
		/// <summary>
		///	Returns a TList&lt;ThuVienCtxb&gt; class.
		/// </summary>
		/// <param name="whereClause">Column(s) to perform the where clause.</param>
		/// <param name="count">The out value of the total number of records</param>
		/// <param name="pageLength">Number of rows to output</param>
		/// <param name="start">Row number to start the page.  It is zero based</param>
		/// <returns>Returns a typed collection of ThuVienCtxb objects.</returns>		
		public override TList<ThuVienCtxb> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// Stays -1 when the clause is rejected or the procedure returns no count result set.
			count = -1;
			// Any semicolon rejects the whole clause: an empty list is returned and the database
			// is never contacted. A null clause fails here, so callers must pass a string.
			if (whereClause.IndexOf(";") > -1)
				return new TList<ThuVienCtxb>();

			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_CTXB_Find", _useStoredProcedure);
			// The match is case-sensitive and needs the surrounding spaces. If the clause contains
			// " OR " anywhere after its first character, all terms are combined with OR, even when
			// " AND " is also used.
			bool searchUsingOR = false;
			if (whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;
			
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR );
			// Every filter starts as DBNull, so columns not named in the clause reach the
			// procedure as null.
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdNhaXuatBan", DbType.Int32, DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTaiLieu", DbType.Int32, DBNull.Value);
			database.AddInParameter(commandWrapper, "@LanXb", DbType.Int32, DBNull.Value);
			database.AddInParameter(commandWrapper, "@NamXb", DbType.Int32, DBNull.Value);
			database.AddInParameter(commandWrapper, "@KhoGiay", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@SoTrang", DbType.Int32, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Gia", DbType.Double, DBNull.Value);
			database.AddInParameter(commandWrapper, "@KemCd", DbType.Boolean, DBNull.Value);
			database.AddInParameter(commandWrapper, "@NgayCapNhat", DbType.DateTime, DBNull.Value);
			
			// Only upper-case " AND " and " OR " split the clause; lower-casing happens after
			// splitting, so column names match case-insensitively, and values are lower-cased too.
			// For example, "Id = 5 AND NamXb='2001'" gives the terms "id = 5" and "namxb='2001'".
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			string[] list = whereClause.ToLower().Split('|');
			char[] equalToArray = { '=' };
			char[] trimChars = { '\'' };
			
			foreach (string exp in list)
			{
				// The prefix must be followed by a space or '=', so a term such as "idtailieu=3"
				// does not match "id". Each Remove count below equals the length of its column
				// name.
				if (exp.Trim().StartsWith("id ") || exp.Trim().StartsWith("id="))
				{
					// Trace for "id = '5'": Remove(0,2) gives " = '5'", then Trim gives "= '5'",
					// TrimStart('=') gives " '5'", Trim gives "'5'", and Trim of quotes gives "5".
					// Only '=' is stripped, so any other operator stays in the value string.
					database.SetParameterValue(commandWrapper, "@Id", exp.Trim().Remove(0, 2).Trim().TrimStart(equalToArray).Trim().Trim(trimChars) );
				}				
				else if (exp.Trim().StartsWith("idnhaxuatban ") || exp.Trim().StartsWith("idnhaxuatban="))
				{
					database.SetParameterValue(commandWrapper, "@IdNhaXuatBan", exp.Trim().Remove(0, 12).Trim().TrimStart(equalToArray).Trim().Trim(trimChars) );
				}				
				else if (exp.Trim().StartsWith("idtailieu ") || exp.Trim().StartsWith("idtailieu="))
				{
					database.SetParameterValue(commandWrapper, "@IdTaiLieu", exp.Trim().Remove(0, 9).Trim().TrimStart(equalToArray).Trim().Trim(trimChars) );
				}				
				else if (exp.Trim().StartsWith("lanxb ") || exp.Trim().StartsWith("lanxb="))
				{
					database.SetParameterValue(commandWrapper, "@LanXb", exp.Trim().Remove(0, 5).Trim().TrimStart(equalToArray).Trim().Trim(trimChars) );
				}				
				else if (exp.Trim().StartsWith("namxb ") || exp.Trim().StartsWith("namxb="))
				{
					database.SetParameterValue(commandWrapper, "@NamXb", exp.Trim().Remove(0, 5).Trim().TrimStart(equalToArray).Trim().Trim(trimChars) );
				}				
				else if (exp.Trim().StartsWith("khogiay ") || exp.Trim().StartsWith("khogiay="))
				{
					database.SetParameterValue(commandWrapper, "@KhoGiay", exp.Trim().Remove(0, 7).Trim().TrimStart(equalToArray).Trim().Trim(trimChars) );
				}				
				else if (exp.Trim().StartsWith("sotrang ") || exp.Trim().StartsWith("sotrang="))
				{
					database.SetParameterValue(commandWrapper, "@SoTrang", exp.Trim().Remove(0, 7).Trim().TrimStart(equalToArray).Trim().Trim(trimChars) );
				}				
				else if (exp.Trim().StartsWith("gia ") || exp.Trim().StartsWith("gia="))
				{
					database.SetParameterValue(commandWrapper, "@Gia", exp.Trim().Remove(0, 3).Trim().TrimStart(equalToArray).Trim().Trim(trimChars) );
				}				
				else if (exp.Trim().StartsWith("kemcd ") || exp.Trim().StartsWith("kemcd="))
				{
					database.SetParameterValue(commandWrapper, "@KemCd", exp.Trim().Remove(0, 5).Trim().TrimStart(equalToArray).Trim().Trim(trimChars) );
				}				
				else if (exp.Trim().StartsWith("ngaycapnhat ") || exp.Trim().StartsWith("ngaycapnhat="))
				{
					database.SetParameterValue(commandWrapper, "@NgayCapNhat", exp.Trim().Remove(0, 11).Trim().TrimStart(equalToArray).Trim().Trim(trimChars) );
				}				
				else
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + exp );
			}
		
			IDataReader reader = null;
			TList<ThuVienCtxb> rows = new TList<ThuVienCtxb>();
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
				// This overload pages on the client: Fill skips to start and takes up to
				// pageLength rows from the full result.
				Fill(reader, rows, start, pageLength);
				// The total count is read from the first column of the first row of a second
				// result set, if the procedure returns one.
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// The reader is closed in finally, so it is released even when Fill or an event
				// handler throws.
				if (reader != null)	reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#region Find By IFilterParameterCollection Methods
		
		
		/// <summary>
		///	Returns a TList&lt;ThuVienCtxb&gt; class.
		/// </summary>
		/// <param name="count">The out value of the total number of records</param>
		/// <param name="parameters">Filter Parameters (Table Filter).</param>
		/// <param name="orderBy">Order by expression.</param>
		/// <param name="pageLength">Number of rows to output</param>
		/// <param name="start">Row number to start the page.  It is zero based</param>
		/// <returns></returns>
		public override TList<ThuVienCtxb> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection filters = null;
			// A null filter collection becomes an empty one, so the procedure runs with no filter
			// parameters.
			if (parameters != null) filters = parameters.GetParameters(); else filters = new SqlFilterParameterCollection();
			Database database = new SqlDatabase(_connectionString);
			// The command is built from the column enum, the filters, orderBy and the paging
			// values, so paging here is done by the generated command, not by Fill.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_CTXB_Find_Dynamic", typeof(ThuVienCtxbColumn), filters, orderBy, start , pageLength);
			
			for (int i = 0; i < filters.Count; i++)
			{
				SqlFilterParameter param = filters[i];
				// Each filter is bound under its own name, type and value, so these names must
				// match the placeholders in the generated command.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			TList<ThuVienCtxb> rows = new TList<ThuVienCtxb>();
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
				// Passing 0 and int.MaxValue makes Fill keep every returned row, because the
				// command has already paged them.
				Fill(reader, rows, 0, int.MaxValue);
				// The count defaults to the number of rows returned and is replaced only if a
				// second result set supplies a total.
				count = rows.Count;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null)	reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		#endregion
		
		#endregion Find Methods

		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets a TList&lt;ThuVienCtxb&gt; class.
		/// </summary>
		/// <param name="_idNhaXuatBan"></param>
		public override TList<ThuVienCtxb> GetByIdNhaXuatBan(TransactionManager transactionManager, System.Int32 _idNhaXuatBan, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_CTXB_GetByIdNhaXuatBan", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdNhaXuatBan", DbType.Int32, _idNhaXuatBan);
			IDataReader reader = null;
			TList<ThuVienCtxb> rows = new TList<ThuVienCtxb>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNhaXuatBan", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);					
				}
				Fill(reader, rows, start, pageLength);
				// Set to -1 first, so callers can tell when the procedure returned no total.
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNhaXuatBan", rows));
			}
			finally
			{
				if (reader != null)	reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets a TList&lt;ThuVienCtxb&gt; class.
		/// </summary>
		/// <param name="_idTaiLieu"></param>
		public override TList<ThuVienCtxb> GetByIdTaiLieu(TransactionManager transactionManager, System.Int32 _idTaiLieu, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_CTXB_GetByIdTaiLieu", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTaiLieu", DbType.Int32, _idTaiLieu);
			IDataReader reader = null;
			TList<ThuVienCtxb> rows = new TList<ThuVienCtxb>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTaiLieu", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);					
				}
				Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTaiLieu", rows));
			}
			finally
			{
				if (reader != null)	reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion

		#region Custom Methods
		
		///<summary>
		/// Returns an instance of ThuVienCtxb class as the unique entity of the specified primary key(s).
		///</summary>
		///<param name="_id"></param>
		public override ThuVienCtxb GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength, out int count)
		{
			// The start and pageLength values reach Fill here as well, so a page that skips the
			// matching row makes this method return null.
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_CTXB_GetById", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, _id);
			IDataReader reader = null;
			TList<ThuVienCtxb> rows = new TList<ThuVienCtxb>();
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
				Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetById", rows));
			}
			finally
			{
				if (reader != null)	reader.Close();
				commandWrapper = null;
			}
			// Exactly one row returns that entity, zero rows return null, and more than one throws
			// DataException.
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
		
		#endregion
		
		#region GetAll Methods

		/// <summary>
		/// 	Gets All ThuVienCtxb objects.
		/// </summary>
        public override TList<ThuVienCtxb> GetAll(TransactionManager transactionManager, System.Int32 start, System.Int32 pageLength, out System.Int32 count)
        {
            Database database = new SqlDatabase(_connectionString);
            // No parameters are bound; the procedure returns every row, and Fill applies start and
            // pageLength on the client.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_CTXB_Get_List", _useStoredProcedure);

			IDataReader reader = null;
			TList<ThuVienCtxb> rows = new TList<ThuVienCtxb>();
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
				Fill(reader, rows, start , pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null)	reader.Close();
				commandWrapper = null;
			}
			return rows;
		}

		#endregion
				
		#region Paged Methods
		
		/// <summary>
		///	Returns a TList&lt;ThuVienCtxb&gt; class.
		/// </summary>
		/// <param name="whereClause">Filters the results using Sql where Clause</param>
		/// <param name="orderBy">Sorts the results using Sql order by clause</param>
		/// <param name="pageLength">Number of rows to output</param>
		/// <param name="start">Row number to start the page.  It is zero based</param>
		/// <param name="count">Number of items in the result set.  It is out value</param>
		/// <returns></returns>
        public override TList<ThuVienCtxb> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
        {
            Database database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_CTXB_GetPaged", _useStoredProcedure);
			
			// In text mode, each occurrence of the PAGE_INDEX placeholder gets the first 8 hex
			// characters of a new GUID appended, so every execution uses a different name there.
			if(commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			// The where and order-by strings are passed to the procedure unchanged, and start is
			// passed as @PageIndex. How they are interpreted depends on the procedure.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start );
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength );
			IDataReader reader = null;
			TList<ThuVienCtxb> rows = new TList<ThuVienCtxb>();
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
				// All rows are kept, because the procedure returns only the requested page.
				Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
			}
			catch (Exception) {
				throw;
			}
			finally
			{
				if (reader != null)	reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region BulkInsert Method

		/// <summary>
		/// 	Bulk inserts a set of <c ref="ThuVienCtxb"/> records.
		/// </summary>
		/// <param name="entities"></param>
		/// <remarks>A <see cref="System.Data.SqlClient.SqlBulkCopy"/> instance is intialized with the <c ref="SqlDatabase.ExecuteNonQuery" /> method. To overcome this limitation, get the connection using the <c ref="SqlDatabase.GetConnection" /> method or <c ref="SqlConnection" /> class directly. This method expects a bulk record operation using the <c ref="System.Data.SqlClient.SqlBulkCopy.WriteToServer(DataRow[])" /> method which accepts an array of rows.</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<ThuVienCtxb> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// With an open transaction the bulk copy uses that transaction's connection and
			// transaction; otherwise SqlBulkCopy opens its own connection from the stored string.
			// Both paths enable CheckConstraints.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection sqlConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(sqlConnection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds: 360 seconds is six minutes for the whole write.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "ThuVien_CTXB";

			//	
			//	It must contain columns for each field that will be populated; otherwise the database will insert
			//	default values for that column. Column names are indentified through either their mappings
			//	(as below) or the column name for each header if no mappings are present.
			//
			DataTable dataTable = new System.Data.DataTable();
			// Column names use the LanXB, NamXB and KemCD spellings, and the mappings below use
			// the same names on both sides, so the destination table must have columns named
			// exactly this way.
			DataColumn column;
			column = dataTable.Columns.Add("Id", typeof(System.Int32));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("IdNhaXuatBan", typeof(System.Int32));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("IdTaiLieu", typeof(System.Int32));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("LanXB", typeof(System.Int32));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("NamXB", typeof(System.Int32));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("KhoGiay", typeof(System.String));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("SoTrang", typeof(System.Int32));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("Gia", typeof(System.Double));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("KemCD", typeof(System.Boolean));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("NgayCapNhat", typeof(System.DateTime));
			column.AllowDBNull = false;

			// Each mapping pairs a DataTable column with a destination column of the same name, so
			// column order in the table does not matter.
			bulkCopy.ColumnMappings.Add("Id", "Id");
			bulkCopy.ColumnMappings.Add("IdNhaXuatBan", "IdNhaXuatBan");
			bulkCopy.ColumnMappings.Add("IdTaiLieu", "IdTaiLieu");
			bulkCopy.ColumnMappings.Add("LanXB", "LanXB");
			bulkCopy.ColumnMappings.Add("NamXB", "NamXB");
			bulkCopy.ColumnMappings.Add("KhoGiay", "KhoGiay");
			bulkCopy.ColumnMappings.Add("SoTrang", "SoTrang");
			bulkCopy.ColumnMappings.Add("Gia", "Gia");
			bulkCopy.ColumnMappings.Add("KemCD", "KemCD");
			bulkCopy.ColumnMappings.Add("NgayCapNhat", "NgayCapNhat");
			
			// Only entities in the Added state are copied; unchanged, modified or deleted entities
			// in the list are skipped.
			foreach (ThuVienCtxb entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
				   //
				   // Only include newly added records
				   //
				   continue;
				}
				
				DataRow row = dataTable.NewRow();
				row["Id"] = entity.Id;
				row["IdNhaXuatBan"] = entity.IdNhaXuatBan;
				row["IdTaiLieu"] = entity.IdTaiLieu;
				// Empty nullable values become DBNull, because these columns allow nulls;
				// non-nullable fields are copied directly.
				row["LanXB"] = (entity.LanXb.HasValue)? (object) entity.LanXb : System.DBNull.Value;
				row["NamXB"] = (entity.NamXb.HasValue)? (object) entity.NamXb : System.DBNull.Value;
				row["KhoGiay"] = entity.KhoGiay;
				row["SoTrang"] = (entity.SoTrang.HasValue)? (object) entity.SoTrang : System.DBNull.Value;
				row["Gia"] = (entity.Gia.HasValue)? (object) entity.Gia : System.DBNull.Value;
				row["KemCD"] = entity.KemCd;
				row["NgayCapNhat"] = entity.NgayCapNhat;
				dataTable.Rows.Add(row);
				
			}

			try
			{
				// All collected rows are sent in one WriteToServer call. If it throws, the finally
				// block still closes the bulk copy, and the loop below is not reached.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			// After a successful write, the same Added filter selects exactly the entities that
			// were sent, and AcceptChanges clears their Added state.
			foreach (ThuVienCtxb entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
				   //
				   // Only include newly added records
				   //
				   continue;
				}				
				entity.AcceptChanges();
			}		
		}
		#endregion BulkInsert Method
		
		#region SqlProviderInsert

		/// <summary>
		///	Inserts a <see cref="ThuVienCtxb"/> object into the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="ThuVienCtxb"/> instance</param>		
        public override bool Insert(TransactionManager transactionManager, ThuVienCtxb entity)
        {

            Database database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_CTXB_Insert", _useStoredProcedure);
			
			// Size 4 matches an Int32; the procedure writes the new row's key into this parameter.
			database.AddOutParameter(commandWrapper, "@Id", DbType.Int32, 4);
			
			database.AddInParameter(commandWrapper, "@IdNhaXuatBan", DbType.Int32, entity.IdNhaXuatBan);
			database.AddInParameter(commandWrapper, "@IdTaiLieu", DbType.Int32, entity.IdTaiLieu);
			// Nullable fields are sent as DBNull when empty; the rest are bound directly from the
			// entity.
			database.AddInParameter(commandWrapper, "@LanXb", DbType.Int32, (entity.LanXb.HasValue)? (object) entity.LanXb : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NamXb", DbType.Int32, (entity.NamXb.HasValue)? (object) entity.NamXb : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@KhoGiay", DbType.AnsiString, entity.KhoGiay);
			database.AddInParameter(commandWrapper, "@SoTrang", DbType.Int32, (entity.SoTrang.HasValue)? (object) entity.SoTrang : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Gia", DbType.Double, (entity.Gia.HasValue)? (object) entity.Gia : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@KemCd", DbType.Boolean, entity.KemCd);
			database.AddInParameter(commandWrapper, "@NgayCapNhat", DbType.DateTime, entity.NgayCapNhat);
			
			int results = 0;
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);		
			}
			// The output value is read only after execution. The Int32 cast needs the procedure to
			// have set it, because a DBNull value fails the unboxing cast.
			object _Id = database.GetParameterValue(commandWrapper, "@Id");
			entity.Id = (System.Int32) _Id;
			
					// The entity is marked accepted before OnDataRequested, so handlers see it
					// with its new Id and in the accepted state.
					entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
				// Returns false only when zero rows were affected; for example, 1 and -1 both give
				// true.
				return Convert.ToBoolean(results);
		}
		#endregion
		
		#region SqlProviderUpdate

		/// <summary>
		///	Updates a <see cref="ThuVienCtxb"/> object in the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="ThuVienCtxb"/> instance</param>
		/// <returns>Returns true if operation succeeded.</returns>
        public override bool Update(TransactionManager transactionManager, ThuVienCtxb entity)
        {
            Database database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_CTXB_Update", _useStoredProcedure);
			
			// All columns, the key included, are sent every time, so the procedure receives the
			// full current state of the entity.
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, entity.Id);
			database.AddInParameter(commandWrapper, "@IdNhaXuatBan", DbType.Int32, entity.IdNhaXuatBan);
			database.AddInParameter(commandWrapper, "@IdTaiLieu", DbType.Int32, entity.IdTaiLieu);
			database.AddInParameter(commandWrapper, "@LanXb", DbType.Int32, (entity.LanXb.HasValue)? (object) entity.LanXb : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NamXb", DbType.Int32, (entity.NamXb.HasValue)? (object) entity.NamXb : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@KhoGiay", DbType.AnsiString, entity.KhoGiay);
			database.AddInParameter(commandWrapper, "@SoTrang", DbType.Int32, (entity.SoTrang.HasValue)? (object) entity.SoTrang : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Gia", DbType.Double, (entity.Gia.HasValue)? (object) entity.Gia : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@KemCd", DbType.Boolean, entity.KemCd);
			database.AddInParameter(commandWrapper, "@NgayCapNhat", DbType.DateTime, entity.NgayCapNhat);
			
			int results = 0;
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);			
			}
			
			// If we are tracking this entity, then remove it from the provider's Entity Tracking list
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
			
			// AcceptChanges runs whatever the result count is, so an update that touched zero rows
			// still leaves the entity marked accepted.
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
		// Converts the affected-row count the same way as Insert: zero is false and any non-zero
		// count is true.
		return Convert.ToBoolean(results);
		}
		#endregion
	}
}
