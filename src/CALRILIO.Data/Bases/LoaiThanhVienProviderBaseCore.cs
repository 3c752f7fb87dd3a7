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
	/// This class is the base class for any <see cref="LoaiThanhVienProviderBase"/> implementation.
	/// It exposes predefined queries to access database and serialization tasks for the <see cref="LoaiThanhVien"/> class.
	///</summary>
	///<remarks>
	/// Some of the Queries are actually implemented in this class, the derived ones only implement the abstract ones.
	///</remarks>
	public abstract class LoaiThanhVienProviderBaseCore : EntityProviderBase<CALRILIO.Entities.LoaiThanhVien, CALRILIO.Entities.LoaiThanhVienKey>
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
		public override CALRILIO.Entities.LoaiThanhVien Get(TransactionManager transactionManager, CALRILIO.Entities.LoaiThanhVienKey key, int start, int pageLength)
		{
			// Lookup by primary key delegates to GetById with the key's Id.
			return GetById(transactionManager, key.Id, start, pageLength);
		}
		
		#region GetById
		
		/// <summary>
		///		Retrieve an item By this unique index.
		/// </summary> 
		/// <param name="_id">NN</param> 
		/// <returns>Returns a <see cref="CALRILIO.Entities.LoaiThanhVien"/> instance.</returns>
		public CALRILIO.Entities.LoaiThanhVien GetById(System.Int32 _id)
		{
			int count = -1;
			return GetById(null, _id, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///		Retrieve an item By this unique index.
		/// </summary> 
		/// <param name="_id">NN</param> 
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a <see cref="CALRILIO.Entities.LoaiThanhVien"/> instance.</returns>
		public CALRILIO.Entities.LoaiThanhVien GetById(System.Int32 _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(null, _id, start, pageLength, out count);
		}
		
		/// <summary>
		///		Retrieve an item By this unique index.
		/// </summary> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">NN</param> 
		/// <returns>Returns a <see cref="CALRILIO.Entities.LoaiThanhVien"/> instance.</returns>
		public CALRILIO.Entities.LoaiThanhVien GetById(TransactionManager transactionManager, System.Int32 _id)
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
		/// <returns>Returns a <see cref="CALRILIO.Entities.LoaiThanhVien"/> instance.</returns>
		public CALRILIO.Entities.LoaiThanhVien GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength)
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
		/// <returns>Returns a <see cref="CALRILIO.Entities.LoaiThanhVien"/> instance.</returns>
		public CALRILIO.Entities.LoaiThanhVien GetById(System.Int32 _id, int start, int pageLength, out int count)
		{
			return GetById(null, _id, start, pageLength, out count);
		}
		
		/// <summary>
		///		Retrieve an item By this unique index.
		/// </summary> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">NN</param> 
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param> 
		/// <returns>Returns a <see cref="CALRILIO.Entities.LoaiThanhVien"/> instance.</returns>
		public abstract CALRILIO.Entities.LoaiThanhVien GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength, out int count);
		#endregion GetById
        
		#endregion
		
		#region Delete Functions
		
		#region Delete By Index functions
		
		/// <summary>
		///		Deletes a <see cref="CALRILIO.Entities.LoaiThanhVien"/> instance.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		public override bool Delete(TransactionManager transactionManager, CALRILIO.Entities.LoaiThanhVienKey key)
		{
			// Delete by key delegates to the Id overload, passing the transaction manager through.
			return Delete(transactionManager, key.Id);
		}
		
		/// <summary>
		///		Deletes a <see cref="CALRILIO.Entities.LoaiThanhVien"/> instance.
		/// </summary>
		/// <param name="_id">NN</param>
		public bool Delete(System.Int32 _id)
		{
			return Delete(null, _id);
		}
		
		/// <summary>
		///		Deletes a <see cref="CALRILIO.Entities.LoaiThanhVien"/> instance.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">NN</param>
		public abstract bool Delete(TransactionManager transactionManager, System.Int32 _id);
		#endregion Delete By Index functions
		
		#endregion
		
		#region Fill
		
		/// <summary>
		/// Fill a TList&lt;LoaiThanhVien&gt; with the results of a <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="System.Data.IDataReader"/> object as the reading source.</param>
		/// <param name="rows">The collection object as the refresh target.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>The rows collection, with the rows read appended.</returns>
		public static TList<LoaiThanhVien> Fill(IDataReader reader, TList<LoaiThanhVien> rows, int start, int pageLength)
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
				
				LoaiThanhVien c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name, a pipe and the primary key, for example
					// "LoaiThanhVien|42".
					key = new System.Text.StringBuilder("LoaiThanhVien")
					.Append("|").Append((System.Int32)reader[((int)LoaiThanhVienColumn.Id - 1)]).ToString();
					c = EntityManager.LocateOrCreate<LoaiThanhVien>(
					key.ToString(), // EntityTrackingKey
					"LoaiThanhVien",	//Creational Type
					entityCreationFactoryType, // Factory used to create entity
					enableEntityTracking); // Should track entity?
				}
				else
				{
					c = new LoaiThanhVien();
				}
				
				// fill new entities, unchanged entities when changes are preserved, and changed entities when changes are discarded
				if (!enableEntityTracking || 
					c.EntityState == EntityState.Added || 
					enableEntityTracking && (currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged || currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged)
				)
				{
					c.SuppressEntityEvents = true; // To prevent Property Changed being fired
					// Column ordinals are the column enum value minus one.
					c.Id = (System.Int32)reader[((int)LoaiThanhVienColumn.Id - 1)];
					c.TenLoaiThanhVien = (System.String)reader[((int)LoaiThanhVienColumn.TenLoaiThanhVien - 1)];
					c.EntityTrackingKey = key;
					c.AcceptChanges();
					c.SuppressEntityEvents = false;	// Turn property change events back on
				}//End changeStateSwitch					

				rows.Add(c);				
			}//End Pagelength loop
		return rows;
		}//End Page
		#endregion
		#region RefreshEntity
	    /// <summary>
	    /// Refreshes the <see cref="CALRILIO.Entities.LoaiThanhVien"/> object from the <see cref="System.Data.IDataReader"/>.
	    /// </summary>
        /// <param name="reader">An <see cref="System.Data.IDataReader"/> object as the reader source for entity.</param>
	    /// <param name="entity">A <see cref="CALRILIO.Entities.LoaiThanhVien"/> object.</param>
		public static void RefreshEntity(IDataReader reader, LoaiThanhVien entity)
		{
			// Reads at most one row. With an empty reader the entity is left as it was.
			if (!reader.Read()) return;
			
			entity.Id = (System.Int32)reader[((int)LoaiThanhVienColumn.Id - 1)];
			entity.TenLoaiThanhVien = (System.String)reader[((int)LoaiThanhVienColumn.TenLoaiThanhVien - 1)];
			entity.AcceptChanges();
		}//End RefreshEntity
		#endregion

		#region RefreshEntity
	    /// <summary>
	    /// Refreshes the <see cref="CALRILIO.Entities.LoaiThanhVien"/> object from the <see cref="System.Data.DataSet"/>.
	    /// </summary>
        /// <param name="dataSet"> A <see cref="System.Data.DataSet"/> object as the data source for entity.</param>
	    /// <param name="entity">A <see cref="CALRILIO.Entities.LoaiThanhVien"/> object.</param>
        public static void RefreshEntity(DataSet dataSet, LoaiThanhVien entity)
        {
            // Only the first row of the first table is read, by column name.
            DataRow dataRow = dataSet.Tables[0].Rows[0];

            entity.Id = (System.Int32)dataRow["Id"];
            entity.TenLoaiThanhVien = (System.String)dataRow["TenLoaiThanhVien"];
            entity.AcceptChanges();
        }
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="CALRILIO.Entities.LoaiThanhVien"/> object with criteria based of the child 
		/// property collections only N Level Down 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="CALRILIO.Entities.LoaiThanhVien"/> object to load.</param>
		/// <param name="deep">Boolean. False will not cascade deeply.</param>
		/// <param name="deepLoadType">DeepLoad Type</param>
		/// <param name="childTypes">Type[]. Array of Types to load, all others will be skipped.</param>
		/// <param name="innerList">Collection of all objects currently being loaded within a DeepLoad command. Prevents recursive loading.</param>
		/// <remarks>Deep load method.</remarks>		
		public override void DeepLoad(TransactionManager transactionManager, CALRILIO.Entities.LoaiThanhVien entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			// No related object of a LoaiThanhVien is loaded.
		}
		#endregion 
		
		#region DeepSave Method

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="CALRILIO.Entities.LoaiThanhVien"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="CALRILIO.Entities.LoaiThanhVien"/> instance</param>
		/// <param name="deepSaveType">Type of deep save being performed</param>
		/// <param name="childTypes">Type[]. Array of Types to save, all others will be skipped.</param>
		/// <param name="innerList">Collection of all objects currently being loaded within an Save command. Prevents recursive loading.</param>
		/// <returns>Returns true if the entity is not null.</returns>
		public override bool DeepSave(TransactionManager transactionManager, CALRILIO.Entities.LoaiThanhVien entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// can't save null
			if (entity == null)
				return false;
			
			// No related object of a LoaiThanhVien is saved.
			// With no child rows to order against, the root is saved once, deleted or not.
			Save(transactionManager, entity);
			
			return true;
		}
		#endregion
	} // end class
} // end namespace
