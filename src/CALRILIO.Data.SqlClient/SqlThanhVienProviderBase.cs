#region Using Directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using CALRILIO.Entities;
using CALRILIO.Entities.Validation;
using CALRILIO.Data;
using CALRILIO.Data.Bases;
#endregion

namespace CALRILIO.Data.SqlClient
{
	///<summary>
	/// SqlClient implementation of <see cref="ThanhVienProviderBase"/>.
	/// </summary>
	public abstract class SqlThanhVienProviderBase : ThanhVienProviderBase
	{
	
		#region Private Fields
		
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		
		#endregion
		
		#region Constructors

		/// <summary>
		/// Create a new instance of the <see cref="SqlThanhVienProviderBase"/> class.
		/// </summary>
		public SqlThanhVienProviderBase()
		{
		}
		
		/// <summary>
		/// Create a new instance of the <see cref="SqlThanhVienProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">Connection string to use when connecting using the default connection string.</param>
		/// <param name="useStoredProcedure">Specify if you want to use the stored procedures instead of inline dynamic SQL. if set to <c>false</c> [use stored procedure].</param>
		/// <param name="providerInvariantName">Name of the provider.</param>
		public SqlThanhVienProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			// The provider invariant name is only stored here. Commands always go through
			// SqlDatabase.
			_connectionString = connectionString;
			// The flag is passed to GetCommandWrapper in every method except the filter-collection
			// Find, which always builds its command from the filters.
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}

		#endregion
				
		#region Properties

		/// <summary>
		/// Gets or sets the connection string used for the connection.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		/// <summary>
		/// 	Gets or sets a value indicating if the Provider should use stored procedures.
		/// </summary>
		/// <value><c>True</c> if the Provider should use stored procedures; otherwise, <c>false</c>.</value>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Gets or sets the current provider invariant name.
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
		///  This method deletes a record from the ThanhVien table.
		/// </summary>
		/// <remarks>
		/// 	Deletes a record from the ThanhVien table. This uses the ThanhVien_Delete stored procedure.
		/// </remarks>
		/// <param name="_id">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, int _id)
		{
			// A new SqlDatabase is built per call from the current connection string, so changing
			// ConnectionString affects later calls.
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThanhVien_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, _id);
			
			// Listeners see the command before it runs and again after, with the same operation
			// name.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The tracking entry is dropped even when no row was deleted.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string key = EntityLocator.ConstructKeyFromPkItems(typeof(ThanhVien), _id);
				EntityManager.StopTracking(key);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero rows affected means the id was not found and returns false. Any positive count
			// returns true.
			if (results == 0)
			{
				return false;
			}
	
