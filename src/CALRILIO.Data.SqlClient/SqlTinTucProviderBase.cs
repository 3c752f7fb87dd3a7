#region Using Directives

using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;

using Microsoft.Practices.EnterpriseLibrary;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using CALRILIO.Data;
using CALRILIO.Data.Bases;
using CALRILIO.Entities;

#endregion

namespace CALRILIO.Data.SqlClient
{
	///<summary>
	///This class is the base class for any <see cref="TinTucProviderBase"/> implementation.
	///It exposes methods to retrieve the items stored in the TinTuc_Data Source provider's
	///store as <see cref="TList&lt;TinTuc&gt;"/> collection and to access their properties to
	///update them or allow to update the current data source content.
	///</summary>
	public abstract class SqlTinTucProviderBase : TinTucProviderBase
	{
	
		#region Declarations

		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;

		#endregion
		
		#region Constructors
		///<summary>
		/// Creates a new <see cref="SqlTinTucProviderBase"/> instance.
		///</summary>
		public SqlTinTucProviderBase()
		{
		}
		
		///<summary>
		/// Creates a new <see cref="SqlTinTucProviderBase"/> instance.
		///</summary>
		public SqlTinTucProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
		    // Holds the connection string as given; every method opens its own SqlDatabase from
		    // it, so changing it after construction affects later calls only.
		    this._connectionString = connectionString;
		    // When false, the command wrapper runs ad hoc SQL text instead of the named stored
		    // procedure, and GetPaged then rewrites its text.
		    this._useStoredProcedure = useStoredProcedure;
		    this._providerInvariantName = providerInvariantName;
		}
		#endregion
		
		#region Properties

		/// <summary>
		/// Current SqlConnection object,defined from the connectionString attribute 
		/// on the tableMapping xml node, or from the database connection string setting in web.config
		/// </summary>		
		public string ConnectionString 
		{ 
			get { return this._connectionString; } 
			set { this._connectionString = value; }
		} 
		
		///<summary>
		/// Indicates if we are to use the Stored Procedures for data access instead of ad hoc sql statements.
		///</summary>
		public bool UseStoredProcedure 
		{ 
			get { return this._useStoredProcedure; } 
			set { this._useStoredProcedure = value; }
		} 
		
		/// <summary>
		/// Current provider's invariant name
		/// </summary>
		public string ProviderInvariantName 
		{ 
			get { return this._providerInvariantName; } 
			set { this._providerInvariantName = value; }
		}
		
		#endregion
	
		#region Delete Methods

		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<remarks>
		///	Deletes based on the primary key(s) in the provided <see cref="TinTuc"/> object.
		///</remarks>
		///<param name="_id">Primary key of the <see cref="TinTuc"/> row to delete.</param>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		///<returns>Returns a Boolean indicating success or failure</returns>
		public override bool Delete(TransactionManager transactionManager, int _id)
		{
			// A new SqlDatabase is made per call from the stored connection string.
			Database database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TinTuc_Delete", this._useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, _id);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}   

			// Stops tracking by the key built from the type and id, so a cached copy of the
			// deleted row is not handed out later.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string _trackingKey = EntityLocator.ConstructKeyFromPkItems(typeof(TinTuc), _id);
				EntityManager.StopTracking(_trackingKey);
			}

			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means no row had this id; the after-request event has already
			// fired.
			if (results == 0)
			{
				return false;
			}

			commandWrapper = null;
			
