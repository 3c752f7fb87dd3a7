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
	/// This class is the base class for any <see cref="ThuVienTacGiaProviderBase"/> implementation.
	/// It exposes predefined queries to access database and serialization tasks for the <see cref="ThuVienTacGia"/> class.
	///</summary>
	///<remarks>
	/// Some of the Queries are actually implemented in this class, the derived ones only implement the abstract ones.
	/// Data reads are done by .NET Framework or Microsoft Data Access Block .
	///</remarks>
	public abstract class ThuVienTacGiaProviderBaseCore : EntityProviderBase<CALRILIO.Entities.ThuVienTacGia, CALRILIO.Entities.ThuVienTacGiaKey>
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
		public override CALRILIO.Entities.ThuVienTacGia Get(TransactionManager transactionManager, CALRILIO.Entities.ThuVienTacGiaKey key, int start, int pageLength)
		{
			// Lookup by primary key delegates to GetById with the key's Id.
			return GetById(transactionManager, key.Id, start, pageLength);
		}
		
		#region GetById
		
		/// <summary>
		///		Retrieve an item By this unique index.
		/// </summary> 
		/// <param name="_id">NN</param> 
		/// <returns>Returns a <see cref="CALRILIO.Entities.ThuVienTacGia"/> instance.</returns>
		public CALRILIO.Entities.ThuVienTacGia GetById(System.Int32 _id)
		{
			int count = -1;
			// The count placeholder only satisfies the out parameter. The abstract overload sets
			// it. Starting at 0 with int.MaxValue as the page length places no practical limit on
			// the rows read.
			return GetById(null, _id, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///		Retrieve an item By this unique index.
		/// </summary> 
		/// <param name="_id">NN</param> 
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a <see cref="CALRILIO.Entities.ThuVienTacGia"/> instance.</returns>
		public CALRILIO.Entities.ThuVienTacGia GetById(System.Int32 _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(null, _id, start, pageLength, out count);
		}
		
		/// <summary>
		///		Retrieve an item By this unique index.
		/// </summary> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">NN</param> 
		/// <returns>Returns a <see cref="CALRILIO.Entities.ThuVienTacGia"/> instance.</returns>
		public CALRILIO.Entities.ThuVienTacGia GetById(TransactionManager transactionManager, System.Int32 _id)
		{
			int count = -1;
			return GetById(transactionManager, _id, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///		Retrieve an item By this unique index.
		/// </summary> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">NN</param> 
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a <see cref="CALRILIO.Entities.ThuVienTacGia"/> instance.</returns>
		public CALRILIO.Entities.ThuVienTacGia GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(transactionManager, _id, start, pageLength, out count);
		}
		
		/// <summary>
		///		Retrieve an item By this unique index.
		/// </summary> 
		/// <param name="_id">NN</param> 
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param> 
		/// <returns>Returns a <see cref="CALRILIO.Entities.ThuVienTacGia"/> instance.</returns>
		public CALRILIO.Entities.ThuVienTacGia GetById(System.Int32 _id, int start, int pageLength, out int count)
		{
			return GetById(null, _id, start, pageLength, out count);
		}
		
		/// <summary>
		///		Retrieve an item By this unique index.
		///	<para>Retrieve an item that is not deleted By the lookup parameter<br>
		///	Deleted items are ignored</para>
		/// </summary> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">NN</param> 
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param> 
		/// <returns>Returns a <see cref="CALRILIO.Entities.ThuVienTacGia"/> instance.</returns>
		public abstract CALRILIO.Entities.ThuVienTacGia GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength, out int count);
		#endregion GetById
        
		#endregion
		
		#region Delete Functions
		
		#region Delete By Index functions
		
		/// <summary>
		///		Deletes a <see cref="CALRILIO.Entities.ThuVienTacGia"/> instance.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		public override bool Delete(TransactionManager transactionManager, CALRILIO.Entities.ThuVienTacGiaKey key)
		{
			// Delete by key delegates to the Id overload, passing the transaction manager through.
			return Delete(transactionManager, key.Id);
		}
		
		/// <summary>
		///		Deletes a <see cref="CALRILIO.Entities.ThuVienTacGia"/> instance.
		/// </summary>
		/// <param name="_id">Number of the tac gia</param>
		public bool Delete(System.Int32 _id)
		{
			// A null transaction manager is passed, so the delete runs without a caller-supplied
			// transaction.
			return Delete(null, _id);
		}
		
		/// <summary>
		///		Deletes a <see cref="CALRILIO.Entities.ThuVienTacGia"/> instance.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">Number of the tac gia</param>
		public abstract bool Delete(TransactionManager transactionManager, System.Int32 _id);
		#endregion Delete By Index functions
		
		#endregion
		
		#region Fill
		
		/// <summary>
		/// Refreshes the <see cref="CALRILIO.Entities.ThuVienTacGia"/> object from the <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="System.Data.IDataReader"/> object as the reading source.</param>
		/// <param name="rows">The collection object as the refresh target.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns></returns>
		public static TList<ThuVienTacGia> Fill(IDataReader reader, TList<ThuVienTacGia> rows, int start, int pageLength)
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
				
				ThuVienTacGia c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name, a pipe and the primary key, for example
					// "ThuVienTacGia|42". Two reads of the same row then resolve to the same
					// tracked instance. Without the factory, key stays null and the entity carries
					// a null tracking key.
					key = new System.Text.StringBuilder("ThuVienTacGia")
					.Append("|").Append((System.Int32)reader[((int)ThuVienTacGiaColumn.Id - 1)]).ToString();
					c = EntityManager.LocateOrCreate<ThuVienTacGia>(
					key.ToString(), // EntityTrackingKey
					"ThuVienTacGia",	//Creational Type
					entityCreationFactoryType, // Factory used to create entity
					enableEntityTracking); // Should track entity?
				}
				else
				{
					c = new ThuVienTacGia();
				}
				
				// A row is copied into the entity only if tracking is off, the entity is newly
				// created (Added), or the load policy allows it. PreserveChanges overwrites only
				// unchanged entities, so local edits survive. DiscardChanges overwrites only
				// changed ones, because an unchanged tracked entity already holds the stored
				// values. An entity that is skipped here is still added to rows, with its
				// in-memory values.
				if (!enableEntityTracking || 
					c.EntityState == EntityState.Added || 
					enableEntityTracking && (currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged || currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged)
				)
				{
					// Events are suppressed while the fields are set, so a bulk load does not
					// raise a property-changed notification for every column. They must be turned
					// back on afterwards, or later edits go unnoticed.
					c.SuppressEntityEvents = true; // To prevent Property Changed being fired
// Column ordinals are the column enum value minus one, because the enum counts from 1 and the
// reader counts from 0. If ThuVienTacGiaColumn.Id is 1, it is read from ordinal 0. Reordering the
// enum or the selected columns silently shifts every field.
c.Id = (System.Int32)reader[((int)ThuVienTacGiaColumn.Id - 1)];
					c.TenTacGia = (System.String)reader[((int)ThuVienTacGiaColumn.TenTacGia - 1)];
					// A nullable birth year arrives as DBNull, which cannot be cast to int. It is
					// checked first and mapped to null.
					c.NamSinh = (reader.IsDBNull(((int)ThuVienTacGiaColumn.NamSinh - 1)))?null:(System.Int32?)reader[((int)ThuVienTacGiaColumn.NamSinh - 1)];
					c.EntityTrackingKey = key;
					// AcceptChanges marks the freshly read values as the unchanged baseline, so a
					// later Save does not treat them as edits.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;	// Turn property change events back on
				}//End changeStateSwitch					


				// Every row that is read is added, whether or not its fields were overwritten
				// above, so rows always holds one entry per row consumed in the page.
				rows.Add(c);				
			}//End Pagelength loop
		// rows is the caller's list, appended to and returned. Existing entries are kept.
		return rows;
		}//End Page
		#endregion
		#region RefreshEntity
	    /// <summary>
	    /// Refreshes the <see cref="CALRILIO.Entities.ThuVienTacGia"/> object from the <see cref="System.Data.IDataReader"/>.
	    /// </summary>
        /// <param name="reader">An <see cref="System.Data.IDataReader"/> object as the reader source for entity.</param>
	    /// <param name="entity">A <see cref="CALRILIO.Entities.ThuVienTacGia"/> object.</param>
		public static void RefreshEntity(IDataReader reader, ThuVienTacGia entity)
		{
			// Reads at most one row. With an empty reader the entity is left exactly as it was,
			// and no error is raised.
			if (!reader.Read()) return;
			
			entity.Id = (System.Int32)reader[((int)ThuVienTacGiaColumn.Id - 1)];
			entity.TenTacGia = (System.String)reader[((int)ThuVienTacGiaColumn.TenTacGia - 1)];
			entity.NamSinh = (reader.IsDBNull(((int)ThuVienTacGiaColumn.NamSinh - 1)))?null:(System.Int32?)reader[((int)ThuVienTacGiaColumn.NamSinh - 1)];

			entity.AcceptChanges();
		}//End RefreshEntity
		#endregion

		#region RefreshEntity
	    /// <summary>
	    /// Refreshes the <see cref="CALRILIO.Entities.ThuVienTacGia"/> object from the <see cref="System.Data.DataSet"/>.
	    /// </summary>
        /// <param name="dataSet"> A <see cref="System.Data.DataSet"/> object as the data source for entity.</param>
	    /// <param name="entity">A <see cref="CALRILIO.Entities.ThuVienTacGia"/> object.</param>
        public static void RefreshEntity(DataSet dataSet, ThuVienTacGia entity)
        {
            // Only the first row of the first table is used. If the DataSet has no table or no
            // row, the indexer throws instead of returning quietly. Columns are looked up by name
            // here, not by enum ordinal.
            DataRow dataRow = dataSet.Tables[0].Rows[0];

            entity.Id = (System.Int32) dataRow["Id"];
            entity.TenTacGia = (System.String) dataRow["TenTacGia"];
            // A null birth year arrives as DBNull and becomes null, as in Fill.
            entity.NamSinh = Convert.IsDBNull(dataRow["NamSinh"]) ? null : (System.Int32?) dataRow["NamSinh"];
            entity.AcceptChanges();
        }
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="ThuVienTacGia"/> object with criteria based of the child 
		/// property collections only N Level Down 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="CALRILIO.Entities.ThuVienTacGia"/> object to load.</param>
		/// <param name="deep">Boolean. False will not cascade deeply.</param>
		/// <param name="deepLoadType">DeepLoad Type</param>
		/// <param name="childTypes">Type[]. Array of Types to load, all others will be skipped.</param>
		/// <param name="innerList">Collection of all objects currently being loaded within a DeepLoad command. Prevents recursive loading.</param>
		/// <remarks>Deep load method.</remarks>		
		public override void DeepLoad(TransactionManager transactionManager, CALRILIO.Entities.ThuVienTacGia entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			// Handlers are collected first and invoked only after every collection on this entity
			// has been assigned.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region ThuVienTaiLieuCollection
			if (CanDeepLoad(entity, "List<ThuVienTaiLieu>|ThuVienTaiLieuCollection", deepLoadType, innerList))
			{
				// The child documents are fetched by this author's Id, so Id must already be set
				// before a deep load.
				entity.ThuVienTaiLieuCollection = DataRepository.ThuVienTaiLieuProvider.GetByIdTacGia(transactionManager, entity.Id);

				// A cascade is queued only when deep is true and at least one document came back.
				// An empty collection is still assigned, replacing whatever was there.
				if (deep && entity.ThuVienTaiLieuCollection.Count > 0)
				{
					deepHandles.Add("ThuVienTaiLieuCollection", 
						 new KeyValuePair<System.Delegate, object>((DeepLoadHandle< ThuVienTaiLieu >) DataRepository.ThuVienTaiLieuProvider.DeepLoad,
						 new object[] { transactionManager, entity.ThuVienTaiLieuCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 

			// fire all collected deep load handlers
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// innerList is passed down unchanged, so the nested loads share one session, which
				// guards against loading the same graph recursively.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion 
		
		#region DeepSave Method

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="CALRILIO.Entities.ThuVienTacGia"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="CALRILIO.Entities.ThuVienTacGia"/> instance</param>
		/// <param name="deepSaveType">Type of deep save being performed</param>
		/// <param name="childTypes">Type[]. Array of Types to save, all others will be skipped.</param>
		/// <param name="innerList">Collection of all objects currently being loaded within an Save command. Prevents recursive loading.</param>
		public override bool DeepSave(TransactionManager transactionManager, CALRILIO.Entities.ThuVienTacGia entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// can't save null
			if (entity == null)
				return false;
			
			// Save Root Node only once
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			// The root has already been saved when not deleted, so a new author has its Id before
			// the children copy it into IdTacGia.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region ThuVienTaiLieuCollection
			if (CanDeepSave(entity.ThuVienTaiLieuCollection, "List<ThuVienTaiLieu>|ThuVienTaiLieuCollection", deepSaveType, innerList))
			{
				foreach(ThuVienTaiLieu child in entity.ThuVienTaiLieuCollection)
				{
					// An attached source author wins over the parent. Its Id is copied so the
					// foreign key matches the object actually referenced. Otherwise the document
					// is tied to this author.
					if(child.IdTacGiaSource != null)
					{
						child.IdTacGia = child.IdTacGiaSource.Id;
					}
					else
					{
						child.IdTacGia = entity.Id;
					}
				}
				
				
				// The cascade is queued even when the live list is empty, as long as removed
				// documents are pending, so those removals still reach the database.
				if (entity.ThuVienTaiLieuCollection.Count > 0 || entity.ThuVienTaiLieuCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ThuVienTaiLieuCollection",
					 new KeyValuePair<System.Delegate, object>((DeepSaveHandle< ThuVienTaiLieu >) DataRepository.ThuVienTaiLieuProvider.DeepSave,
					new object[] { transactionManager, entity.ThuVienTaiLieuCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// fire all collected deep save handlers
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Children are saved through their own provider, using the same transaction and
				// session.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// A deleted root is saved only after its children, so dependent documents are handled
			// before the parent row is removed.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			deepHandles = null;
			return true;
		}
		#endregion
	} // end class
	
	#region ThuVienTacGiaFilterBuilder
	
	/// <summary>
	/// Used to create a Filter for the ThuVienTacGiaService.GetPaged() method.
	/// </summary>
	[CLSCompliant(true)]
	public class ThuVienTacGiaFilterBuilder : SqlFilterBuilder<ThuVienTacGiaColumn>
	{
		#region Constructors
    	/// <summary>
    	///		Initializes a new instance of the ThuVienTacGiaFilterBuilder class.
    	/// </summary>
		public ThuVienTacGiaFilterBuilder() : base()
		{
		}
		
		/// <summary>
		///		Initializes a new instance of the ThuVienTacGiaFilterBuilder class
		///     with case insensitive mode.
		/// </summary>
		/// <param name="ignoreCase"></param>
		public ThuVienTacGiaFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		///		Initializes a new instance of the ThuVienTacGiaFilterBuilder class.
		///     Takes a boolean value indicating whether it should use the AND or OR
		///     conjunctive operator in the query.
		/// </summary>
		/// <param name="useAnd"></param>
		public ThuVienTacGiaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion
	}//End Class 

	
	#endregion ThuVienTacGiaFilterBuilder
	
	#region ThuVienTacGiaParameterBuilder
	
	/// <summary>
	/// Used to create a Parameter Filter for the ThuVienTacGiaService.GetPaged() method.
	/// </summary>
	[CLSCompliant(true)]
	public class ThuVienTacGiaParameterBuilder : ParameterizedSqlFilterBuilder<ThuVienTacGiaColumn>
	{
		#region Constructors
    	/// <summary>
    	///		Initializes a new instance of the ThuVienTacGiaParameterBuilder class.
    	/// </summary>
		public ThuVienTacGiaParameterBuilder() : base()
		{
		}
		
		/// <summary>
		///		Initializes a new instance of the ThuVienTacGiaParameterBuilder class
		///     with case insensitive mode.
		/// </summary>
		/// <param name="ignoreCase"></param>
		public ThuVienTacGiaParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		///		Initializes a new instance of the ThuVienTacGiaParameterBuilder class.
		///     Takes a boolean value indicating whether it should use the AND or OR
		///     conjunctive operator in the query.
		/// </summary>
		/// <param name="useAnd"></param>
		public ThuVienTacGiaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion
	}//End Class 

	
	#endregion ThuVienTacGiaParameterBuilder	
	
	#region ThuVienTacGiaSortBuilder
	
	/// <summary>
	/// Used to create a Sort Filter for the ThuVienTacGiaService.GetPaged() method.
	/// </summary>
	[CLSCompliant(true)]
	public class ThuVienTacGiaSortBuilder : SqlSortBuilder<ThuVienTacGiaColumn>
	{
	#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the ThuVienTacGiaSortBuilder class.
		/// </summary>
		public ThuVienTacGiaSortBuilder() : base()
		{
		}

	#endregion Constructors
	}
	
	#endregion ThuVienTacGiaSortBuilder
} // end namespace
