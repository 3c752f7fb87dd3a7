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
	/// This class is the base class for any <see cref="ThanhVienProviderBase"/> implementation.
	/// It exposes predefined queries to access database and serialization tasks for the <see cref="ThanhVien"/> class.
	///</summary>
	///<remarks>
	/// Some of the Queries are actually implemented in this class, the derived ones only implement the abstract ones.
	///</remarks>
	public abstract class ThanhVienProviderBaseCore : EntityProviderBase<CALRILIO.Entities.ThanhVien, CALRILIO.Entities.ThanhVienKey>
	{	
	
		#region Get By Foreign Key Functions
		
		#region GetByIdLoaiThanhVien
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdLoaiThanhVien foreign key, the member kind (LoaiThanhVien).
		/// </summary>
		/// <param name="_idLoaiThanhVien">Value of IdLoaiThanhVien.</param>
		/// <returns>A <see cref="TList&lt;ThanhVien&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<ThanhVien> GetByIdLoaiThanhVien(System.Int32 _idLoaiThanhVien)
		{
			int count = -1;
			return GetByIdLoaiThanhVien(null, _idLoaiThanhVien, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdLoaiThanhVien foreign key, the member kind (LoaiThanhVien).
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLoaiThanhVien">Value of IdLoaiThanhVien.</param>
		/// <returns>A <see cref="TList&lt;ThanhVien&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<ThanhVien> GetByIdLoaiThanhVien(TransactionManager transactionManager, System.Int32 _idLoaiThanhVien)
		{
			int count = -1;
			return GetByIdLoaiThanhVien(transactionManager, _idLoaiThanhVien, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdLoaiThanhVien foreign key, the member kind (LoaiThanhVien).
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLoaiThanhVien">Value of IdLoaiThanhVien.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList&lt;ThanhVien&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<ThanhVien> GetByIdLoaiThanhVien(TransactionManager transactionManager, System.Int32 _idLoaiThanhVien, int start, int pageLength)
		{
			int count = -1;
			return GetByIdLoaiThanhVien(transactionManager, _idLoaiThanhVien, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdLoaiThanhVien foreign key, the member kind (LoaiThanhVien).
		/// </summary>
		/// <param name="_idLoaiThanhVien">Value of IdLoaiThanhVien.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList&lt;ThanhVien&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<ThanhVien> GetByIdLoaiThanhVien(System.Int32 _idLoaiThanhVien, int start, int pageLength)
		{
			int count = -1;
			return GetByIdLoaiThanhVien(null, _idLoaiThanhVien, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdLoaiThanhVien foreign key, the member kind (LoaiThanhVien).
		/// </summary>
		/// <param name="_idLoaiThanhVien">Value of IdLoaiThanhVien.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList&lt;ThanhVien&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<ThanhVien> GetByIdLoaiThanhVien(System.Int32 _idLoaiThanhVien, int start, int pageLength, out int count)
		{
			return GetByIdLoaiThanhVien(null, _idLoaiThanhVien, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdLoaiThanhVien foreign key, the member kind (LoaiThanhVien).
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLoaiThanhVien">Value of IdLoaiThanhVien.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList&lt;ThanhVien&gt;"/> class.</returns>
		public abstract CALRILIO.Entities.TList<ThanhVien> GetByIdLoaiThanhVien(TransactionManager transactionManager, System.Int32 _idLoaiThanhVien, int start, int pageLength, out int count);
		#endregion GetByIdLoaiThanhVien
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override CALRILIO.Entities.ThanhVien Get(TransactionManager transactionManager, CALRILIO.Entities.ThanhVienKey key, int start, int pageLength)
		{
			// Lookup by primary key delegates to GetById with the key's Id.
			return GetById(transactionManager, key.Id, start, pageLength);
		}
		
		#region GetById
		
		/// <summary>
		///		Retrieve an item By this unique index.
		/// </summary> 
		/// <param name="_id">NN</param> 
		/// <returns>Returns a <see cref="CALRILIO.Entities.ThanhVien"/> instance.</returns>
		public CALRILIO.Entities.ThanhVien GetById(System.Int32 _id)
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
		/// <returns>Returns a <see cref="CALRILIO.Entities.ThanhVien"/> instance.</returns>
		public CALRILIO.Entities.ThanhVien GetById(System.Int32 _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(null, _id, start, pageLength, out count);
		}
		
		/// <summary>
		///		Retrieve an item By this unique index.
		/// </summary> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">NN</param> 
		/// <returns>Returns a <see cref="CALRILIO.Entities.ThanhVien"/> instance.</returns>
		public CALRILIO.Entities.ThanhVien GetById(TransactionManager transactionManager, System.Int32 _id)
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
		/// <returns>Returns a <see cref="CALRILIO.Entities.ThanhVien"/> instance.</returns>
		public CALRILIO.Entities.ThanhVien GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength)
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
		/// <returns>Returns a <see cref="CALRILIO.Entities.ThanhVien"/> instance.</returns>
		public CALRILIO.Entities.ThanhVien GetById(System.Int32 _id, int start, int pageLength, out int count)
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
		/// <returns>Returns a <see cref="CALRILIO.Entities.ThanhVien"/> instance.</returns>
		public abstract CALRILIO.Entities.ThanhVien GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength, out int count);
		#endregion GetById
        
		#endregion
		
		#region Delete Functions
		
		#region Delete By Index functions
		
		/// <summary>
		///		Deletes a <see cref="CALRILIO.Entities.ThanhVien"/> instance.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		public override bool Delete(TransactionManager transactionManager, CALRILIO.Entities.ThanhVienKey key)
		{
			// Delete by key delegates to the Id overload, passing the transaction manager through.
			return Delete(transactionManager, key.Id);
		}
		
		/// <summary>
		///		Deletes a <see cref="CALRILIO.Entities.ThanhVien"/> instance.
		/// </summary>
		/// <param name="_id">NN</param>
		public bool Delete(System.Int32 _id)
		{
			return Delete(null, _id);
		}
		
		/// <summary>
		///		Deletes a <see cref="CALRILIO.Entities.ThanhVien"/> instance.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">NN</param>
		public abstract bool Delete(TransactionManager transactionManager, System.Int32 _id);
		#endregion Delete By Index functions
		
		#endregion
		
		#region Fill
		
		/// <summary>
		/// Fill a TList&lt;ThanhVien&gt; with the results of a <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="System.Data.IDataReader"/> object as the reading source.</param>
		/// <param name="rows">The collection object as the refresh target.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>The rows collection, with the rows read appended.</returns>
		public static TList<ThanhVien> Fill(IDataReader reader, TList<ThanhVien> rows, int start, int pageLength)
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
				
				ThanhVien c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name, a pipe and the primary key, for example
					// "ThanhVien|42".
					key = new System.Text.StringBuilder("ThanhVien")
					.Append("|").Append((System.Int32)reader[((int)ThanhVienColumn.Id - 1)]).ToString();
					c = EntityManager.LocateOrCreate<ThanhVien>(
					key.ToString(), // EntityTrackingKey
					"ThanhVien",	//Creational Type
					entityCreationFactoryType, // Factory used to create entity
					enableEntityTracking); // Should track entity?
				}
				else
				{
					c = new ThanhVien();
				}
				
				// fill new entities, unchanged entities when changes are preserved, and changed entities when changes are discarded
				if (!enableEntityTracking || 
					c.EntityState == EntityState.Added || 
					enableEntityTracking && (currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged || currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged)
				)
				{
					c.SuppressEntityEvents = true; // To prevent Property Changed being fired
					// Column ordinals are the column enum value minus one.
					c.Id = (System.Int32)reader[((int)ThanhVienColumn.Id - 1)];
					c.IdLoaiThanhVien = (System.Int32)reader[((int)ThanhVienColumn.IdLoaiThanhVien - 1)];
					c.TenThanhVien = (System.String)reader[((int)ThanhVienColumn.TenThanhVien - 1)];
					c.AnhDaiDien = (reader.IsDBNull(((int)ThanhVienColumn.AnhDaiDien - 1)))?null:(System.String)reader[((int)ThanhVienColumn.AnhDaiDien - 1)];
					c.NgayCapNhat = (reader.IsDBNull(((int)ThanhVienColumn.NgayCapNhat - 1)))?null:(System.DateTime?)reader[((int)ThanhVienColumn.NgayCapNhat - 1)];
					c.TrangThai = (System.Boolean)reader[((int)ThanhVienColumn.TrangThai - 1)];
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
	    /// Refreshes the <see cref="CALRILIO.Entities.ThanhVien"/> object from the <see cref="System.Data.IDataReader"/>.
	    /// </summary>
        /// <param name="reader">An <see cref="System.Data.IDataReader"/> object as the reader source for entity.</param>
	    /// <param name="entity">A <see cref="CALRILIO.Entities.ThanhVien"/> object.</param>
		public static void RefreshEntity(IDataReader reader, ThanhVien entity)
		{
			// Reads at most one row. With an empty reader the entity is left as it was.
			if (!reader.Read()) return;
			
			entity.Id = (System.Int32)reader[((int)ThanhVienColumn.Id - 1)];
			entity.IdLoaiThanhVien = (System.Int32)reader[((int)ThanhVienColumn.IdLoaiThanhVien - 1)];
			entity.TenThanhVien = (System.String)reader[((int)ThanhVienColumn.TenThanhVien - 1)];
			entity.AnhDaiDien = (reader.IsDBNull(((int)ThanhVienColumn.AnhDaiDien - 1)))?null:(System.String)reader[((int)ThanhVienColumn.AnhDaiDien - 1)];
			entity.NgayCapNhat = (reader.IsDBNull(((int)ThanhVienColumn.NgayCapNhat - 1)))?null:(System.DateTime?)reader[((int)ThanhVienColumn.NgayCapNhat - 1)];
			entity.TrangThai = (System.Boolean)reader[((int)ThanhVienColumn.TrangThai - 1)];
			entity.AcceptChanges();
		}//End RefreshEntity
		#endregion

		#region RefreshEntity
	    /// <summary>
	    /// Refreshes the <see cref="CALRILIO.Entities.ThanhVien"/> object from the <see cref="System.Data.DataSet"/>.
	    /// </summary>
        /// <param name="dataSet"> A <see cref="System.Data.DataSet"/> object as the data source for entity.</param>
	    /// <param name="entity">A <see cref="CALRILIO.Entities.ThanhVien"/> object.</param>
        public static void RefreshEntity(DataSet dataSet, ThanhVien entity)
        {
            // Only the first row of the first table is read, by column name.
            DataRow dataRow = dataSet.Tables[0].Rows[0];

            entity.Id = (System.Int32)dataRow["Id"];
            entity.IdLoaiThanhVien = (System.Int32)dataRow["IdLoaiThanhVien"];
            entity.TenThanhVien = (System.String)dataRow["TenThanhVien"];
            entity.AnhDaiDien = (Convert.IsDBNull(dataRow["AnhDaiDien"]))?null:(System.String)dataRow["AnhDaiDien"];
            entity.NgayCapNhat = (Convert.IsDBNull(dataRow["NgayCapNhat"]))?null:(System.DateTime?)dataRow["NgayCapNhat"];
            entity.TrangThai = (System.Boolean)dataRow["TrangThai"];
            entity.AcceptChanges();
        }
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="CALRILIO.Entities.ThanhVien"/> object with criteria based of the child 
		/// property collections only N Level Down 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="CALRILIO.Entities.ThanhVien"/> object to load.</param>
		/// <param name="deep">Boolean. False will not cascade deeply.</param>
		/// <param name="deepLoadType">DeepLoad Type</param>
		/// <param name="childTypes">Type[]. Array of Types to load, all others will be skipped.</param>
		/// <param name="innerList">Collection of all objects currently being loaded within a DeepLoad command. Prevents recursive loading.</param>
		/// <remarks>Deep load method.</remarks>		
		public override void DeepLoad(TransactionManager transactionManager, CALRILIO.Entities.ThanhVien entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			// The member kind (LoaiThanhVien) is not loaded: the entity holds no source for it.
		}
		#endregion 
		
		#region DeepSave Method

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="CALRILIO.Entities.ThanhVien"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="CALRILIO.Entities.ThanhVien"/> instance</param>
		/// <param name="deepSaveType">Type of deep save being performed</param>
		/// <param name="childTypes">Type[]. Array of Types to save, all others will be skipped.</param>
		/// <param name="innerList">Collection of all objects currently being loaded within an Save command. Prevents recursive loading.</param>
		/// <returns>Returns true if the entity is not null.</returns>
		public override bool DeepSave(TransactionManager transactionManager, CALRILIO.Entities.ThanhVien entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// can't save null
			if (entity == null)
				return false;
			
			// The member kind (LoaiThanhVien) is not saved: the entity holds no source for it.
			// With no child rows to order against, the root is saved once, deleted or not.
			Save(transactionManager, entity);
			
			return true;
		}
		#endregion
	} // end class
} // end namespace
