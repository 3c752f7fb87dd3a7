#region Using directives

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;


using CALRILIO.Entities;
using CALRILIO.Data.Bases;
#endregion

namespace CALRILIO.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="SqlThuVienTaiLieuProviderBase"/> implementation.
	/// It exposes methods to retrieve and persist data in the underlying datasource.
	/// </summary>
	public abstract class SqlThuVienTaiLieuProviderBase : CALRILIO.Data.Bases.ThuVienTaiLieuProviderBase
	{
		#region Private Fields
		private string _connectionString = null;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlThuVienTaiLieuProviderBase"/> class.
		/// </summary>
		public SqlThuVienTaiLieuProviderBase() {}

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlThuVienTaiLieuProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">Connection string.</param>
		/// <param name="useStoredProcedure">useStoredProcedure.</param>
		/// <param name="providerInvariantName">Provider invariant name. Not used.</param>
		public SqlThuVienTaiLieuProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}

		#endregion

		/// <summary>
		///	Gets or sets the connectionString.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		/// <summary>
		///	Gets or sets the UseStoredProcedure.
		/// </summary>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		/// <summary>
		///	Gets or sets the ProviderInvariantName.
		/// </summary>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		
		#region Delete Methods

		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>	
		///		This method exec <c>dbo.ThuVien_TaiLieu_Delete</c> stored procedure and returns <c>True</c> if succeeds.
		/// </remarks>
		public override bool Delete(TransactionManager transactionManager, int _id)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_TaiLieu_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, _id);
			
			this.OnDataRequesting(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			if(DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(ThuVienTaiLieu), _id);
				EntityManager.StopTracking(entityKey);
			}
			
			this.OnDataRequested(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "Delete"));
			
			if (!(results == 0))
			{
				commandWrapper = null;
				return System.Convert.ToBoolean(results);
			}
			
			return false;
		}

		#endregion Delete Methods

		#region Find Methods

		/// <summary>
		///	Gets all rows from the data source using a filter.  
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Contains the parameters to be used in the search. The format of the paramaters are:
		///             ParameterName1=Value1 AND/OR ParameterName2=Value2 AND/OR ...</param>
		/// <param name="start">A <see cref="int"/> Integer value specifying the record at which to start the page.</param>
		/// <param name="pageLength">A <see cref="int"/> Integer value specifying how many records to be returned in the page.</param>
		/// <param name="count">Total item count, this param is on output only</param>
		/// <returns>Returns a typed collection of <see cref="CALRILIO.Entities.ThuVienTaiLieu"/> objects.</returns>
		public override CALRILIO.Entities.TList<ThuVienTaiLieu> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			//Criteria Format should be:
			//ParameterName1=Value1 AND ParameterName2=Value2 OR ParameterName3 = Value3
			if(whereClause.IndexOf(";") > -1) return new TList<ThuVienTaiLieu>();
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_TaiLieu_Find", _useStoredProcedure);

			//default to false
			bool searchUsingOR = false;
			//if the OR keyword is found, assume an OR operation
			if(whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;
			
			database.AddInParameter(commandWrapper, "@SearchUsingOR", System.Data.DbType.Boolean, searchUsingOR);
			
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTacGia", DbType.Int32, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TenTaiLieu", DbType.String, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Loai", DbType.String, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NgayCapNhat", DbType.DateTime, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TrangThai", DbType.Boolean, System.DBNull.Value);
			
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			string[] parts = whereClause.ToLower().Split('|');
			char[] equalToArray = new[] { '=' };
			char[] singleQuoteArray = new [] { '\'' };
			foreach (string part in parts)
			{
				if (part.Trim().StartsWith("id ")||part.Trim().StartsWith("id="))
				{
					database.SetParameterValue(commandWrapper, "@Id", part.Trim().Remove(0,2).Trim().TrimStart(equalToArray).Trim().Trim(singleQuoteArray));
				}
				else if (part.Trim().StartsWith("idtacgia ")||part.Trim().StartsWith("idtacgia="))
				{
					database.SetParameterValue(commandWrapper, "@IdTacGia", part.Trim().Remove(0,8).Trim().TrimStart(equalToArray).Trim().Trim(singleQuoteArray));
				}
				else if (part.Trim().StartsWith("tentailieu ")||part.Trim().StartsWith("tentailieu="))
				{
					database.SetParameterValue(commandWrapper, "@TenTaiLieu", part.Trim().Remove(0,10).Trim().TrimStart(equalToArray).Trim().Trim(singleQuoteArray));
				}
				else if (part.Trim().StartsWith("loai ")||part.Trim().StartsWith("loai="))
				{
					database.SetParameterValue(commandWrapper, "@Loai", part.Trim().Remove(0,4).Trim().TrimStart(equalToArray).Trim().Trim(singleQuoteArray));
				}
				else if (part.Trim().StartsWith("ngaycapnhat ")||part.Trim().StartsWith("ngaycapnhat="))
				{
					database.SetParameterValue(commandWrapper, "@NgayCapNhat", part.Trim().Remove(0,11).Trim().TrimStart(equalToArray).Trim().Trim(singleQuoteArray));
				}
				else if (part.Trim().StartsWith("trangthai ")||part.Trim().StartsWith("trangthai="))
				{
					database.SetParameterValue(commandWrapper, "@TrangThai", part.Trim().Remove(0,9).Trim().TrimStart(equalToArray).Trim().Trim(singleQuoteArray));
				}
				else throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + part);
			}
			IDataReader reader = null;
			
			TList<ThuVienTaiLieu> rows = new TList<ThuVienTaiLieu>();
			try {
				this.OnDataRequesting(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				
				CALRILIO.Data.Bases.ThuVienTaiLieuProviderBaseCore.Fill(reader,rows,start,pageLength);
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						// this is our total record count
						count = reader.GetInt32(0);
					} 
				}
				this.OnDataRequested(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "Find", rows)); 
			}
			finally
			{
				if (!(reader == null)) reader.Close();
				commandWrapper = null;
			}
						
			return rows;
		}

		/// <summary>
		///	Gets all rows from the data source using a dynamic filter
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">An <see cref="SqlFilterParameterCollection"/> collection with a list of filters to use.</param>
		/// <param name="orderBy">An Expression to order by</param>
		/// <param name="start">A <see cref="int"/> Integer value specifying the record at which to start the page.</param>
		/// <param name="pageLength">A <see cref="int"/> Integer value specifying how many records to be returned in the page.</param>
		/// <param name="count">Total item count, this param is on output only</param>
		/// <returns>Returns a typed collection of <see cref="CALRILIO.Entities.ThuVienTaiLieu"/> objects.</returns>
		public override CALRILIO.Entities.TList<ThuVienTaiLieu> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection myParams = null;
			if(parameters == null)
				myParams = new SqlFilterParameterCollection();
			else
				myParams = parameters.GetParameters();
				
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			
			DbCommand commandWrapper =  StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_TaiLieu_Find_Dynamic", typeof(ThuVienTaiLieuColumn), myParams, orderBy, start , pageLength);
				
			// generates the dynamic filter
			for (int i = 0; i < myParams.Count; i++)
			{
				SqlFilterParameter param = myParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			TList<ThuVienTaiLieu> rows = new TList<ThuVienTaiLieu>();
			IDataReader reader = null;
			
			try 
			{
				this.OnDataRequesting(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				
				CALRILIO.Data.Bases.ThuVienTaiLieuProviderBaseCore.Fill(reader,rows,0, int.MaxValue);
				count = rows.Count;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						// this is our total record count
						count = reader.GetInt32(0);
					} 
				}
				this.OnDataRequested(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// Close the IDataReader object
				if (! (reader == null)) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		///	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">A <see cref="int"/> Integer value specifying the record at which to start the page.</param>
		/// <param name="pageLength">A <see cref="int"/> Integer value specifying how many records to be returned in the page.</param>
		/// <param name="count">Total item count, this param is on output only</param>
		/// <remarks>
		///		This method exec <c>dbo.ThuVien_TaiLieu_Get_List</c> stored procedure.
		/// </remarks>
		/// <returns>A <see cref="TList{T}"/> containing the results</returns>
		public override CALRILIO.Entities.TList<ThuVienTaiLieu> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_TaiLieu_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;

			TList<ThuVienTaiLieu> rows = new TList<ThuVienTaiLieu>();
			try
			{
				this.OnDataRequesting(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "GetAll", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

			
				CALRILIO.Data.Bases.ThuVienTaiLieuProviderBaseCore.Fill(reader,rows,start,pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						// this is our total record count
						count = reader.GetInt32(0);
					} 
				}
				this.OnDataRequested(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (!(reader == null)) reader.Close();
				commandWrapper = null;
			}				
			return rows;
		}
		
		/// <summary>
		///	Gets a page of rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Contains the parameters to be used in the search. The format of the paramaters is:
		///             ParameterName1=Value1 AND ParameterName2=Value2 AND ...</param>
		/// <param name="orderBy">Contains the parameters for the order of the records. The format of the paramaters is:
		///             ParameterName1 ASC|DESC, ParameterName2 ASC|DESC, ...</param>
		/// <param name="start">A <see cref="int"/> Integer value specifying the record at which to start the page.</param>
		/// <param name="pageLength">A <see cref="int"/> Integer value specifying how many records to be returned in the page.</param>
		/// <param name="count">Total item count, this param is on output only</param>
		/// <returns>A <see cref="TList{T}"/> containing the results</returns>
		public override CALRILIO.Entities.TList<ThuVienTaiLieu> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_TaiLieu_GetPaged", _useStoredProcedure);
			
			// We need to guarantee unique temp table name for each concurrent call
			if(commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<ThuVienTaiLieu> rows = new TList<ThuVienTaiLieu>();
			try
			{
				this.OnDataRequesting(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "GetPaged", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

			
				CALRILIO.Data.Bases.ThuVienTaiLieuProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						// this is our total record count
						count = reader.GetInt32(0);
					} 
				}
				this.OnDataRequested(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "GetPaged", rows));
			}
			catch(Exception)
			{
				throw;
			}
			finally
			{
				// Close the IDataReader object
				if (!(reader == null)) reader.Close();
				commandWrapper = null;
			}
			return rows;
		} 

		/// <summary>
		/// 	Gets rows from the datasource based on the 'IdTacGia' foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTacGia">.</param>
		/// <param name="start">A <see cref="int"/> Integer value specifying the record at which to start the page.</param>
		/// <param name="pageLength">A <see cref="int"/> Integer value specifying how many records to be returned in the page.</param>
		/// <param name="count">Total item count, this param is on output only</param>
		/// <returns>Returns a typed collection of <see cref="CALRILIO.Entities.ThuVienTaiLieu"/> objects.</returns>
		public override CALRILIO.Entities.TList<ThuVienTaiLieu> GetByIdTacGia(TransactionManager transactionManager, int _idTacGia, int start, int pageLength, out int count)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_TaiLieu_GetByIdTacGia", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdTacGia", DbType.Int32, _idTacGia);
			
			IDataReader reader = null;
			TList<ThuVienTaiLieu> rows = new TList<ThuVienTaiLieu>();
			try
			{
				this.OnDataRequesting(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "GetByIdTacGia", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

			
				CALRILIO.Data.Bases.ThuVienTaiLieuProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						// this is our total record count
						count = reader.GetInt32(0);
					} 
				}
				this.OnDataRequested(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "GetByIdTacGia", rows));
			}
			finally
			{
				if (!(reader == null)) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the 'Id' index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">.</param>
		/// <param name="start">A <see cref="int"/> Integer value specifying the record at which to start the page.</param>
		/// <param name="pageLength">A <see cref="int"/> Integer value specifying how many records to be returned in the page.</param>
		/// <param name="count">Total item count, this param is on output only</param>
		/// <returns>Returns an instance of the <see cref="CALRILIO.Entities.ThuVienTaiLieu"/> class.</returns>
		public override CALRILIO.Entities.ThuVienTaiLieu GetById(TransactionManager transactionManager, int _id, int start, int pageLength, out int count)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_TaiLieu_GetById", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, _id);
			
			IDataReader reader = null;
			TList<ThuVienTaiLieu> rows = new TList<ThuVienTaiLieu>();
			try
			{
				this.OnDataRequesting(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "GetById", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

			
				CALRILIO.Data.Bases.ThuVienTaiLieuProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						// this is our total record count
						count = reader.GetInt32(0);
					} 
				}
				this.OnDataRequested(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "GetById", rows));
			}
			finally
			{
				if (!(reader == null)) reader.Close();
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
		/// Copies the newly added <c>ThuVienTaiLieu</c> entities of a list to the destination table using the SqlBulkCopy class. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities"></param>
		public override void BulkInsert(TransactionManager transactionManager, CALRILIO.Entities.TList<ThuVienTaiLieu> entities)
		{
			SqlBulkCopy copy = null;
			if(transactionManager != null && transactionManager.IsOpen)
			{	
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tx = transactionManager.TransactionObject as SqlTransaction;
				copy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tx);
			}
			else
			{
				copy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			copy.BulkCopyTimeout = 360;
			copy.DestinationTableName = "ThuVien_TaiLieu";
			
			//Create DataTable which will be used as source
			DataTable dataSource = new DataTable();
			DataColumn column = null;
			column = dataSource.Columns.Add("Id", typeof(int));
			column.AllowDBNull = false;
			column = dataSource.Columns.Add("IdTacGia", typeof(int));
			column.AllowDBNull = false;
			column = dataSource.Columns.Add("TenTaiLieu", typeof(string));
			column.AllowDBNull = false;
			column = dataSource.Columns.Add("Loai", typeof(string));
			column.AllowDBNull = true;
			column = dataSource.Columns.Add("NgayCapNhat", typeof(System.DateTime));
			column.AllowDBNull = false;
			column = dataSource.Columns.Add("TrangThai", typeof(bool));
			column.AllowDBNull = false;
			
			//Add Column Mappings to SqlBulkCopy instance using each column name defined in the DataTable
			copy.ColumnMappings.Add("Id", "Id");
			copy.ColumnMappings.Add("IdTacGia", "IdTacGia");
			copy.ColumnMappings.Add("TenTaiLieu", "TenTaiLieu");
			copy.ColumnMappings.Add("Loai", "Loai");
			copy.ColumnMappings.Add("NgayCapNhat", "NgayCapNhat");
			copy.ColumnMappings.Add("TrangThai", "TrangThai");

			foreach(ThuVienTaiLieu entity in entities)
			{
				if(entity.EntityState != EntityState.Added) continue;
				DataRow row = dataSource.NewRow();
				row["Id"] = entity.Id;
				row["IdTacGia"] = entity.IdTacGia;
				row["TenTaiLieu"] = entity.TenTaiLieu;
				row["Loai"] = entity.Loai;
				row["NgayCapNhat"] = entity.NgayCapNhat;
				row["TrangThai"] = entity.TrangThai;

				dataSource.Rows.Add(row);
			}
			try
			{
				copy.WriteToServer(dataSource);
			}
			finally
			{
				copy.Close();
			}
			
			foreach(ThuVienTaiLieu entity in entities)
			{
				if(entity.EntityState != EntityState.Added) continue;
				entity.AcceptChanges();
			}
		}
		#endregion

		#region Insert Methods

		/// <summary>
		///		Inserts a CALRILIO.Entities.ThuVienTaiLieu object into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Row to insert</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>
		///		This method executes <c>dbo.ThuVien_TaiLieu_Insert</c>. The updated properties are: Id.
		///		After the operation, the AcceptChanges() method is called to commit the changed properties and set the EntityState to UNCHANGED.
		/// </remarks>
		public override bool Insert(TransactionManager transactionManager, CALRILIO.Entities.ThuVienTaiLieu entity)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_TaiLieu_Insert", _useStoredProcedure);
			
			database.AddOutParameter(commandWrapper, "@Id", DbType.Int32, 4);
			database.AddInParameter(commandWrapper, "@IdTacGia", DbType.Int32, entity.IdTacGia);
			database.AddInParameter(commandWrapper, "@TenTaiLieu", DbType.String, entity.TenTaiLieu);
			database.AddInParameter(commandWrapper, "@Loai", DbType.String, entity.Loai);
			database.AddInParameter(commandWrapper, "@NgayCapNhat", DbType.DateTime, entity.NgayCapNhat);
			database.AddInParameter(commandWrapper, "@TrangThai", DbType.Boolean, entity.TrangThai);

			int results = 0;

			this.OnDataRequesting(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "Insert", entity));
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			
			object pkVal = database.GetParameterValue(commandWrapper, "@Id");
			entity.Id = (int)pkVal;
			entity.AcceptChanges();

			this.OnDataRequested(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "Insert", entity));
			return System.Convert.ToBoolean(results);
		}
	
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///		Update a CALRILIO.Entities.ThuVienTaiLieu object in the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Entity CALRILIO.Entities.ThuVienTaiLieu to Update</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>
		///		This method executes <c>dbo.ThuVien_TaiLieu_Update</c>.
		///		After the operation, the AcceptChanges() method is called to set the EntityState to UNCHANGED.
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, CALRILIO.Entities.ThuVienTaiLieu entity)
		{		
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ThuVien_TaiLieu_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, entity.Id);
			database.AddInParameter(commandWrapper, "@IdTacGia", DbType.Int32, entity.IdTacGia);
			database.AddInParameter(commandWrapper, "@TenTaiLieu", DbType.String, entity.TenTaiLieu);
			database.AddInParameter(commandWrapper, "@Loai", DbType.String, entity.Loai);
			database.AddInParameter(commandWrapper, "@NgayCapNhat", DbType.DateTime, entity.NgayCapNhat);
			database.AddInParameter(commandWrapper, "@TrangThai", DbType.Boolean, entity.TrangThai);
			
			int results = 0;

			this.OnDataRequesting(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "Update", entity));
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			
			if(DataRepository.Provider.EnableEntityTracking) EntityManager.StopTracking(entity.EntityTrackingKey);
			entity.AcceptChanges();
			this.OnDataRequested(new CALRILIO.Data.Bases.CommandEventArgs(commandWrapper, "Update", entity));
			return System.Convert.ToBoolean(results);
		}
		
		#endregion
	}
}
