#region Using Directives

using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using CALRILIO;
using CALRILIO.Data;
using CALRILIO.Data.SqlClient;
using CALRILIO.Entities;
using CALRILIO.Data.Bases;
	
#endregion

namespace CALRILIO.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="ChiTietLichTuanProviderBase"/> implementation from the specific database type.
	/// </summary>
	/// <remarks>
	/// This class contains specific references that may be implemented differently based on the type of database.
	/// </remarks>

	public abstract class SqlChiTietLichTuanProviderBase : ChiTietLichTuanProviderBase
	{
		#region Private members
				
		/// <summary>
		/// The connection string to be used when connecting to the underlying database.
		/// </summary>
		private string _connectionString;
		
		/// <summary>
		/// Specify if the call on procedure in DB is throughout procedure or throughout sql statement.
		/// </summary>
		private bool _useStoredProcedure;
		
		/// <summary>
		/// The invariant name of the data provider.
		/// </summary>
		private string _providerInvariantName;
		#endregion
		
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the <see cref="SqlChiTietLichTuanProviderBase"/> class.
		///</summary>
		public SqlChiTietLichTuanProviderBase()
		{
		}
		
		///<summary>
		/// Initializes a new instance of the <see cref="SqlChiTietLichTuanProviderBase"/> class.
		///</summary>
		///<param name="connectionString"></param>
		///<param name="useStoredProcedure"></param>
		///<param name="providerInvariantName"></param>
		public SqlChiTietLichTuanProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion 
		
		#region Properties
		/// <summary>
		/// Gets or sets the connection string to be used when connecting to the underlying database.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get {return _connectionString; }
			set {_connectionString = value; }
		}
		
		/// <summary>
		/// Gets or sets a value indicating wheter the procedure call is done throught a stored procedure or an sql statement.
		/// </summary>
		/// <value>The boolean value.</value>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure; }
			set {_useStoredProcedure = value; }
		}

		/// <summary>
		/// Gets or sets the invariant name of the data provider.
		/// </summary>
		/// <value>The provider invariant name.</value>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName; }
			set {_providerInvariantName = value; }
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		public override bool Delete(TransactionManager transactionManager, int _id)
		{
			// execute the sp in a SqlDatabase object
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ChiTietLichTuan_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Id", System.Data.DbType.Int32, _id);
										
			OnDataRequesting(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string key = CALRILIO.Entities.EntityLocator.ConstructKeyFromPkItems(typeof(ChiTietLichTuan), _id);
				EntityManager.StopTracking(key);
			}
		
			OnDataRequested(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "Delete"));
			
			if (results == 0)
			{
				return false;
				
			}
				
			commandWrapper = null;
			return (Convert.ToBoolean(results));
		}
	

		#endregion 
		
		#region Find Methods

		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the condition for the rows returned.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of <c>ChiTietLichTuan</c> class.</returns>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		public override CALRILIO.Entities.TList<ChiTietLichTuan> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			
			if (whereClause.IndexOf(";") > -1) return new CALRILIO.Entities.TList<ChiTietLichTuan>();
						
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create Command
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ChiTietLichTuan_Find", _useStoredProcedure);
			
			// Search criteria
			bool _searchUsingOR = false;
			if (whereClause.IndexOf(" OR ") > 0)
				_searchUsingOR = true;
				
			database.AddInParameter(commandWrapper, "@SearchUsingOR", System.Data.DbType.Boolean, _searchUsingOR);
			database.AddInParameter(commandWrapper, "@Id", System.Data.DbType.Int32, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLichTuan", System.Data.DbType.Int32, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Thu", System.Data.DbType.Int32, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Ngay", System.Data.DbType.DateTime, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ThoiGian", System.Data.DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NoiDung", System.Data.DbType.String, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ThanhPhan", System.Data.DbType.String, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiaDiem", System.Data.DbType.String, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ChuTri", System.Data.DbType.String, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NgayCapNhat", System.Data.DbType.DateTime, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TrangThai", System.Data.DbType.Boolean, System.DBNull.Value);
			
				// replace all " AND " with a pipe "|" in our whereClause
				whereClause = whereClause.Replace(" AND ", "|")
											.Replace(" OR ", "|");

				// split the whereClause using the pipe
				string [] whereConditions = whereClause.ToLower().Split('|');
				char[] equalToArray = {'='};
				char[] singleQuoteArray = {'\''};
				foreach (string condition in whereConditions)
					{
						if (condition.Trim().StartsWith("id ") || condition.Trim().StartsWith("id="))
							{
								database.SetParameterValue(commandWrapper, "@Id", condition.Trim().Remove(0, 2).Trim().TrimStart(equalToArray).Trim().Trim(singleQuoteArray));
							}
							
						else if (condition.Trim().StartsWith("idlichtuan ") || condition.Trim().StartsWith("idlichtuan="))
							{
								database.SetParameterValue(commandWrapper, "@IdLichTuan", condition.Trim().Remove(0, 10).Trim().TrimStart(equalToArray).Trim().Trim(singleQuoteArray));
							}
							
						else if (condition.Trim().StartsWith("thu ") || condition.Trim().StartsWith("thu="))
							{
								database.SetParameterValue(commandWrapper, "@Thu", condition.Trim().Remove(0, 3).Trim().TrimStart(equalToArray).Trim().Trim(singleQuoteArray));
							}
							
						else if (condition.Trim().StartsWith("ngay ") || condition.Trim().StartsWith("ngay="))
							{
								database.SetParameterValue(commandWrapper, "@Ngay", condition.Trim().Remove(0, 4).Trim().TrimStart(equalToArray).Trim().Trim(singleQuoteArray));
							}
							
						else if (condition.Trim().StartsWith("thoigian ") || condition.Trim().StartsWith("thoigian="))
							{
								database.SetParameterValue(commandWrapper, "@ThoiGian", condition.Trim().Remove(0, 8).Trim().TrimStart(equalToArray).Trim().Trim(singleQuoteArray));
							}
							
						else if (condition.Trim().StartsWith("noidung ") || condition.Trim().StartsWith("noidung="))
							{
								database.SetParameterValue(commandWrapper, "@NoiDung", condition.Trim().Remove(0, 7).Trim().TrimStart(equalToArray).Trim().Trim(singleQuoteArray));
							}
							
						else if (condition.Trim().StartsWith("thanhphan ") || condition.Trim().StartsWith("thanhphan="))
							{
								database.SetParameterValue(commandWrapper, "@ThanhPhan", condition.Trim().Remove(0, 9).Trim().TrimStart(equalToArray).Trim().Trim(singleQuoteArray));
							}
							
						else if (condition.Trim().StartsWith("diadiem ") || condition.Trim().StartsWith("diadiem="))
							{
								database.SetParameterValue(commandWrapper, "@DiaDiem", condition.Trim().Remove(0, 7).Trim().TrimStart(equalToArray).Trim().Trim(singleQuoteArray));
							}
							
						else if (condition.Trim().StartsWith("chutri ") || condition.Trim().StartsWith("chutri="))
							{
								database.SetParameterValue(commandWrapper, "@ChuTri", condition.Trim().Remove(0, 6).Trim().TrimStart(equalToArray).Trim().Trim(singleQuoteArray));
							}
							
						else if (condition.Trim().StartsWith("ngaycapnhat ") || condition.Trim().StartsWith("ngaycapnhat="))
							{
								database.SetParameterValue(commandWrapper, "@NgayCapNhat", condition.Trim().Remove(0, 11).Trim().TrimStart(equalToArray).Trim().Trim(singleQuoteArray));
							}
							
						else if (condition.Trim().StartsWith("trangthai ") || condition.Trim().StartsWith("trangthai="))
							{
								database.SetParameterValue(commandWrapper, "@TrangThai", condition.Trim().Remove(0, 9).Trim().TrimStart(equalToArray).Trim().Trim(singleQuoteArray));
							}
							
						else
							{
								throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + condition);
							}
					}
			
			System.Data.IDataReader reader = null;
			CALRILIO.Entities.TList<ChiTietLichTuan> rows = new CALRILIO.Entities.TList<ChiTietLichTuan>();
			
			try
			{
				OnDataRequesting(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
			
				CALRILIO.Data.Bases.ChiTietLichTuanProviderBaseCore.Fill(reader, rows, start, pageLength);
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally 
			{
				if (reader != null) reader.Close();	
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Returns Rows from the DataSource based on a parameterized filter.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="parameters">A collection of <see cref="Filters"/> objects representing the WHERE clause of the Select statement.</param>
		/// <param name="orderBy">A string representing the Order By clause of the Select statement.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of <c>ChiTietLichTuan</c> class.</returns>
		public override CALRILIO.Entities.TList<ChiTietLichTuan> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection whereParameters = null;
			if (parameters == null) whereParameters = new SqlFilterParameterCollection(); else whereParameters = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			//create the command object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ChiTietLichTuan_Find_Dynamic", typeof(ChiTietLichTuanColumn), whereParameters, orderBy, start , pageLength);
		
			for (int i = 0; i < whereParameters.Count; i ++)
			{
				SqlFilterParameter filter = whereParameters[i];
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			 
			 CALRILIO.Entities.TList<ChiTietLichTuan> rows = new CALRILIO.Entities.TList<ChiTietLichTuan>();
			 
			// get a typed resultset
			System.Data.IDataReader reader = null;
			
			try
			{
				// execute command 
				OnDataRequesting(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				CALRILIO.Data.Bases.ChiTietLichTuanProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader !=  null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion 
		
		#region Get By Index Methods
		
		/// <summary>
		/// Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of <c>ChiTietLichTuan</c> class.</returns>
		public override CALRILIO.Entities.TList<ChiTietLichTuan> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			// execute the sp in a SqlDatabase object
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ChiTietLichTuan_Get_List", _useStoredProcedure);
			System.Data.IDataReader reader = null;
			CALRILIO.Entities.TList<ChiTietLichTuan> rows = new CALRILIO.Entities.TList<ChiTietLichTuan>();
						
			try
			{
				// execute query
				OnDataRequesting(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "GetAll", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				CALRILIO.Data.Bases.ChiTietLichTuanProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally 
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;			
		}
		
		/// <summary>
		/// Gets a page of rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the condition for the rows returned.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of <c>ChiTietLichTuan</c> class.</returns>
		public override CALRILIO.Entities.TList<ChiTietLichTuan> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ChiTietLichTuan_GetPaged", _useStoredProcedure);
			
			if(commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			database.AddInParameter(commandWrapper, "@WhereClause", System.Data.DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", System.Data.DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", System.Data.DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", System.Data.DbType.Int32, pageLength);
			
			System.Data.IDataReader reader = null;
			CALRILIO.Entities.TList<ChiTietLichTuan> rows = new CALRILIO.Entities.TList<ChiTietLichTuan>();
			
			try
			{
				OnDataRequesting(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "GetPaged", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				CALRILIO.Data.Bases.ChiTietLichTuanProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "GetPaged", rows));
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

		/// <summary>
		/// Gets rows from the datasource that belong to the given weekly schedule.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLichTuan">Idlichtuan.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of <c>ChiTietLichTuan</c> class.</returns>
		public override CALRILIO.Entities.TList<ChiTietLichTuan> GetByIdLichTuan(TransactionManager transactionManager, int _idLichTuan, int start, int pageLength, out int count)
		{
			// execute the sp in a SqlDatabase object
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ChiTietLichTuan_GetByIdLichTuan", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdLichTuan", System.Data.DbType.Int32, _idLichTuan);
			System.Data.IDataReader reader = null;
			CALRILIO.Entities.TList<ChiTietLichTuan> rows = new CALRILIO.Entities.TList<ChiTietLichTuan>();
						
			try
			{
				// execute query
				OnDataRequesting(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "GetByIdLichTuan", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				CALRILIO.Data.Bases.ChiTietLichTuanProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "GetByIdLichTuan", rows));
			}
			finally 
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;			
		}
        
		/// <summary>
		/// Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the <c>ChiTietLichTuan</c> class.</returns>
		public override CALRILIO.Entities.ChiTietLichTuan GetById(TransactionManager transactionManager, int _id, int start, int pageLength, out int count)
		{
			// execute the sp in a SqlDatabase object
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ChiTietLichTuan_GetById", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Id", System.Data.DbType.Int32, _id);
			System.Data.IDataReader reader = null;
			CALRILIO.Entities.TList<ChiTietLichTuan> rows = new CALRILIO.Entities.TList<ChiTietLichTuan>();
						
			try
			{
				// execute query
				OnDataRequesting(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "GetById", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				CALRILIO.Data.Bases.ChiTietLichTuanProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "GetById", rows));
			}
			finally 
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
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

		#region BulkInsert

		/// <summary>
		/// BulkInsert allows you to perform a SqlBulkCopy operation on a collection of ChiTietLichTuan
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">TList&lt;ChiTietLichTuan&gt; to insert</param>
		public override void BulkInsert(TransactionManager transactionManager, CALRILIO.Entities.TList<ChiTietLichTuan> entities)
		{
			SqlBulkCopy bulkCopy = null;
			if ( transactionManager != null && transactionManager.IsOpen )
			{
				SqlConnection sqlConn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(sqlConn, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints); 
			}
			
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "ChiTietLichTuan";
			
			DataTable dataTable = new DataTable();
			
			DataColumn dataColumn;
			
			dataColumn = dataTable.Columns.Add("Id", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdLichTuan", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("Thu", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("Ngay", typeof(System.DateTime));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("ThoiGian", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("NoiDung", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("ThanhPhan", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("DiaDiem", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("ChuTri", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("NgayCapNhat", typeof(System.DateTime));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("TrangThai", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			
			
			bulkCopy.ColumnMappings.Add("Id", "Id" );
			bulkCopy.ColumnMappings.Add("IdLichTuan", "IdLichTuan" );
			bulkCopy.ColumnMappings.Add("Thu", "Thu" );
			bulkCopy.ColumnMappings.Add("Ngay", "Ngay" );
			bulkCopy.ColumnMappings.Add("ThoiGian", "ThoiGian" );
			bulkCopy.ColumnMappings.Add("NoiDung", "NoiDung" );
			bulkCopy.ColumnMappings.Add("ThanhPhan", "ThanhPhan" );
			bulkCopy.ColumnMappings.Add("DiaDiem", "DiaDiem" );
			bulkCopy.ColumnMappings.Add("ChuTri", "ChuTri" );
			bulkCopy.ColumnMappings.Add("NgayCapNhat", "NgayCapNhat" );
			bulkCopy.ColumnMappings.Add("TrangThai", "TrangThai" );
			
			foreach (ChiTietLichTuan entity in entities)
			{
				if (entity.EntityState != EntityState.Added) continue;
		
				DataRow row = dataTable.NewRow();
				
				row["Id"] = entity.Id;
				row["IdLichTuan"] = entity.IdLichTuan;
				row["Thu"] = entity.Thu;
				row["Ngay"] = entity.Ngay;
				row["ThoiGian"] = entity.ThoiGian;
				row["NoiDung"] = entity.NoiDung;
				row["ThanhPhan"] = entity.ThanhPhan;
				row["DiaDiem"] = entity.DiaDiem;
				row["ChuTri"] = entity.ChuTri;
				row["NgayCapNhat"] = entity.NgayCapNhat;
				row["TrangThai"] = entity.TrangThai;
				
				dataTable.Rows.Add(row);
			}

			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			// Always accept our changes.
			foreach (ChiTietLichTuan entity in entities)
			{
				if (entity.EntityState != EntityState.Added) continue;
			
				entity.AcceptChanges();
			}
		}
		#endregion BulkInsert

		#region Insert Methods
		
		/// <summary>
		/// Inserts a CALRILIO.Entities.ChiTietLichTuan object into the database using a stored procedure.
		/// After inserting, the CALRILIO.Entities.ChiTietLichTuan Primary Key Property will be updated.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">CALRILIO.Entities.ChiTietLichTuan object to insert.</param>
		/// <returns>true if the save operation is successful; false otherwise.</returns>
		public override bool Insert(TransactionManager transactionManager, CALRILIO.Entities.ChiTietLichTuan entity)
		{
			// create the command object
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ChiTietLichTuan_Insert", _useStoredProcedure);
			
			database.AddOutParameter(commandWrapper, "@Id", DbType.Int32, 4);
			database.AddInParameter(commandWrapper, "@IdLichTuan", System.Data.DbType.Int32, entity.IdLichTuan);
			database.AddInParameter(commandWrapper, "@Thu", System.Data.DbType.Int32, entity.Thu);
			database.AddInParameter(commandWrapper, "@Ngay", System.Data.DbType.DateTime, entity.Ngay);
			database.AddInParameter(commandWrapper, "@ThoiGian", System.Data.DbType.AnsiString, entity.ThoiGian);
			database.AddInParameter(commandWrapper, "@NoiDung", System.Data.DbType.String, entity.NoiDung);
			database.AddInParameter(commandWrapper, "@ThanhPhan", System.Data.DbType.String, entity.ThanhPhan);
			database.AddInParameter(commandWrapper, "@DiaDiem", System.Data.DbType.String, entity.DiaDiem);
			database.AddInParameter(commandWrapper, "@ChuTri", System.Data.DbType.String, entity.ChuTri);
			database.AddInParameter(commandWrapper, "@NgayCapNhat", System.Data.DbType.DateTime, entity.NgayCapNhat);
			database.AddInParameter(commandWrapper, "@TrangThai", System.Data.DbType.Boolean, entity.TrangThai);
						
			int results = 0;
			OnDataRequesting(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "Insert", entity));

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			
			object pkVal = database.GetParameterValue(commandWrapper, "@Id");
			entity.Id = (int) pkVal;
			entity.AcceptChanges();
			OnDataRequested(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "Insert", entity));
			
			return (Convert.ToBoolean(results));
		}

		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates the values of a CALRILIO.Entities.ChiTietLichTuan object into the database using a stored procecude
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">CALRILIO.Entities.ChiTietLichTuan object to update.</param>
		/// <returns>true if the operation if successful</returns>
		public override bool Update(TransactionManager transactionManager, CALRILIO.Entities.ChiTietLichTuan entity)
		{
			// create the command object
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ChiTietLichTuan_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Id", System.Data.DbType.Int32, entity.Id);
			database.AddInParameter(commandWrapper, "@IdLichTuan", System.Data.DbType.Int32, entity.IdLichTuan);
			database.AddInParameter(commandWrapper, "@Thu", System.Data.DbType.Int32, entity.Thu);
			database.AddInParameter(commandWrapper, "@Ngay", System.Data.DbType.DateTime, entity.Ngay);
			database.AddInParameter(commandWrapper, "@ThoiGian", System.Data.DbType.AnsiString, entity.ThoiGian);
			database.AddInParameter(commandWrapper, "@NoiDung", System.Data.DbType.String, entity.NoiDung);
			database.AddInParameter(commandWrapper, "@ThanhPhan", System.Data.DbType.String, entity.ThanhPhan);
			database.AddInParameter(commandWrapper, "@DiaDiem", System.Data.DbType.String, entity.DiaDiem);
			database.AddInParameter(commandWrapper, "@ChuTri", System.Data.DbType.String, entity.ChuTri);
			database.AddInParameter(commandWrapper, "@NgayCapNhat", System.Data.DbType.DateTime, entity.NgayCapNhat);
			database.AddInParameter(commandWrapper, "@TrangThai", System.Data.DbType.Boolean, entity.TrangThai);
			
			int results = 0;
			OnDataRequesting(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "Update", entity));
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			if (DataRepository.Provider.EnableEntityTracking) EntityManager.StopTracking(entity.EntityTrackingKey);
			entity.AcceptChanges();
			OnDataRequested(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "Update", entity));
			
			return (Convert.ToBoolean(results));
		}

		#endregion
	}	
	
}