			return System.Convert.ToBoolean(results);
		}

		#endregion
		
		#region Find Methods

		/// <summary>
		/// Returns all rows from the TinTuc table that match the criteria 'WHERE whereClause'.
		/// </summary>
		/// <remarks>
		/// Use a where clause unless you want the entire table returned.
		/// This method executes the 'TinTuc_Find' stored procedure
		/// </remarks>
		/// <param name="whereClause">The criteria for the select query.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;TinTuc&gt;"/> class.</returns>
		public override TList<TinTuc> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// Any semicolon rejects the whole clause and returns an empty list with count left at
			// -1, before any database object is made.
			if (whereClause.IndexOf(";") > -1)
				return new TList<TinTuc>();
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TinTuc_Find", this._useStoredProcedure);
			bool searchUsingOR = false;
			// Only an upper-case " OR " with spaces on both sides switches the procedure to OR
			// matching; a lower-case "or" is not seen here and the later split on '|' misses it
			// too.
			if (whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;
			// Every search parameter starts as DBNull so that fields not named in the clause are
			// left out of the match.
			database.AddInParameter(commandWrapper, "@SearchUsingOR", System.Data.DbType.Boolean, searchUsingOR);
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLoaiTinTuc", DbType.Int32, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSubTinTuc", DbType.Int32, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TieuDe", DbType.String, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TomTat", DbType.String, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NoiDung", DbType.String, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@AnhDaiDien", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@LinkTai", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TrangThaiLinkTai", DbType.Boolean, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tag", DbType.String, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@LuotXem", DbType.Int32, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdThanhVien", DbType.Int32, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NgayCapNhat", DbType.DateTime, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TrangThai", DbType.Boolean, System.DBNull.Value);			
		
			// Splitting happens before lower-casing, so connectors must be " AND " or " OR " in
			// capitals; "a=1 and b=2" stays one piece and fails the field match.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// Lower-casing applies to the values as well, so a text value such as 'Abc' is sent to
			// the procedure as 'abc'.
			string[] substrings = whereClause.ToLower().Split(new char[] {'|'});
			
			char[] cEquals = { '=' };
			char[] cQuote = { '\'' };
			
			
			foreach (string s in substrings)
			{   
				// Each test accepts either a space or '=' right after the field name, so
				// "idloaitintuc=1" does not match the "id" branch, since "id" must be followed by
				// space or '='.
				if (s.Trim().StartsWith("id ") || s.Trim().StartsWith("id="))
				{
					// The length removed equals the field name length, here 2 for "id"; the rest
					// is stripped of '=', spaces and single quotes, e.g. "id = '5'" gives "5".
					database.SetParameterValue(commandWrapper, "@Id", s.Trim().Remove(0, 2).Trim().TrimStart(cEquals).Trim().Trim(cQuote));
				}   
				else if (s.Trim().StartsWith("idloaitintuc ") || s.Trim().StartsWith("idloaitintuc="))
				{
					database.SetParameterValue(commandWrapper, "@IdLoaiTinTuc", s.Trim().Remove(0, 12).Trim().TrimStart(cEquals).Trim().Trim(cQuote));
				}   
				else if (s.Trim().StartsWith("idsubtintuc ") || s.Trim().StartsWith("idsubtintuc="))
				{
					database.SetParameterValue(commandWrapper, "@IdSubTinTuc", s.Trim().Remove(0, 11).Trim().TrimStart(cEquals).Trim().Trim(cQuote));
				}   
				else if (s.Trim().StartsWith("tieude ") || s.Trim().StartsWith("tieude="))
				{
					database.SetParameterValue(commandWrapper, "@TieuDe", s.Trim().Remove(0, 6).Trim().TrimStart(cEquals).Trim().Trim(cQuote));
				}   
				else if (s.Trim().StartsWith("tomtat ") || s.Trim().StartsWith("tomtat="))
				{
					database.SetParameterValue(commandWrapper, "@TomTat", s.Trim().Remove(0, 6).Trim().TrimStart(cEquals).Trim().Trim(cQuote));
				}   
				else if (s.Trim().StartsWith("noidung ") || s.Trim().StartsWith("noidung="))
				{
					database.SetParameterValue(commandWrapper, "@NoiDung", s.Trim().Remove(0, 7).Trim().TrimStart(cEquals).Trim().Trim(cQuote));
				}   
				else if (s.Trim().StartsWith("anhdaidien ") || s.Trim().StartsWith("anhdaidien="))
				{
					database.SetParameterValue(commandWrapper, "@AnhDaiDien", s.Trim().Remove(0, 10).Trim().TrimStart(cEquals).Trim().Trim(cQuote));
				}   
				else if (s.Trim().StartsWith("linktai ") || s.Trim().StartsWith("linktai="))
				{
					database.SetParameterValue(commandWrapper, "@LinkTai", s.Trim().Remove(0, 7).Trim().TrimStart(cEquals).Trim().Trim(cQuote));
				}   
				else if (s.Trim().StartsWith("trangthailinktai ") || s.Trim().StartsWith("trangthailinktai="))
				{
					database.SetParameterValue(commandWrapper, "@TrangThaiLinkTai", s.Trim().Remove(0, 16).Trim().TrimStart(cEquals).Trim().Trim(cQuote));
				}   
				else if (s.Trim().StartsWith("tag ") || s.Trim().StartsWith("tag="))
				{
					database.SetParameterValue(commandWrapper, "@Tag", s.Trim().Remove(0, 3).Trim().TrimStart(cEquals).Trim().Trim(cQuote));
				}   
				else if (s.Trim().StartsWith("luotxem ") || s.Trim().StartsWith("luotxem="))
				{
					database.SetParameterValue(commandWrapper, "@LuotXem", s.Trim().Remove(0, 7).Trim().TrimStart(cEquals).Trim().Trim(cQuote));
				}   
				else if (s.Trim().StartsWith("idthanhvien ") || s.Trim().StartsWith("idthanhvien="))
				{
					database.SetParameterValue(commandWrapper, "@IdThanhVien", s.Trim().Remove(0, 11).Trim().TrimStart(cEquals).Trim().Trim(cQuote));
				}   
				else if (s.Trim().StartsWith("ngaycapnhat ") || s.Trim().StartsWith("ngaycapnhat="))
				{
					database.SetParameterValue(commandWrapper, "@NgayCapNhat", s.Trim().Remove(0, 11).Trim().TrimStart(cEquals).Trim().Trim(cQuote));
				}   
				else if (s.Trim().StartsWith("trangthai ") || s.Trim().StartsWith("trangthai="))
				{
					database.SetParameterValue(commandWrapper, "@TrangThai", s.Trim().Remove(0, 9).Trim().TrimStart(cEquals).Trim().Trim(cQuote));
				}   
				else
				{
				   // Any piece that names no known field, including an empty clause split into one
				   // empty piece, throws instead of being skipped.
				   throw new ArgumentException(@"Unable to use this part of the where clause in this version of Find: " + s);
				}

		 	}
			
			IDataReader reader = null;
			TList<TinTuc> rows = new TList<TinTuc>();
						
			try
			{
				// Open and read 
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);		
				}
				else
				{
				    reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Paging happens on the client: Fill skips rows before start and keeps at most
				// pageLength rows.
				Fill(reader, rows, start, pageLength);

				// The second result set, when present, holds the total match count; otherwise
				// count stays -1.
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				// fire event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// close
				if (reader != null)
				{
					// The reader is closed even when Fill or an event handler throws, so the
					// connection is not held open.
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// Returns all rows from the TinTuc table that match the criteria 'WHERE whereClause'.
		/// </summary>
		/// <remarks>
		/// Operators must be capitalized (OR, AND)
		/// Use a where clause unless you want the entire table returned.
		/// This method executes the 'TinTuc_Find_Dynamic' stored procedure
		/// </remarks>
		/// <param name="whereClause">The criteria for the select query.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList{TinTuc}"/> class.</returns>
		public override TList<TinTuc> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{			
		    SqlFilterParameterCollection filters = null;

		    // A null filter collection is treated as no filters rather than failing.
		    if(parameters == null)		
		        filters = new SqlFilterParameterCollection();
		    else 
		        filters = parameters.GetParameters();
		
		    Database database = new SqlDatabase(_connectionString);
		    // Filters, sort order and paging go into the command builder here, so the rows already
		    // come back as one page.
		    DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TinTuc_Find_Dynamic", typeof(TinTucColumn), filters, orderBy, start, pageLength);
		
		    foreach (SqlFilterParameter filter in filters)
		    {
		        // Each filter parameter is bound by name so values never become part of the SQL
		        // text.
		        database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
		    }

            TList<TinTuc> rows = new TList<TinTuc>();
			IDataReader reader = null;
			try
			{
                // Open and read 
                this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));

				if (transactionManager != null)
				    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
				    reader = Utility.ExecuteReader(database, commandWrapper);

				// Reads all returned rows because the command itself pages; passing start and
				// pageLength again would page twice.
				Fill(reader, rows, 0, int.MaxValue);
				// Falls back to the page size when no second result set gives a total.
				count = rows.Count;

                if (reader.NextResult())
                {
                    if (reader.Read())							
                    {
                        count = reader.GetInt32(0);
                    }
                }

                // fire event
                this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// close
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion Find Methods
		
		#region Get By Foreign Key Functions
		
		#region GetByIdLoaiTinTuc
		
		///<summary>
		/// Gets rows from the datasource based on the IdLoaiTinTuc index.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_idLoaiTinTuc"></param>
		///<param name="start">Row number at which to start reading.</param>
		///<param name="pageLength">Number of rows to return.</param>
		///<param name="count">Number of rows that match this query is returned in this out param.</param>
		///<returns>Returns a typed collection of <c>TinTuc</c> objects.</returns>
		public override TList<TinTuc> GetByIdLoaiTinTuc(TransactionManager transactionManager, int _idLoaiTinTuc, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TinTuc_GetByIdLoaiTinTuc", this._useStoredProcedure);				
			database.AddInParameter(commandWrapper, "@IdLoaiTinTuc", DbType.Int32, _idLoaiTinTuc);
			IDataReader reader = null;
			TList<TinTuc> rows = new TList<TinTuc>();
			try
			{
				// Open and read 
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLoaiTinTuc", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);		
				}
				else
				{
				    reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Client-side paging over every row the procedure returns for this category.
				Fill(reader, rows, start, pageLength);
				// -1 means the procedure returned no total-count result set.
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				// fire event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLoaiTinTuc", rows));
			}
			finally
			{
				// close
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}
		
		// GetByIdLoaiTinTuc
		#endregion
		
		#region GetByIdSubTinTuc
		
		///<summary>
		/// Gets rows from the datasource based on the IdSubTinTuc index.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_idSubTinTuc"></param>
		///<param name="start">Row number at which to start reading.</param>
		///<param name="pageLength">Number of rows to return.</param>
		///<param name="count">Number of rows that match this query is returned in this out param.</param>
		///<returns>Returns a typed collection of <c>TinTuc</c> objects.</returns>
		public override TList<TinTuc> GetByIdSubTinTuc(TransactionManager transactionManager, int _idSubTinTuc, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TinTuc_GetByIdSubTinTuc", this._useStoredProcedure);				
			database.AddInParameter(commandWrapper, "@IdSubTinTuc", DbType.Int32, _idSubTinTuc);
			IDataReader reader = null;
			TList<TinTuc> rows = new TList<TinTuc>();
			try
			{
				// Open and read 
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSubTinTuc", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);		
				}
				else
				{
				    reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Same paging and count rule as the category lookup.
				Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				// fire event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSubTinTuc", rows));
			}
			finally
			{
				// close
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}
		
		// GetByIdSubTinTuc
		#endregion
		
		#region GetByIdThanhVien
		
		///<summary>
		/// Gets rows from the datasource based on the IdThanhVien index.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_idThanhVien"></param>
		///<param name="start">Row number at which to start reading.</param>
		///<param name="pageLength">Number of rows to return.</param>
		///<param name="count">Number of rows that match this query is returned in this out param.</param>
		///<returns>Returns a typed collection of <c>TinTuc</c> objects.</returns>
		public override TList<TinTuc> GetByIdThanhVien(TransactionManager transactionManager, int _idThanhVien, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TinTuc_GetByIdThanhVien", this._useStoredProcedure);				
			database.AddInParameter(commandWrapper, "@IdThanhVien", DbType.Int32, _idThanhVien);
			IDataReader reader = null;
			TList<TinTuc> rows = new TList<TinTuc>();
			try
			{
				// Open and read 
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdThanhVien", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);		
				}
				else
				{
				    reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Same paging and count rule as the category lookup.
				Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				// fire event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdThanhVien", rows));
			}
			finally
			{
				// close
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}		
		
		// GetByIdThanhVien
		#endregion
		
		#endregion

		#region Get By Index Functions

		#region GetById
		
		///<summary>
		/// Gets rows from the DataSource based on the PK_TinTucNew index.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_id"></param>
		///<param name="start">Row number at which to start reading.</param>
		///<param name="pageLength">Number of rows to return.</param>
		///<param name="count">Number of rows that match this query is returned in this out param.</param>
		///<returns>Returns an instance of the <see cref="TinTuc"/> class.</returns>
		public override TinTuc GetById(TransactionManager transactionManager, int _id, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TinTuc_GetById", this._useStoredProcedure);				
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, _id);
			IDataReader reader = null;
			TList<TinTuc> rows = new TList<TinTuc>();
			try
			{
				// Open and read 
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetById", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);		
				}
				else
				{
				    reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Paging arguments are passed through, so a start past 0 can skip the only
				// matching row and return null.
				Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				// fire event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetById", rows));
			}
			finally
			{
				// close
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			// The key should match one row; zero gives null and more than one throws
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

		#region GetPaged

		/// <summary>
		/// Gets All rows from the DataSource filtered by a 'WHERE' query' and sorted by an 'ORDER BY' query.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A 'WHERE' query to filter items in the DataSource.</param>
		/// <param name="orderBy">A 'ORDER BY' query to sort items in the DataSource.</param>
		/// <param name="start">Starting record index of the first result.</param>
		/// <param name="pageLength">The number of results to return.</param>
		/// <param name="count">[out] The number of results available in the Datasource.</param>
		/// <returns>Returns a typed collection of <c>TinTuc</c> objects.</returns>
		public override TList<TinTuc> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TinTuc_GetPaged", this._useStoredProcedure);
            // Only ad hoc SQL text is rewritten; a stored procedure call has no text to change.
            if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
            {
                // Appends eight hex characters of a new Guid to every occurrence of the page index
                // name, so each call uses a distinct name in its SQL text.
                commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
            }

			// The where and order strings are passed as parameters; how they are used depends on
			// the procedure.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is sent as the page index, not a row offset.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
		
			IDataReader reader = null;
			TList<TinTuc> rows = new TList<TinTuc>();
						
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
				
				// The server returns one page, so every returned row is kept.
				Fill(reader, rows, 0, int.MaxValue);
				// Falls back to the page size when no total-count result set follows.
				count = rows.Count;

				if (reader.NextResult())
				{
					if (reader.Read())							
					{
						count = reader.GetInt32(0);
					}
				}

				// fire event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
			}
			catch (Exception)
			{
				// Rethrows unchanged; the finally block still closes the reader.
				throw;
			}
			finally
			{
				// close
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			return rows;
		}
		
		#endregion
		
		#region GetAll

		///<summary>
		/// Gets all rows from the datasource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="start">Row number at which to start reading.</param>
		///<param name="pageLength">Number of rows to return.</param>
		///<param name="count">Out parameter to get total records for query</param>
		///<returns>Returns a typed collection of <c>TinTuc</c> objects.</returns>
		public override TList<TinTuc> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TinTuc_Get_List", this._useStoredProcedure);
		
			IDataReader reader = null;
			TList<TinTuc> rows = new TList<TinTuc>();
						
			try
			{
				// Open and read 
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);		
				else
				    reader = Utility.ExecuteReader(database, commandWrapper);
				// Client-side paging over the whole table list.
				Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}

				// fire event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// close
				if (reader != null)
					reader.Close();

				commandWrapper = null;
			}
			return rows;
		}
		#endregion

		#endregion

		#region BulkInsert

		/// <summary>
		/// We can use the SqlBulkCopy class from 'System.Data.SqlClient' namespace starting from .NET 2.0
		/// to execute bulk insert operation.
		/// The SqlBulkCopy class can be used to write data only to SQL Server tables. However, the data source is not limited to SQL Server;
        /// any data source can be used, as long as the data can be loaded to a DataTable instance or read with a IDataReader instance.
        /// See http://msdn2.microsoft.com/en-us/library/7ek5da1a(VS.80).aspx for more information.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">Collection of entitioes to be inserted</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TinTuc> entities)
		{
			SqlBulkCopy bulkCopy = null;

			// Joins an open transaction by reusing its connection and SqlTransaction; a closed or
			// absent manager makes the bulk copy open its own connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which it skips by default.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
				
			// Timeout in seconds; 360 is six minutes for the whole copy, replacing the default of
			// 30.
			bulkCopy.BulkCopyTimeout = 360;
			// The table name is fixed and not schema-qualified, so it resolves against the
			// connection's default schema.
			bulkCopy.DestinationTableName = "TinTuc";
			
			DataTable dataTable = new DataTable();
			DataColumn dataColumn;
			
			// AllowDBNull false makes NewRow assignment fail at once on a null for these columns,
			// before any data reaches the server.
			dataColumn = dataTable.Columns.Add("Id", typeof(int));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("IdLoaiTinTuc", typeof(int));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("IdSubTinTuc", typeof(int));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("TieuDe", typeof(String));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("TomTat", typeof(String));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("NoiDung", typeof(String));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("AnhDaiDien", typeof(String));
			// Only AnhDaiDien, LinkTai and Tag accept nulls.
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("LinkTai", typeof(String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("TrangThaiLinkTai", typeof(Boolean));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("Tag", typeof(String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("LuotXem", typeof(int));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("IdThanhVien", typeof(int));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("NgayCapNhat", typeof(DateTime));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("TrangThai", typeof(Boolean));
			dataColumn.AllowDBNull = false;

			// Create Column Mapping 
			bulkCopy.ColumnMappings.Add("Id","Id");           
			// Mappings go by name, so table column order does not matter but each name must match
			// a column in TinTuc.
			bulkCopy.ColumnMappings.Add("IdLoaiTinTuc","IdLoaiTinTuc");           
			bulkCopy.ColumnMappings.Add("IdSubTinTuc","IdSubTinTuc");           
			bulkCopy.ColumnMappings.Add("TieuDe","TieuDe");           
			bulkCopy.ColumnMappings.Add("TomTat","TomTat");           
			bulkCopy.ColumnMappings.Add("NoiDung","NoiDung");           
			bulkCopy.ColumnMappings.Add("AnhDaiDien","AnhDaiDien");           
			bulkCopy.ColumnMappings.Add("LinkTai","LinkTai");           
			bulkCopy.ColumnMappings.Add("TrangThaiLinkTai","TrangThaiLinkTai");           
			bulkCopy.ColumnMappings.Add("Tag","Tag");           
			bulkCopy.ColumnMappings.Add("LuotXem","LuotXem");           
			bulkCopy.ColumnMappings.Add("IdThanhVien","IdThanhVien");           
			bulkCopy.ColumnMappings.Add("NgayCapNhat","NgayCapNhat");           
			bulkCopy.ColumnMappings.Add("TrangThai","TrangThai");           
			
			foreach (TinTuc entity in entities)
			{
				// Only entities in the Added state are copied; modified or unchanged ones are
				// skipped without error.
				if (entity.EntityState != EntityState.Added)
					continue;

				DataRow row = dataTable.NewRow();
				
				// The entity's own Id is written; whether the server keeps it depends on the copy
				// options and the table's identity setting.
				row["Id"] = entity.Id;
				row["IdLoaiTinTuc"] = entity.IdLoaiTinTuc;
				row["IdSubTinTuc"] = entity.IdSubTinTuc;
				row["TieuDe"] = entity.TieuDe;
				row["TomTat"] = entity.TomTat;
				row["NoiDung"] = entity.NoiDung;
				row["AnhDaiDien"] = entity.AnhDaiDien;
				row["LinkTai"] = entity.LinkTai;
				row["TrangThaiLinkTai"] = entity.TrangThaiLinkTai;
				row["Tag"] = entity.Tag;
				row["LuotXem"] = entity.LuotXem;
				row["IdThanhVien"] = entity.IdThanhVien;
				row["NgayCapNhat"] = entity.NgayCapNhat;
				row["TrangThai"] = entity.TrangThai;
				
				dataTable.Rows.Add(row);
			}
			
			// Writes every row in one call; if it throws, no entity below is accepted and all stay
			// in the Added state.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Accept Changes
			foreach (TinTuc entity in entities)
			{
				// Uses the same Added filter so exactly the copied entities are marked as saved.
				if (entity.EntityState != EntityState.Added)
					continue;

				entity.AcceptChanges();
			}
		}
		
		#endregion
		
		#region Insert Methods
		
		///<summary>
		///	Inserts a TinTuc object into the datasource using a stored procedure.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">CALRILIO.Entities.TinTuc object to insert.</param>
		///<remarks>
		///	After inserting into the datasource, the CALRILIO.Entities.TinTuc object will be updated
		/// by the values from the datasource.
		///</remarks>
		public override bool Insert(TransactionManager transactionManager, TinTuc entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TinTuc_Insert", this._useStoredProcedure);

			// Size 4 is the byte width of an Int32; the procedure fills in the new key.
			database.AddOutParameter(commandWrapper, "@Id", DbType.Int32, 4);
			database.AddInParameter(commandWrapper, "@IdLoaiTinTuc", DbType.Int32, entity.IdLoaiTinTuc);
			database.AddInParameter(commandWrapper, "@IdSubTinTuc", DbType.Int32, entity.IdSubTinTuc);
			database.AddInParameter(commandWrapper, "@TieuDe", DbType.String, entity.TieuDe);
			database.AddInParameter(commandWrapper, "@TomTat", DbType.String, entity.TomTat);
			database.AddInParameter(commandWrapper, "@NoiDung", DbType.String, entity.NoiDung);
			database.AddInParameter(commandWrapper, "@AnhDaiDien", DbType.AnsiString, entity.AnhDaiDien);
			database.AddInParameter(commandWrapper, "@LinkTai", DbType.AnsiString, entity.LinkTai);
			database.AddInParameter(commandWrapper, "@TrangThaiLinkTai", DbType.Boolean, entity.TrangThaiLinkTai);
			database.AddInParameter(commandWrapper, "@Tag", DbType.String, entity.Tag);
			database.AddInParameter(commandWrapper, "@LuotXem", DbType.Int32, entity.LuotXem);
			database.AddInParameter(commandWrapper, "@IdThanhVien", DbType.Int32, entity.IdThanhVien);
			database.AddInParameter(commandWrapper, "@NgayCapNhat", DbType.DateTime, entity.NgayCapNhat);
			database.AddInParameter(commandWrapper, "@TrangThai", DbType.Boolean, entity.TrangThai);
		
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

			// Read after execution, since output parameters are set only once the command has run.
			object paramVal = database.GetParameterValue(commandWrapper, "@Id");
			// The cast throws if the procedure left @Id as DBNull.
			entity.Id = (int)paramVal;
			
			// Marks the entity unchanged only after the new key is stored on it.
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any nonzero affected-row count becomes true; zero gives false.
			return System.Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods

		///<summary>
		///	Updates the specified TinTuc object into the datasource using a stored procedure.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">CALRILIO.Entities.TinTuc object to update.</param>
		///<remarks>
		///	After updating into the datasource, the CALRILIO.Entities.TinTuc object will be updated
		/// by the values from the datasource.
		///</remarks>
		///<returns>Returns a Boolean indicating success or failure.</returns>
		public override bool Update(TransactionManager transactionManager, TinTuc entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TinTuc_Update", this._useStoredProcedure);

			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, entity.Id);
			database.AddInParameter(commandWrapper, "@IdLoaiTinTuc", DbType.Int32, entity.IdLoaiTinTuc);
			database.AddInParameter(commandWrapper, "@IdSubTinTuc", DbType.Int32, entity.IdSubTinTuc);
			database.AddInParameter(commandWrapper, "@TieuDe", DbType.String, entity.TieuDe);
			database.AddInParameter(commandWrapper, "@TomTat", DbType.String, entity.TomTat);
			database.AddInParameter(commandWrapper, "@NoiDung", DbType.String, entity.NoiDung);
			database.AddInParameter(commandWrapper, "@AnhDaiDien", DbType.AnsiString, entity.AnhDaiDien);
			database.AddInParameter(commandWrapper, "@LinkTai", DbType.AnsiString, entity.LinkTai);
			database.AddInParameter(commandWrapper, "@TrangThaiLinkTai", DbType.Boolean, entity.TrangThaiLinkTai);
			database.AddInParameter(commandWrapper, "@Tag", DbType.String, entity.Tag);
			database.AddInParameter(commandWrapper, "@LuotXem", DbType.Int32, entity.LuotXem);
			database.AddInParameter(commandWrapper, "@IdThanhVien", DbType.Int32, entity.IdThanhVien);
			database.AddInParameter(commandWrapper, "@NgayCapNhat", DbType.DateTime, entity.NgayCapNhat);
			database.AddInParameter(commandWrapper, "@TrangThai", DbType.Boolean, entity.TrangThai);
		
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
			
			// Drops the cached copy so later loads read the updated row from the database.
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
				
			// The entity is marked unchanged even when zero rows were affected; the return value
			// is the only sign of that.
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper,"Update", entity));
			return System.Convert.ToBoolean(results);
		}
		
		#endregion
	}
}