			// free managed resources		
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}

		#endregion Delete Methods

		#region Find Methods

		/// <summary>
		///  This method selects records from the ThanhVien table based on a WHERE clause.
		/// </summary>
		/// <remarks>
		/// 	This uses the ThanhVien_Find stored procedure.
		/// </remarks>
		/// <param name="whereClause">The SQL where clause to the stored procedure.</param>
		/// <param name="start">Gets or sets the row number to start reading from. The first row is 
		/// 0, the second row is 1 and so on.</param>
		///		<param name="pageLength">Number of rows to return</param>
		///		<param name="count">[out] The number of rows found, ignoring any start and pagelength limits.</param>
		/// <returns>A <see cref="TList&lt;ThanhVien&gt;"/> instance.</returns>
		public override CALRILIO.Entities.TList<ThanhVien> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// A where clause with a semicolon returns an empty list without querying, and count
			// stays -1.
			if (whereClause.IndexOf(";") > -1) return new TList<ThanhVien>();
			Database database = new SqlDatabase(_connectionString);
				
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThanhVien_Find", _useStoredProcedure);
			bool SearchUsingOR = false;
			
			// A single " OR " anywhere after the first character switches the whole search to OR
			// mode. The check is case-sensitive and runs before lowercasing, so " or " does not
			// count. Likewise, " and " in lowercase is not split by the Replace below.
			if (whereClause.IndexOf(" OR ") > 0)
				SearchUsingOR = true;
				
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, SearchUsingOR);
			
			// Every filter starts as null and is only filled when its term appears. A repeated
			// term keeps the last value.
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLoaiThanhVien", DbType.Int32, DBNull.Value);
			database.AddInParameter(commandWrapper, "@TenThanhVien", DbType.String, DBNull.Value);
			database.AddInParameter(commandWrapper, "@AnhDaiDien", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@NgayCapNhat", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@TrangThai", DbType.Boolean, DBNull.Value);
			
			
			// replace the "AND" and "OR" with a pipe delimiter.  this allows us to split the string later
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			
			// Lowercasing also changes the values, so a name 'An' is sent as 'an'.
			string[] whereSearch = whereClause.ToLower().Split('|');
			char[] equalDelimiter = new char[] {'='};
			char[] singleQuoteDelimiter = new char[] {'\''};
			
			foreach (string searchName in whereSearch)
			{
				// The name must be followed by a space or '=', so "idloaithanhvien=3" is not taken
				// as an id term.
				if (searchName.Trim().StartsWith("id ") || searchName.Trim().StartsWith("id="))
				{
					// Remove drops the column name, then '=', spaces and single quotes are
					// stripped. For example, "id = '5'" becomes "= '5'", then "'5'", then "5".
					// Only '=' is stripped, so another operator stays in the value.
					database.SetParameterValue(commandWrapper, "@Id", searchName.Trim().Remove(0,2).Trim().TrimStart(equalDelimiter).Trim().Trim(singleQuoteDelimiter));
				}
				else if (searchName.Trim().StartsWith("idloaithanhvien ") || searchName.Trim().StartsWith("idloaithanhvien="))
				{
					// 15 is the length of "idloaithanhvien".
					database.SetParameterValue(commandWrapper, "@IdLoaiThanhVien", searchName.Trim().Remove(0,15).Trim().TrimStart(equalDelimiter).Trim().Trim(singleQuoteDelimiter));
				}
				else if (searchName.Trim().StartsWith("tenthanhvien ") || searchName.Trim().StartsWith("tenthanhvien="))
				{
					// 12 is the length of "tenthanhvien".
					database.SetParameterValue(commandWrapper, "@TenThanhVien", searchName.Trim().Remove(0,12).Trim().TrimStart(equalDelimiter).Trim().Trim(singleQuoteDelimiter));
				}
				else if (searchName.Trim().StartsWith("anhdaidien ") || searchName.Trim().StartsWith("anhdaidien="))
				{
					// 10 is the length of "anhdaidien".
					database.SetParameterValue(commandWrapper, "@AnhDaiDien", searchName.Trim().Remove(0,10).Trim().TrimStart(equalDelimiter).Trim().Trim(singleQuoteDelimiter));
				}
				else if (searchName.Trim().StartsWith("ngaycapnhat ") || searchName.Trim().StartsWith("ngaycapnhat="))
				{
					// 11 is the length of "ngaycapnhat".
					database.SetParameterValue(commandWrapper, "@NgayCapNhat", searchName.Trim().Remove(0,11).Trim().TrimStart(equalDelimiter).Trim().Trim(singleQuoteDelimiter));
				}
				else if (searchName.Trim().StartsWith("trangthai ") || searchName.Trim().StartsWith("trangthai="))
				{
					// 9 is the length of "trangthai".
					database.SetParameterValue(commandWrapper, "@TrangThai", searchName.Trim().Remove(0,9).Trim().TrimStart(equalDelimiter).Trim().Trim(singleQuoteDelimiter));
				}
				else
				{
					// Every term must name a known column. An empty where clause splits into one
					// empty term, so it throws here too.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + searchName);
				}
			}
			
			// create a datareader that will filter results
			IDataReader reader = null;
			
			TList<ThanhVien> tmp = new TList<ThanhVien>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// start and pageLength go to Fill, not to the procedure.
				Fill(reader, tmp, start, pageLength);
				// get row count
				if (reader.NextResult())
				{
					// read the first resultset
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}

		/// <summary>
		/// 	Finds rows in the database that match the parameters specified in the <see cref="IFilterParameterCollection"/> collection.
		/// </summary>
		/// 	<remarks>
		/// If the <c>Like</c> property is set to <c>true</c> for a particular <c>FilterParameter</c>,
		/// a <c>SQL</c> <c>LIKE</c> condition is used instead of a equal condition.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object, wrapping an ADO.NET Transaction.</param>
		/// <param name="parameters">
		/// 	A <see cref="List"/> containing <see cref="SqlFilterParameter"/> objects.
		/// </param>
		/// <param name="orderBy">A string specifying how to sort the resulting records.</param>
		/// <param name="start">The first row in the <c>table</c> included in the returned <c>DataSet</c></param>
		/// <param name="pageLength">The number of rows from the <c>table</c> included in the returned <c>DataSet</c></param>
		/// <param name="count">Number of rows returned</param>
		/// <returns>
		/// 	Returns a typed collection of <c>ThanhVien</c> objects.
		/// </returns>
		public override CALRILIO.Entities.TList<ThanhVien> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
		
			SqlFilterParameterCollection filter = null;
			// A null collection means no filters, not an error.
			if (parameters == null)
				filter = new SqlFilterParameterCollection();
			else
				filter = parameters.GetParameters();
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThanhVien_Find_Dynamic", typeof(ThanhVienColumn), filter, orderBy, start, pageLength);
			// Filter parameters are added after the command is built, so their names must match
			// the ones the dynamic command refers to.
			for (int i=0; i < filter.Count; i++)
			{
				SqlFilterParameter param = filter[i];
				database.AddInParameter(dbCommand, param.Name, param.DbType, param.GetValue());
			}

			TList<ThanhVien> tmp = new TList<ThanhVien>();
			IDataReader reader = null;
			
			try
			{
				OnDataRequesting(new CommandEventArgs(dbCommand, "Find", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				// The dynamic command already applies start and pageLength, so every returned row
				// is kept.
				Fill(reader, tmp, 0, int.MaxValue);
				// This is the fallback total, used when the command returns no second result set.
				count = tmp.Count;
				
				// get row count
				if (reader.NextResult())
				{
					// read the first resultset
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(dbCommand, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			return tmp;
		}

		#endregion Find Methods

		#region Get By Index Methods
		
		/// <summary>
		/// 	This method selects <i>pageLength</i> number of records from the ThanhVien table.
		/// Using the start parameter you can list from a specific row.
		/// </summary>
		/// <remarks>
		/// 	This method uses the ThanhVien_Get_List stored procedure.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object, wrapping an ADO.NET Transaction.</param>
		/// <param name="start">Gets or sets the row number to start reading from. The first row is 
		/// 0, the second row is 1 and so on.</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// 	<param name="count">[out] Number of rows in the database.</param>
		/// <returns>A <see cref="TList&lt;ThanhVien&gt;"/> instance.</returns>
		public override CALRILIO.Entities.TList<ThanhVien> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThanhVien_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<ThanhVien> tmp = new TList<ThanhVien>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmp, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}

		/// <summary>
		/// 	This method selects <i>pageLength</i> number of records from the ThanhVien table.
		/// Using the start parameter you can list from a specific row.
		/// </summary>
		/// <remarks>
		/// 	This method uses the ThanhVien_GetPaged stored procedure.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object, wrapping an ADO.NET Transaction.</param>
		/// <param name="whereClause">The SQL where clause to the stored procedure.</param>
		/// <param name="orderBy">The SQL order by clause to the stored procedure.</param>
		/// <param name="start">Gets or sets the row number to start reading from. The first row is 
		/// 0, the second row is 1 and so on.</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// 	<param name="count">[out] Number of rows in the database.</param>
		/// <returns>A <see cref="TList&lt;ThanhVien&gt;"/> instance.</returns>
		public override CALRILIO.Entities.TList<ThanhVien> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThanhVien_GetPaged", _useStoredProcedure);
			
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// In text mode the page-index name gets an 8-character hex suffix from a new Guid,
				// so each built command uses a different name. Format "N" gives 32 hex digits
				// without dashes, and the first 8 are kept.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is sent as @PageIndex unchanged.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;
			TList<ThanhVien> tmp = new TList<ThanhVien>();
			try
			{	
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Paging is done by the procedure, so all returned rows are kept.
				Fill(reader, tmp, 0, int.MaxValue);
				// This is the fallback total when no second result set is returned.
				count = tmp.Count;
				
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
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
			
			return tmp;
		}

		/// <summary>
		/// 	This method selects records from the ThanhVien table based on the index IdLoaiThanhVien.
		/// </summary>
		/// <remarks>
		/// 	This uses the ThanhVien_GetByIdLoaiThanhVien stored procedure.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object, wrapping an ADO.NET Transaction.</param>
		/// <param name="_idLoaiThanhVien">Loại thành viên.</param>
		/// <param name="start">Gets or sets the row number to start reading from. The first row is 
		/// 0, the second row is 1 and so on.</param>
		///		<param name="pageLength">Number of rows to return</param>
		///		<param name="count">[out] The number of rows returned.</param>
		/// <returns>A <see cref="TList&lt;ThanhVien&gt;"/> instance.</returns>
		public override CALRILIO.Entities.TList<ThanhVien> GetByIdLoaiThanhVien(TransactionManager transactionManager, System.Int32 _idLoaiThanhVien, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThanhVien_GetByIdLoaiThanhVien", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdLoaiThanhVien", DbType.Int32, _idLoaiThanhVien);
			
			IDataReader reader = null;
			TList<ThanhVien> tmp = new TList<ThanhVien>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLoaiThanhVien", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmp, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLoaiThanhVien", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}

		/// <summary>
		/// 	This method selects records from the ThanhVien table based on the primary key Id.
		/// </summary>
		/// <remarks>
		/// 	This uses the ThanhVien_GetById stored procedure.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object, wrapping an ADO.NET Transaction.</param>
		/// <param name="_id">. Primary Key.</param>
		/// <param name="start">Gets or sets the row number to start reading from. The first row is 
		/// 0, the second row is 1 and so on.</param>
		///		<param name="pageLength">Number of rows to return</param>
		///		<param name="count">[out] The number of rows returned.</param>
		/// <returns>A <see cref="ThanhVien"/> instance.</returns>
		public override CALRILIO.Entities.ThanhVien GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThanhVien_GetById", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, _id);
			
			IDataReader reader = null;
			TList<ThanhVien> tmp = new TList<ThanhVien>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetById", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Paging arguments still go to Fill even though at most one row is expected.
				Fill(reader, tmp, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetById", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// Exactly one row returns the entity and no rows return null. More than one row throws
			// instead of choosing one.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}

		#endregion Get By Index Methods
		
		#region BulkInsert Methods
		
		/// <summary>
		/// 	This method pushes multiple records contained in TList<ThanhVien> into the database.
		/// </summary>
		/// <remarks>
		/// 	This method does not create a transaction but will use an existing one if it has been created.
		/// </remarks>
		/// <param name="transactionManager">An <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A <see cref="TList<ThanhVien>"/> instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<ThanhVien> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// With an open transaction, the copy joins its connection and transaction. Otherwise
			// it opens its own connection outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection con = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tx = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check table constraints during the copy.
				bulkCopy = new SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints, tx);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
            // This timeout is in seconds: 360 is six minutes.
            bulkCopy.BulkCopyTimeout = 360;
			// The destination name has no schema prefix, so the connection's default schema
			// applies.
			bulkCopy.DestinationTableName = "ThanhVien";
			
			
			DataTable dataTable = new DataTable();
			DataColumn column;

			// The DataTable column names must match the mappings below. AllowDBNull mirrors which
			// fields may be null.
			column = dataTable.Columns.Add("Id", typeof(int));
			column.AllowDBNull = false;

			column = dataTable.Columns.Add("IdLoaiThanhVien", typeof(int));
			column.AllowDBNull = false;

			column = dataTable.Columns.Add("TenThanhVien", typeof(string));
			column.AllowDBNull = false;

			column = dataTable.Columns.Add("AnhDaiDien", typeof(string));
			column.AllowDBNull = true;

			column = dataTable.Columns.Add("NgayCapNhat", typeof(DateTime));
			column.AllowDBNull = true;

			column = dataTable.Columns.Add("TrangThai", typeof(bool));
			column.AllowDBNull = false;
	

			// Mappings are by name, so column order in the DataTable does not matter.
			bulkCopy.ColumnMappings.Add("Id", "Id");
			bulkCopy.ColumnMappings.Add("IdLoaiThanhVien", "IdLoaiThanhVien");
			bulkCopy.ColumnMappings.Add("TenThanhVien", "TenThanhVien");
			bulkCopy.ColumnMappings.Add("AnhDaiDien", "AnhDaiDien");
			bulkCopy.ColumnMappings.Add("NgayCapNhat", "NgayCapNhat");
			bulkCopy.ColumnMappings.Add("TrangThai", "TrangThai");
			
			
			
			foreach (ThanhVien entity in entities)
			{
				// Only entities in the Added state are copied. Others are skipped and keep their
				// state.
				if (entity.EntityState != EntityState.Added)
					continue;
					
				DataRow row = dataTable.NewRow();
				
				row["Id"] = entity.Id;
				row["IdLoaiThanhVien"] = entity.IdLoaiThanhVien;
				row["TenThanhVien"] = entity.TenThanhVien;
				row["AnhDaiDien"] = entity.AnhDaiDien;
				// A missing date is sent as a database null.
				row["NgayCapNhat"] = entity.NgayCapNhat.HasValue ? (object) entity.NgayCapNhat : DBNull.Value;
				row["TrangThai"] = entity.TrangThai;
				
				dataTable.Rows.Add(row);
			}
			
			// If this throws, no entity has had AcceptChanges called, so all states stay as they
			// were.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// A second pass runs so states change only after the whole write has succeeded.
			foreach (ThanhVien entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				entity.AcceptChanges();
			}			
			
		}
		#endregion BulkInsert Methods		

		#region Insert Methods
		/// <summary>
		/// 	Inserts a ThanhVien record.
		/// </summary>
		/// <remarks>
		/// 	This uses the ThanhVien_Insert stored procedure.
		/// </remarks>		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object, wrapping an ADO.NET Transaction.</param>
		/// <param name="entity">ThanhVien instance to be inserted in the database.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, ThanhVien entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThanhVien_Insert", _useStoredProcedure);
			// @Id is an output parameter the procedure must set. The cast below throws if it comes
			// back as a database null.
			database.AddOutParameter(commandWrapper, "@Id", DbType.Int32, 4);
			database.AddInParameter(commandWrapper, "@IdLoaiThanhVien", DbType.Int32, entity.IdLoaiThanhVien);
			database.AddInParameter(commandWrapper, "@TenThanhVien", DbType.String, entity.TenThanhVien);
			database.AddInParameter(commandWrapper, "@AnhDaiDien", DbType.AnsiString, entity.AnhDaiDien);
			database.AddInParameter(commandWrapper, "@NgayCapNhat", DbType.DateTime, entity.NgayCapNhat.HasValue ? (object) entity.NgayCapNhat : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TrangThai", DbType.Boolean, entity.TrangThai);
			
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}		
			
			// get identity
			object id = database.GetParameterValue(commandWrapper, "@Id");
			// The new key is written into the entity before AcceptChanges, so the entity leaves
			// the call with its stored id.
			entity.Id = (int) id;
			
			// AcceptChanges runs whether or not a row was affected.
			entity.AcceptChanges();	

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// free managed resources		
			commandWrapper = null;
			// This is true when at least one row was affected.
			return Convert.ToBoolean(results);
		}
		#endregion Insert Methods

		#region Update Methods

		/// <summary>
		/// 	Update an existing ThanhVien record.
		/// </summary>
		/// <remarks>
		/// 	This uses the ThanhVien_Update stored procedure.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object, wrapping an ADO.NET Transaction.</param>
		/// <param name="entity">ThanhVien instance to be updated in the database.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, ThanhVien entity)
		{			
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThanhVien_Update", _useStoredProcedure);
			// The row is matched by entity.Id, so the entity must already carry its stored key.
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, entity.Id);
			database.AddInParameter(commandWrapper, "@IdLoaiThanhVien", DbType.Int32, entity.IdLoaiThanhVien);
			database.AddInParameter(commandWrapper, "@TenThanhVien", DbType.String, entity.TenThanhVien);
			database.AddInParameter(commandWrapper, "@AnhDaiDien", DbType.AnsiString, entity.AnhDaiDien);
			database.AddInParameter(commandWrapper, "@NgayCapNhat", DbType.DateTime, entity.NgayCapNhat.HasValue ? (object) entity.NgayCapNhat : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TrangThai", DbType.Boolean, entity.TrangThai);
			
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
							
		// The tracked entry is dropped so a later fetch builds a fresh instance. This happens even
		// when no row was updated.
		if (DataRepository.Provider.EnableEntityTracking)
			EntityManager.StopTracking(entity.EntityTrackingKey);

			// The entity is marked unchanged regardless of the affected-row count.
			entity.AcceptChanges();	
			

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
		
			// free managed resources		
			commandWrapper = null;
			// False means no row matched the id.
			return Convert.ToBoolean(results);
		}
				
		#endregion Update Methods
	}
}
