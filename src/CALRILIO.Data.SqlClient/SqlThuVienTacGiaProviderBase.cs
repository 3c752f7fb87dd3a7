#region using directives

using System;
using System.Xml.XPath;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using CALRILIO.Data.Bases;
using CALRILIO.Data;
using CALRILIO.Entities;

using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
#endregion


namespace CALRILIO.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="ThuVienTacGiaProviderBase"/> implementation.
	/// It exposes all public methods and insulate underlying layers.
	/// </summary>
	/// <remarks>
	/// Access to <see cref="ThuVienTacGia"/> is available defining a concrete Provider that inherits from <c>SqlThuVienTacGiaProviderBase</c> class.
	/// </remarks>
	/// <example>
	/// <code>
	/// using CALRILIO.Data;
	/// using CALRILIO.Data.SqlClient;
	/// using CALRILIO.Entities;
	/// 
	/// namespace CALRILIO.Data.SqlClient
	/// {
	/// 	public partial class ThuVienTacGiaProvider : SqlThuVienTacGiaProviderBase { }
	///	}
	/// </code>
	/// </example>
	public abstract class SqlThuVienTacGiaProviderBase : ThuVienTacGiaProviderBase
	{
        private string _connectionString;
        private bool _useStoredProcedure;
        private string _providerInvariantName;
    	
		#region Constructor

        /// <summary>
        ///  Initializes a new instance of the <see cref="SqlThuVienTacGiaProviderBase"/> class.
        /// </summary>
        public SqlThuVienTacGiaProviderBase() { }
		
        /// <summary>
        ///  Initializes a new instance of the <see cref="SqlThuVienTacGiaProviderBase"/> class.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        /// <param name="useStoredProcedure">True if use stored procedure.</param>
        /// <param name="providerInvariantName">The invariant name of the data provider.</param>
		public SqlThuVienTacGiaProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		
		#endregion
		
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
		/// Gets or sets the use stored procedures.
		/// </summary>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Gets or sets the invariant name of the data provider.
		/// </summary>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_id">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, System.Int32 _id)
		{
			// Creates a new Sql Database
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_TacGia_Delete", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, _id);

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
			// The entity cache is cleared on every delete, even when no row was affected, so a
			// stale cached instance is never returned for this key.
			if (DataRepository.Provider.EnableEntityTracking)
			{
   				string entityTrackKey = EntityLocator.ConstructKeyFromPkItems(typeof(ThuVienTacGia), _id);
				EntityManager.StopTracking(entityTrackKey);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));		
			// A result of 0 affected rows means the key was not found, and the method returns
			// false instead of throwing.
			if (results == 0)
			{
				return false;
			}
			return System.Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods
		
		#region Find Methods
		
		/// <summary>
		/// 	Finds rows in the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="string"/> instance that contains the WHERE clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Gets the total number of records found.</param>
		/// <returns>A <see cref="TList{ThuVienTacGia}"/> object.</returns>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		public override TList<ThuVienTacGia> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// -1 means no total was returned. It is only replaced when a second result set exists
			// and holds a row.
			count = -1;
			
			// Hack
			if (whereClause.IndexOf(";") > -1)
				return new TList<ThuVienTacGia>();
			
			// Creates a new Sql Database
			Database database = new SqlDatabase(_connectionString);
			
			// Gets a wrapper of the stored procedure related to this method.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_TacGia_Find", _useStoredProcedure);
			
			bool SearchUsingOR = false;
			// The search mode is all-or-nothing: a single " OR " anywhere switches the whole query
			// to OR, even if AND also appears. The check is greater than zero, so an " OR " at
			// position 0 is not counted.
			if(whereClause.IndexOf(" OR ") > 0)
				SearchUsingOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, SearchUsingOR);
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, DBNull.Value);
			database.AddInParameter(commandWrapper, "@TenTacGia", DbType.StringFixedLength, DBNull.Value);
			database.AddInParameter(commandWrapper, "@NamSinh", DbType.Int32, DBNull.Value);
			
			// The clause is split on the exact strings " AND " and " OR ", so lowercase operators
			// or operators without surrounding spaces stay inside one segment and hit the
			// ArgumentException below.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// Lowercasing happens after the split, so column names match case-insensitively, but
			// the values passed on, including the author name, are lowercased as well.
			string[] tmpWhere = whereClause.ToLower().Split("|".ToCharArray());
			char[] equalToArray = "=".ToCharArray();
			char[] singleQuoteArray = "'".ToCharArray();
			
			foreach (string wsegment in tmpWhere)
			{
				if (wsegment.Trim().StartsWith("id ") || wsegment.Trim().StartsWith("id="))
				{
					// Removes the 2-character column name, then the "=" and the quotes. For
					// example "id = '5'" gives "5", which is passed as a string into the Int32
					// parameter.
					database.SetParameterValue(commandWrapper, "@Id", wsegment.Trim().Remove(0, 2).Trim().TrimStart(equalToArray).Trim().Trim(singleQuoteArray));
				}
				else if (wsegment.Trim().StartsWith("tentacgia ") || wsegment.Trim().StartsWith("tentacgia="))
				{
					// 9 is the length of "tentacgia". A value like "tentacgia = 'nam'" leaves
					// "nam". A LIKE or other operator is not stripped and goes through as part of
					// the value.
					database.SetParameterValue(commandWrapper, "@TenTacGia", wsegment.Trim().Remove(0, 9).Trim().TrimStart(equalToArray).Trim().Trim(singleQuoteArray));
				}
				else if (wsegment.Trim().StartsWith("namsinh ") || wsegment.Trim().StartsWith("namsinh="))
				{
					// 7 is the length of "namsinh". The remaining text is handed to the Int32
					// parameter without being parsed here.
					database.SetParameterValue(commandWrapper, "@NamSinh", wsegment.Trim().Remove(0, 7).Trim().TrimStart(equalToArray).Trim().Trim(singleQuoteArray));
				}
				else
				throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + wsegment);
			}
			
			IDataReader reader = null;
			TList<ThuVienTacGia> rows = new TList<ThuVienTacGia>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// The start and pageLength paging is applied on the client while filling, so the
				// procedure still returns every matching row.
				ThuVienTacGiaProviderBaseCore.Fill(reader, rows, start, pageLength); 
				
				// As in the other providers, count is read only when NextResult finds a second result
				// (the total), and otherwise it keeps its prior value.
				if (reader.NextResult())
				{ 
					if (reader.Read()) 
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));		
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}

			return rows;
		}
		
		#endregion Find Methods
		
		#region Find Methods - Dynamic

		/// <summary>
		/// 	Retrieves rows from the DataSource on a Dynamic query.
		/// </summary>
		/// <returns>Returns a typed collection of the Entity class.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A list of <see cref="SqlFilterParameter"/> objects to query on.</param>
		/// <param name="orderBy">An expression for the purpose of ordering the records.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Gets the intended total number of records found.</param>
		public override TList<ThuVienTacGia> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection filterParameters = null;
			if(parameters == null)
				filterParameters = new SqlFilterParameterCollection();
			else
				filterParameters = parameters.GetParameters();
			
			// Creates a new Sql Database
			Database database = new SqlDatabase(_connectionString);
			// The filter parameters must be added under the same names the generated command text
			// uses. A null collection is replaced by an empty one so that all rows are returned.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_TacGia_Find_Dynamic", typeof(ThuVienTacGiaColumn), filterParameters, orderBy, start, pageLength);
			
			for (int i = 0; i < filterParameters.Count; i++)
			{
				SqlFilterParameter filterParam = filterParameters[i];
				database.AddInParameter(commandWrapper, filterParam.Name, filterParam.DbType, filterParam.GetValue());
			}
			
			TList<ThuVienTacGia> rows = new TList<ThuVienTacGia>();
			IDataReader reader = null;
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// The paging values were already passed into the generated dynamic command, so
				// every row returned is kept here.
				ThuVienTacGiaProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				
				// The default total is the number of rows filled. It is overwritten only under the
				// same NextResult condition as the other readers.
				count = rows.Count;
				
				if (reader.NextResult())
				{ 
					if (reader.Read()) 
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));		
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}
			
			return rows;
		}

		#endregion Find Methods - Dynamic
		
		#region GetAll Methods

		/// <summary>
		///  Gets All rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Provides the number of rows in the DataSource.</param>
		/// <returns>A TList of ThuVienTacGia objects.</returns>
		public override TList<ThuVienTacGia> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			// Creates a new Sql Database
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_TacGia_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<ThuVienTacGia> rows = new TList<ThuVienTacGia>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				ThuVienTacGiaProviderBaseCore.Fill(reader, rows, start, pageLength); 
				count = -1; 
				if (reader.NextResult())
				{ 
					if (reader.Read()) 
					{ 
						count = reader.GetInt32(0); 
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));		
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}
			
			return rows;
		}
		
		/// <summary>
		/// 	Gets All rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query.</param> 
		/// <param name="orderBy">A <see cref="string"/> instance that contains the ORDER BY clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Provides the number of rows in the DataSource.</param>
		/// <returns>A TList of ThuVienTacGia objects.</returns>
		public override TList<ThuVienTacGia> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			// Creates a new Sql Database
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_TacGia_GetPaged", _useStoredProcedure);
			
			// Append part of a new guid to the page index placeholder in the command text to keep statements unique
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0,8));
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// "start" is passed as a page index, not as a row offset, so the server does the
			// paging and the result is filled in full below.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			IDataReader reader = null;
			TList<ThuVienTacGia> rows = new TList<ThuVienTacGia>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				ThuVienTacGiaProviderBaseCore.Fill(reader, rows, 0, int.MaxValue); 
				count = rows.Count;
				
				if (reader.NextResult())
				{ 
					if (reader.Read()) 
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));		
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}
			return rows;
		}
		#endregion GetAll
		#region GetById Methods

		/// <summary>
		/// 	Gets rows from the datasource based on the Id key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Provides the number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override ThuVienTacGia GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength, out int count)
		{
			// Creates a new Sql Database
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_TacGia_GetById", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, _id);
			
			IDataReader reader = null;
			TList<ThuVienTacGia> rows = new TList<ThuVienTacGia>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetById", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// The primary key lookup should give at most one row. Passing start or pageLength
				// values that skip it makes the method return null even though the row exists.
				ThuVienTacGiaProviderBaseCore.Fill(reader, rows, start, pageLength); 
				count = -1; 
				if (reader.NextResult())
				{ 
					if (reader.Read()) 
					{ 
						count = reader.GetInt32(0); 
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetById", rows));		
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}
			
			// Exactly one row returns the entity and zero rows returns null. More than one row
			// means the key is not unique and raises a DataException.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null;
			}
		
			throw new DataException("Cannot find the unique instance of the class.");                
		}
		#endregion GetById Methods
	
		#region Bulk Insert

		/// <summary>
		/// Bulk Inserts all new entities to the data source.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, TList<ThuVienTacGia> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// A closed or absent transaction manager makes the bulk copy open its own connection,
			// so the rows are then committed outside any caller transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// Automatically enlist this connection in the active Transaction and TransactionScope if any.
				SqlConnection con = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tx = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy. If
				// one is broken, WriteToServer throws and no entity is marked as accepted.
				bulkCopy = new SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints, tx);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// This allows 6 minutes for the whole copy before a timeout.
			bulkCopy.BulkCopyTimeout = 360; // in seconds
			
			bulkCopy.DestinationTableName = "ThuVien_TacGia";
			
			DataTable table = new DataTable();
			
			// Id is copied in explicitly. Without the KeepIdentity option, the server still
			// assigns identity values if the column is an identity, and the Id values on the
			// entities are not updated.
			DataColumn colId = table.Columns.Add("Id", typeof(System.Int32));
			colId.AllowDBNull = false;
			
			DataColumn colTenTacGia = table.Columns.Add("TenTacGia", typeof(System.String));
			colTenTacGia.AllowDBNull = false;
			
			DataColumn colNamSinh = table.Columns.Add("NamSinh", typeof(System.Int32));
			colNamSinh.AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("Id", "Id");
			bulkCopy.ColumnMappings.Add("TenTacGia", "TenTacGia");
			bulkCopy.ColumnMappings.Add("NamSinh", "NamSinh");
			foreach (ThuVienTacGia entity in entities)
			{
				// Only entities in the Added state are copied, so modified or deleted entities in
				// the same list are skipped silently.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				
				DataRow row = table.NewRow();
				
				row["Id"] = entity.Id;
row["TenTacGia"] = entity.TenTacGia;
				if (entity.NamSinh.HasValue)
					row["NamSinh"] = entity.NamSinh;
else
row["NamSinh"] = System.DBNull.Value;
				
				
				table.Rows.Add(row);
			}
			
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Added entities are marked accepted only after WriteToServer succeeds, so a failed
			// copy leaves their state unchanged for a retry.
			foreach (ThuVienTacGia entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				// Accept Change
				entity.AcceptChanges();
			}
		}

		#endregion
		
		#region InsertMethods
		/// <summary>
		///  Inserts a CALRILIO.Entities.ThuVienTacGia object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A CALRILIO.Entities.ThuVienTacGia object.</param>
		/// <remarks>
		///  This methods insert a row Into the Source using the set values of the Entity
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, ThuVienTacGia entity)
		{

			// Creates a new Sql Database
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_TacGia_Insert", _useStoredProcedure);
			
			// The size is 4 bytes, matching Int32. The procedure fills in the new key, which is
			// copied back onto the entity after the call.
			database.AddOutParameter (commandWrapper, "@Id", DbType.Int32, 4);
			database.AddInParameter(commandWrapper, "@TenTacGia", DbType.StringFixedLength, entity.TenTacGia);
			database.AddInParameter(commandWrapper, "@NamSinh", DbType.Int32, entity.NamSinh.HasValue ? (object)entity.NamSinh : System.DBNull.Value);

			int results= 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Retrieve output parameter value
			object tmpId = database.GetParameterValue(commandWrapper, "@Id");
			// The cast assumes the procedure set @Id. If the output is DBNull, the cast throws an
			// InvalidCastException after the row may already have been written.
			entity.Id = (int)(tmpId);
			

			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The return value is true when at least one row was affected, as reported by the
			// procedure.
			return System.Convert.ToBoolean(results);
		}	
		#endregion
		
		#region UpdateMethods

		/// <summary>
		///  Updates a CALRILIO.Entities.ThuVienTacGia object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A CALRILIO.Entities.ThuVienTacGia object.</param>
		/// <remarks>
		///  This methods update a row Into the Source using the set values of the Entity
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, ThuVienTacGia entity)
		{
			
			// Creates a new Sql Database
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_TacGia_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, entity.Id);
			// StringFixedLength maps to a fixed-length character type, so names may come back
			// padded with trailing spaces when read later.
			database.AddInParameter(commandWrapper, "@TenTacGia", DbType.StringFixedLength, entity.TenTacGia);
			database.AddInParameter(commandWrapper, "@NamSinh", DbType.Int32, entity.NamSinh.HasValue ? (object)entity.NamSinh : System.DBNull.Value);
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
			// The cached copy is dropped so that later reads by key load the updated values
			// instead of the old tracked instance.
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);

			// AcceptChanges runs even when results is 0 (no row matched the Id), so the entity
			// looks saved while the method returns false.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return System.Convert.ToBoolean(results);
		}		
		#endregion UpdateMethods
		
	}
}
