#region Using Directives
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;

using CALRILIO.Entities;
using CALRILIO.Data;
#endregion

namespace CALRILIO.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ThuVienDocGiaProviderBase"/> implementation.
	/// It exposes predefined queries to access database and serialization tasks for the <see cref="ThuVienDocGia"/> class.
	///</summary>
	///<remarks>
	/// Some of the Queries are actually implemented in this class, the derived ones only implement the abstract ones.
	/// Data reads are done by .NET Framework or Microsoft Data Access Block .
	///</remarks>
	public abstract class ThuVienDocGiaProviderBaseCore : EntityProviderBase<CALRILIO.Entities.ThuVienDocGia, CALRILIO.Entities.ThuVienDocGiaKey>
	{	
	
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override CALRILIO.Entities.ThuVienDocGia Get(TransactionManager transactionManager, CALRILIO.Entities.ThuVienDocGiaKey key, int start, int pageLength)
		{
			// Lookup by key delegates to GetByMaSinhVien with the key's string code.
			return GetByMaSinhVien(transactionManager, key.MaSinhVien, start, pageLength);
		}
		
		#region GetByMaSinhVien
		
		/// <summary>
		///		Retrieve an item By this unique index.
		/// </summary> 
		/// <param name="_maSinhVien">Mã sinh viên</param> 
		/// <returns>Returns a <see cref="CALRILIO.Entities.ThuVienDocGia"/> instance.</returns>
		public CALRILIO.Entities.ThuVienDocGia GetByMaSinhVien(System.String _maSinhVien)
		{
			int count = -1;
			// The count placeholder only satisfies the out parameter. With start 0 and
			// int.MaxValue as the page length, all rows are in scope.
			return GetByMaSinhVien(null, _maSinhVien, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///		Retrieve an item By this unique index.
		/// </summary> 
		/// <param name="_maSinhVien">Mã sinh viên</param> 
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a <see cref="CALRILIO.Entities.ThuVienDocGia"/> instance.</returns>
		public CALRILIO.Entities.ThuVienDocGia GetByMaSinhVien(System.String _maSinhVien, int start, int pageLength)
		{
			int count = -1;
			return GetByMaSinhVien(null, _maSinhVien, start, pageLength, out count);
		}
		
		/// <summary>
		///		Retrieve an item By this unique index.
		/// </summary> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_maSinhVien">Mã sinh viên</param> 
		/// <returns>Returns a <see cref="CALRILIO.Entities.ThuVienDocGia"/> instance.</returns>
		public CALRILIO.Entities.ThuVienDocGia GetByMaSinhVien(TransactionManager transactionManager, System.String _maSinhVien)
		{
			int count = -1;
			return GetByMaSinhVien(transactionManager, _maSinhVien, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///		Retrieve an item By this unique index.
		/// </summary> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_maSinhVien">Mã sinh viên</param> 
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a <see cref="CALRILIO.Entities.ThuVienDocGia"/> instance.</returns>
		public CALRILIO.Entities.ThuVienDocGia GetByMaSinhVien(TransactionManager transactionManager, System.String _maSinhVien, int start, int pageLength)
		{
			int count = -1;
			return GetByMaSinhVien(transactionManager, _maSinhVien, start, pageLength, out count);
		}
		
		/// <summary>
		///		Retrieve an item By this unique index.
		/// </summary> 
		/// <param name="_maSinhVien">Mã sinh viên</param> 
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param> 
		/// <returns>Returns a <see cref="CALRILIO.Entities.ThuVienDocGia"/> instance.</returns>
		public CALRILIO.Entities.ThuVienDocGia GetByMaSinhVien(System.String _maSinhVien, int start, int pageLength, out int count)
		{
			return GetByMaSinhVien(null, _maSinhVien, start, pageLength, out count);
		}
		
		/// <summary>
		///		Retrieve an item By this unique index.
		///	<para>Retrieve an item that is not deleted By the lookup parameter<br>
		///	Deleted items are ignored</para>
		/// </summary> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_maSinhVien">Mã sinh viên</param> 
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param> 
		/// <returns>Returns a <see cref="CALRILIO.Entities.ThuVienDocGia"/> instance.</returns>
		public abstract CALRILIO.Entities.ThuVienDocGia GetByMaSinhVien(TransactionManager transactionManager, System.String _maSinhVien, int start, int pageLength, out int count);
		#endregion GetByMaSinhVien
        
		#endregion
		
		#region Delete Functions
		
		#region Delete By Index functions
		
		/// <summary>
		///		Deletes a <see cref="CALRILIO.Entities.ThuVienDocGia"/> instance.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		public override bool Delete(TransactionManager transactionManager, CALRILIO.Entities.ThuVienDocGiaKey key)
		{
			// Delete by key delegates to the string overload.
			return Delete(transactionManager, key.MaSinhVien);
		}
		
		/// <summary>
		///		Deletes a <see cref="CALRILIO.Entities.ThuVienDocGia"/> instance.
		/// </summary>
		/// <param name="_maSinhVien">Mã sinh viên</param>
		public bool Delete(System.String _maSinhVien)
		{
			// A null transaction manager is passed, so the delete runs outside any caller-supplied
			// transaction.
			return Delete(null, _maSinhVien);
		}
		
		/// <summary>
		///		Deletes a <see cref="CALRILIO.Entities.ThuVienDocGia"/> instance.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_maSinhVien">Mã sinh viên</param>
		public abstract bool Delete(TransactionManager transactionManager, System.String _maSinhVien);
		#endregion Delete By Index functions
		
		#endregion
		
		#region Fill
		
		/// <summary>
		/// Refreshes the <see cref="CALRILIO.Entities.ThuVienDocGia"/> object from the <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="System.Data.IDataReader"/> object as the reading source.</param>
		/// <param name="rows">The collection object as the refresh target.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns></returns>
		public static TList<ThuVienDocGia> Fill(IDataReader reader, TList<ThuVienDocGia> rows, int start, int pageLength)
		{
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			Type entityCreationFactoryType = currentProvider.EntityCreationalFactoryType;			

			///////////////////////////////////////////////////
			// skip initial results
			for(int i = 0; i < start; i++)
				if (!reader.Read()) return rows; // no data
			
			///////////////////////////////////////////////////
			for(int i = 0; i < pageLength; i++)
			{
				if (!reader.Read()) break; // we are done
			
							
				// create the instance to fill
				string key = null;					
				
				ThuVienDocGia c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name, a pipe and the student code, for example
					// "ThuVienDocGia|SV001". Repeated reads of one student therefore map to a
					// single tracked instance. Without the factory, key stays null.
					key = new System.Text.StringBuilder("ThuVienDocGia")
					.Append("|").Append((System.String)reader[((int)ThuVienDocGiaColumn.MaSinhVien - 1)]).ToString();
					c = EntityManager.LocateOrCreate<ThuVienDocGia>(
					key.ToString(), // EntityTrackingKey
					"ThuVienDocGia",	//Creational Type
					entityCreationFactoryType, // Factory used to create entity
					enableEntityTracking); // Should track entity?
				}
				else
				{
					c = new ThuVienDocGia();
				}
				
				// Fields are overwritten only when tracking is off, the entity is new, or the load
				// policy permits it. PreserveChanges refreshes only unchanged entities.
				// DiscardChanges replaces only changed ones. A skipped entity keeps its in-memory
				// values but is still added to rows.
				if (!enableEntityTracking || 
					c.EntityState == EntityState.Added || 
					enableEntityTracking && (currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged || currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged)
				)
				{
					// Property-change events stay off while the columns are assigned and must be
					// re-enabled afterwards, or later edits are not reported.
					c.SuppressEntityEvents = true; // To prevent Property Changed being fired
// Ordinals are the enum value minus one, since the enum is 1-based and the reader is 0-based. If
// MaSinhVien is 1, it is read from ordinal 0. The order of the selected columns must match the
// enum.
c.MaSinhVien = (System.String)reader[((int)ThuVienDocGiaColumn.MaSinhVien - 1)];
					// OriginalMaSinhVien records the key exactly as loaded. The key is an editable
					// string, so this stored copy is what still identifies the stored row if
					// MaSinhVien is changed before saving.
					c.OriginalMaSinhVien = c.MaSinhVien;
					// NgayCap, HoTen, GioiTinh and TrangThai are cast directly with no DBNull
					// check. A null in any of these columns makes the cast throw.
					c.NgayCap = (System.DateTime)reader[((int)ThuVienDocGiaColumn.NgayCap - 1)];
					c.HoTen = (System.String)reader[((int)ThuVienDocGiaColumn.HoTen - 1)];
					c.GioiTinh = (System.Boolean)reader[((int)ThuVienDocGiaColumn.GioiTinh - 1)];
					c.TrangThai = (System.Boolean)reader[((int)ThuVienDocGiaColumn.TrangThai - 1)];
					c.EntityTrackingKey = key;
					// AcceptChanges sets the loaded values as the clean baseline, so Save does not
					// see them as edits.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;	// Turn property change events back on
				}//End changeStateSwitch					

				// One entry is added per row consumed, whether or not it was overwritten.
				rows.Add(c);				
			}//End Pagelength loop
		// The caller's list is appended to and returned. Earlier entries remain.
		return rows;
		}//End Page
		#endregion
		#region RefreshEntity
	    /// <summary>
	    /// Refreshes the <see cref="CALRILIO.Entities.ThuVienDocGia"/> object from the <see cref="System.Data.IDataReader"/>.
	    /// </summary>
        /// <param name="reader">An <see cref="System.Data.IDataReader"/> object as the reader source for entity.</param>
	    /// <param name="entity">A <see cref="CALRILIO.Entities.ThuVienDocGia"/> object.</param>
		public static void RefreshEntity(IDataReader reader, ThuVienDocGia entity)
		{
			// Only one row is consumed. An empty reader leaves the entity untouched.
			if (!reader.Read()) return;
			
			entity.MaSinhVien = (System.String)reader[((int)ThuVienDocGiaColumn.MaSinhVien - 1)];
			// The original key is read by column name, while the current key is read by ordinal.
			// Both must name the same column, or the two values diverge.
			entity.OriginalMaSinhVien = (System.String)reader["MaSinhVien"];
			entity.NgayCap = (System.DateTime)reader[((int)ThuVienDocGiaColumn.NgayCap - 1)];
			entity.HoTen = (System.String)reader[((int)ThuVienDocGiaColumn.HoTen - 1)];
			entity.GioiTinh = (System.Boolean)reader[((int)ThuVienDocGiaColumn.GioiTinh - 1)];
			entity.TrangThai = (System.Boolean)reader[((int)ThuVienDocGiaColumn.TrangThai - 1)];
			entity.AcceptChanges();
		}//End RefreshEntity
		#endregion

		#region RefreshEntity
	    /// <summary>
	    /// Refreshes the <see cref="CALRILIO.Entities.ThuVienDocGia"/> object from the <see cref="System.Data.DataSet"/>.
	    /// </summary>
        /// <param name="dataSet"> A <see cref="System.Data.DataSet"/> object as the data source for entity.</param>
	    /// <param name="entity">A <see cref="CALRILIO.Entities.ThuVienDocGia"/> object.</param>
        public static void RefreshEntity(DataSet dataSet, ThuVienDocGia entity)
        {
            // Only the first row of the first table is read. An empty DataSet throws from the
            // indexer instead of returning.
            DataRow dataRow = dataSet.Tables[0].Rows[0];

            entity.MaSinhVien = (System.String) dataRow["MaSinhVien"];
            // The original key is reset to the freshly read code, making the refreshed row the
            // baseline for key changes.
            entity.OriginalMaSinhVien = (System.String) dataRow["MaSinhVien"];
            entity.NgayCap = (System.DateTime) dataRow["NgayCap"];
            entity.HoTen = (System.String) dataRow["HoTen"];
            entity.GioiTinh = (System.Boolean) dataRow["GioiTinh"];
            entity.TrangThai = (System.Boolean) dataRow["TrangThai"];
            entity.AcceptChanges();
        }
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="ThuVienDocGia"/> object with criteria based of the child 
		/// property collections only N Level Down 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="CALRILIO.Entities.ThuVienDocGia"/> object to load.</param>
		/// <param name="deep">Boolean. False will not cascade deeply.</param>
		/// <param name="deepLoadType">DeepLoad Type</param>
		/// <param name="childTypes">Type[]. Array of Types to load, all others will be skipped.</param>
		/// <param name="innerList">Collection of all objects currently being loaded within a DeepLoad command. Prevents recursive loading.</param>
		/// <remarks>Deep load method.</remarks>		
		public override void DeepLoad(TransactionManager transactionManager, CALRILIO.Entities.ThuVienDocGia entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			// Every collection is assigned first. The queued handlers run afterwards, returns
			// before borrowings, in insertion order.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region ThuVienTraSachCollection
			if (CanDeepLoad(entity, "List<ThuVienTraSach>|ThuVienTraSachCollection", deepLoadType, innerList))
			{
				// Returns are fetched by the student code, so MaSinhVien must be set before deep
				// loading.
				entity.ThuVienTraSachCollection = DataRepository.ThuVienTraSachProvider.GetByMaSinhVien(transactionManager, entity.MaSinhVien);

				// A cascade is queued only when deep is true and returns exist. The collection is
				// assigned even when it is empty.
				if (deep && entity.ThuVienTraSachCollection.Count > 0)
				{
					deepHandles.Add("ThuVienTraSachCollection", 
						 new KeyValuePair<System.Delegate, object>((DeepLoadHandle< ThuVienTraSach >) DataRepository.ThuVienTraSachProvider.DeepLoad,
						 new object[] { transactionManager, entity.ThuVienTraSachCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ThuVienMuonSachCollection
			if (CanDeepLoad(entity, "List<ThuVienMuonSach>|ThuVienMuonSachCollection", deepLoadType, innerList))
			{
				// Borrowings use the same student code and the same rules as returns.
				entity.ThuVienMuonSachCollection = DataRepository.ThuVienMuonSachProvider.GetByMaSinhVien(transactionManager, entity.MaSinhVien);

				if (deep && entity.ThuVienMuonSachCollection.Count > 0)
				{
					deepHandles.Add("ThuVienMuonSachCollection", 
						 new KeyValuePair<System.Delegate, object>((DeepLoadHandle< ThuVienMuonSach >) DataRepository.ThuVienMuonSachProvider.DeepLoad,
						 new object[] { transactionManager, entity.ThuVienMuonSachCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 

			// fire all collected deep load handlers
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Nested loads receive the same innerList, so the shared session guards against
				// reloading an object already in this deep load.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion 
		
		#region DeepSave Method

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="CALRILIO.Entities.ThuVienDocGia"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="CALRILIO.Entities.ThuVienDocGia"/> instance</param>
		/// <param name="deepSaveType">Type of deep save being performed</param>
		/// <param name="childTypes">Type[]. Array of Types to save, all others will be skipped.</param>
		/// <param name="innerList">Collection of all objects currently being loaded within an Save command. Prevents recursive loading.</param>
		public override bool DeepSave(TransactionManager transactionManager, CALRILIO.Entities.ThuVienDocGia entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// can't save null
			if (entity == null)
				return false;
			
			// Save Root Node only once
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			// The root has already been saved when not deleted, so the children below can copy a
			// student code that exists in storage.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region ThuVienTraSachCollection
			if (CanDeepSave(entity.ThuVienTraSachCollection, "List<ThuVienTraSach>|ThuVienTraSachCollection", deepSaveType, innerList))
			{
				foreach(ThuVienTraSach child in entity.ThuVienTraSachCollection)
				{
					// A return's own source student takes precedence over the parent. Its code is
					// copied so the foreign key matches the referenced object. Otherwise the
					// parent's code is used.
					if(child.MaSinhVienSource != null)
					{
						child.MaSinhVien = child.MaSinhVienSource.MaSinhVien;
					}
					else
					{
						child.MaSinhVien = entity.MaSinhVien;
					}
				}
				
				
				// Pending removals alone are enough to queue the cascade, so returns removed from
				// the list are still deleted.
				if (entity.ThuVienTraSachCollection.Count > 0 || entity.ThuVienTraSachCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ThuVienTraSachCollection",
					 new KeyValuePair<System.Delegate, object>((DeepSaveHandle< ThuVienTraSach >) DataRepository.ThuVienTraSachProvider.DeepSave,
					new object[] { transactionManager, entity.ThuVienTraSachCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ThuVienMuonSachCollection
			if (CanDeepSave(entity.ThuVienMuonSachCollection, "List<ThuVienMuonSach>|ThuVienMuonSachCollection", deepSaveType, innerList))
			{
				foreach(ThuVienMuonSach child in entity.ThuVienMuonSachCollection)
				{
					// Borrowings follow the same precedence: the attached source student first,
					// then the parent's code.
					if(child.MaSinhVienSource != null)
					{
						child.MaSinhVien = child.MaSinhVienSource.MaSinhVien;
					}
					else
					{
						child.MaSinhVien = entity.MaSinhVien;
					}
				}
				
				
				// As with returns, removed borrowings alone are enough to queue the cascade, so
				// their deletion is still sent.
				if (entity.ThuVienMuonSachCollection.Count > 0 || entity.ThuVienMuonSachCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ThuVienMuonSachCollection",
					 new KeyValuePair<System.Delegate, object>((DeepSaveHandle< ThuVienMuonSach >) DataRepository.ThuVienMuonSachProvider.DeepSave,
					new object[] { transactionManager, entity.ThuVienMuonSachCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// fire all collected deep save handlers
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// The handlers run after both foreign-key passes, returns first and then
				// borrowings, all in the same transaction.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// A deleted student is saved last, after both child collections have been processed,
			// so dependent borrowings and returns are dealt with before the parent row goes.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			deepHandles = null;
			return true;
		}
		#endregion
	} // end class
	#region ThuVienDocGiaFilterBuilder
	
	/// <summary>
	/// Used to create a Filter for the ThuVienDocGiaService.GetPaged() method.
	/// </summary>
	[CLSCompliant(true)]
	public class ThuVienDocGiaFilterBuilder : SqlFilterBuilder<ThuVienDocGiaColumn>
	{
		#region Constructors
    	/// <summary>
    	///		Initializes a new instance of the ThuVienDocGiaFilterBuilder class.
    	/// </summary>
		public ThuVienDocGiaFilterBuilder() : base()
		{
		}
		
		/// <summary>
		///		Initializes a new instance of the ThuVienDocGiaFilterBuilder class
		///     with case insensitive mode.
		/// </summary>
		/// <param name="ignoreCase"></param>
		public ThuVienDocGiaFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		///		Initializes a new instance of the ThuVienDocGiaFilterBuilder class.
		///     Takes a boolean value indicating whether it should use the AND or OR
		///     conjunctive operator in the query.
		/// </summary>
		/// <param name="useAnd"></param>
		public ThuVienDocGiaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion
	}//End Class 

	
	#endregion ThuVienDocGiaFilterBuilder
	
	#region ThuVienDocGiaParameterBuilder
	
	/// <summary>
	/// Used to create a Parameter Filter for the ThuVienDocGiaService.GetPaged() method.
	/// </summary>
	[CLSCompliant(true)]
	public class ThuVienDocGiaParameterBuilder : ParameterizedSqlFilterBuilder<ThuVienDocGiaColumn>
	{
		#region Constructors
    	/// <summary>
    	///		Initializes a new instance of the ThuVienDocGiaParameterBuilder class.
    	/// </summary>
		public ThuVienDocGiaParameterBuilder() : base()
		{
		}
		
		/// <summary>
		///		Initializes a new instance of the ThuVienDocGiaParameterBuilder class
		///     with case insensitive mode.
		/// </summary>
		/// <param name="ignoreCase"></param>
		public ThuVienDocGiaParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		///		Initializes a new instance of the ThuVienDocGiaParameterBuilder class.
		///     Takes a boolean value indicating whether it should use the AND or OR
		///     conjunctive operator in the query.
		/// </summary>
		/// <param name="useAnd"></param>
		public ThuVienDocGiaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion
	}//End Class 

	
	#endregion ThuVienDocGiaParameterBuilder	
	
	#region ThuVienDocGiaSortBuilder
	
	/// <summary>
	/// Used to create a Sort Filter for the ThuVienDocGiaService.GetPaged() method.
	/// </summary>
	[CLSCompliant(true)]
	public class ThuVienDocGiaSortBuilder : SqlSortBuilder<ThuVienDocGiaColumn>
	{
	#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the ThuVienDocGiaSortBuilder class.
		/// </summary>
		public ThuVienDocGiaSortBuilder() : base()
		{
		}

	#endregion Constructors
	}
	
	#endregion ThuVienDocGiaSortBuilder
} // end namespace
