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
	/// This class is the base class for any <see cref="TinTucProviderBase"/> implementation.
	/// It exposes predefined queries to access database and serialization tasks for the <see cref="TinTuc"/> class.
	///</summary>
	///<remarks>
	/// Some of the Queries are actually implemented in this class, the derived ones only implement the abstract ones.
	///</remarks>
	public abstract class TinTucProviderBaseCore : EntityProviderBase<CALRILIO.Entities.TinTuc, CALRILIO.Entities.TinTucKey>
	{	
	
		#region Get By Foreign Key Functions
		
		#region GetByIdLoaiTinTuc
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdLoaiTinTuc foreign key, the news kind (LoaiTinTuc).
		/// </summary>
		/// <param name="_idLoaiTinTuc">Value of IdLoaiTinTuc.</param>
		/// <returns>A <see cref="TList&lt;TinTuc&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<TinTuc> GetByIdLoaiTinTuc(System.Int32 _idLoaiTinTuc)
		{
			int count = -1;
			return GetByIdLoaiTinTuc(null, _idLoaiTinTuc, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdLoaiTinTuc foreign key, the news kind (LoaiTinTuc).
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLoaiTinTuc">Value of IdLoaiTinTuc.</param>
		/// <returns>A <see cref="TList&lt;TinTuc&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<TinTuc> GetByIdLoaiTinTuc(TransactionManager transactionManager, System.Int32 _idLoaiTinTuc)
		{
			int count = -1;
			return GetByIdLoaiTinTuc(transactionManager, _idLoaiTinTuc, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdLoaiTinTuc foreign key, the news kind (LoaiTinTuc).
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLoaiTinTuc">Value of IdLoaiTinTuc.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList&lt;TinTuc&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<TinTuc> GetByIdLoaiTinTuc(TransactionManager transactionManager, System.Int32 _idLoaiTinTuc, int start, int pageLength)
		{
			int count = -1;
			return GetByIdLoaiTinTuc(transactionManager, _idLoaiTinTuc, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdLoaiTinTuc foreign key, the news kind (LoaiTinTuc).
		/// </summary>
		/// <param name="_idLoaiTinTuc">Value of IdLoaiTinTuc.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList&lt;TinTuc&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<TinTuc> GetByIdLoaiTinTuc(System.Int32 _idLoaiTinTuc, int start, int pageLength)
		{
			int count = -1;
			return GetByIdLoaiTinTuc(null, _idLoaiTinTuc, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdLoaiTinTuc foreign key, the news kind (LoaiTinTuc).
		/// </summary>
		/// <param name="_idLoaiTinTuc">Value of IdLoaiTinTuc.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList&lt;TinTuc&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<TinTuc> GetByIdLoaiTinTuc(System.Int32 _idLoaiTinTuc, int start, int pageLength, out int count)
		{
			return GetByIdLoaiTinTuc(null, _idLoaiTinTuc, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdLoaiTinTuc foreign key, the news kind (LoaiTinTuc).
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLoaiTinTuc">Value of IdLoaiTinTuc.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList&lt;TinTuc&gt;"/> class.</returns>
		public abstract CALRILIO.Entities.TList<TinTuc> GetByIdLoaiTinTuc(TransactionManager transactionManager, System.Int32 _idLoaiTinTuc, int start, int pageLength, out int count);
		#endregion GetByIdLoaiTinTuc
		
		#region GetByIdSubTinTuc
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdSubTinTuc foreign key, the news sub-kind (SubTinTuc).
		/// </summary>
		/// <param name="_idSubTinTuc">Value of IdSubTinTuc.</param>
		/// <returns>A <see cref="TList&lt;TinTuc&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<TinTuc> GetByIdSubTinTuc(System.Int32 _idSubTinTuc)
		{
			int count = -1;
			return GetByIdSubTinTuc(null, _idSubTinTuc, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdSubTinTuc foreign key, the news sub-kind (SubTinTuc).
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSubTinTuc">Value of IdSubTinTuc.</param>
		/// <returns>A <see cref="TList&lt;TinTuc&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<TinTuc> GetByIdSubTinTuc(TransactionManager transactionManager, System.Int32 _idSubTinTuc)
		{
			int count = -1;
			return GetByIdSubTinTuc(transactionManager, _idSubTinTuc, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdSubTinTuc foreign key, the news sub-kind (SubTinTuc).
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSubTinTuc">Value of IdSubTinTuc.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList&lt;TinTuc&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<TinTuc> GetByIdSubTinTuc(TransactionManager transactionManager, System.Int32 _idSubTinTuc, int start, int pageLength)
		{
			int count = -1;
			return GetByIdSubTinTuc(transactionManager, _idSubTinTuc, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdSubTinTuc foreign key, the news sub-kind (SubTinTuc).
		/// </summary>
		/// <param name="_idSubTinTuc">Value of IdSubTinTuc.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList&lt;TinTuc&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<TinTuc> GetByIdSubTinTuc(System.Int32 _idSubTinTuc, int start, int pageLength)
		{
			int count = -1;
			return GetByIdSubTinTuc(null, _idSubTinTuc, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdSubTinTuc foreign key, the news sub-kind (SubTinTuc).
		/// </summary>
		/// <param name="_idSubTinTuc">Value of IdSubTinTuc.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList&lt;TinTuc&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<TinTuc> GetByIdSubTinTuc(System.Int32 _idSubTinTuc, int start, int pageLength, out int count)
		{
			return GetByIdSubTinTuc(null, _idSubTinTuc, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdSubTinTuc foreign key, the news sub-kind (SubTinTuc).
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSubTinTuc">Value of IdSubTinTuc.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList&lt;TinTuc&gt;"/> class.</returns>
		public abstract CALRILIO.Entities.TList<TinTuc> GetByIdSubTinTuc(TransactionManager transactionManager, System.Int32 _idSubTinTuc, int start, int pageLength, out int count);
		#endregion GetByIdSubTinTuc
		
		#region GetByIdThanhVien
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdThanhVien foreign key, the member (ThanhVien) who wrote the news.
		/// </summary>
		/// <param name="_idThanhVien">Value of IdThanhVien.</param>
		/// <returns>A <see cref="TList&lt;TinTuc&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<TinTuc> GetByIdThanhVien(System.Int32 _idThanhVien)
		{
			int count = -1;
			return GetByIdThanhVien(null, _idThanhVien, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdThanhVien foreign key, the member (ThanhVien) who wrote the news.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idThanhVien">Value of IdThanhVien.</param>
		/// <returns>A <see cref="TList&lt;TinTuc&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<TinTuc> GetByIdThanhVien(TransactionManager transactionManager, System.Int32 _idThanhVien)
		{
			int count = -1;
			return GetByIdThanhVien(transactionManager, _idThanhVien, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdThanhVien foreign key, the member (ThanhVien) who wrote the news.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idThanhVien">Value of IdThanhVien.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList&lt;TinTuc&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<TinTuc> GetByIdThanhVien(TransactionManager transactionManager, System.Int32 _idThanhVien, int start, int pageLength)
		{
			int count = -1;
			return GetByIdThanhVien(transactionManager, _idThanhVien, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdThanhVien foreign key, the member (ThanhVien) who wrote the news.
		/// </summary>
		/// <param name="_idThanhVien">Value of IdThanhVien.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList&lt;TinTuc&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<TinTuc> GetByIdThanhVien(System.Int32 _idThanhVien, int start, int pageLength)
		{
			int count = -1;
			return GetByIdThanhVien(null, _idThanhVien, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdThanhVien foreign key, the member (ThanhVien) who wrote the news.
		/// </summary>
		/// <param name="_idThanhVien">Value of IdThanhVien.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList&lt;TinTuc&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<TinTuc> GetByIdThanhVien(System.Int32 _idThanhVien, int start, int pageLength, out int count)
		{
			return GetByIdThanhVien(null, _idThanhVien, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdThanhVien foreign key, the member (ThanhVien) who wrote the news.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idThanhVien">Value of IdThanhVien.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList&lt;TinTuc&gt;"/> class.</returns>
		public abstract CALRILIO.Entities.TList<TinTuc> GetByIdThanhVien(TransactionManager transactionManager, System.Int32 _idThanhVien, int start, int pageLength, out int count);
		#endregion GetByIdThanhVien
		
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
		public override CALRILIO.Entities.TinTuc Get(TransactionManager transactionManager, CALRILIO.Entities.TinTucKey key, int start, int pageLength)
		{
			// Lookup by primary key delegates to GetById with the key's Id.
			return GetById(transactionManager, key.Id, start, pageLength);
		}
		
		#region GetById
		
		/// <summary>
		///		Retrieve an item By this unique index.
		/// </summary> 
		/// <param name="_id">NN</param> 
		/// <returns>Returns a <see cref="CALRILIO.Entities.TinTuc"/> instance.</returns>
		public CALRILIO.Entities.TinTuc GetById(System.Int32 _id)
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
		/// <returns>Returns a <see cref="CALRILIO.Entities.TinTuc"/> instance.</returns>
		public CALRILIO.Entities.TinTuc GetById(System.Int32 _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(null, _id, start, pageLength, out count);
		}
		
		/// <summary>
		///		Retrieve an item By this unique index.
		/// </summary> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">NN</param> 
		/// <returns>Returns a <see cref="CALRILIO.Entities.TinTuc"/> instance.</returns>
		public CALRILIO.Entities.TinTuc GetById(TransactionManager transactionManager, System.Int32 _id)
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
		/// <returns>Returns a <see cref="CALRILIO.Entities.TinTuc"/> instance.</returns>
		public CALRILIO.Entities.TinTuc GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength)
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
		/// <returns>Returns a <see cref="CALRILIO.Entities.TinTuc"/> instance.</returns>
		public CALRILIO.Entities.TinTuc GetById(System.Int32 _id, int start, int pageLength, out int count)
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
		/// <returns>Returns a <see cref="CALRILIO.Entities.TinTuc"/> instance.</returns>
		public abstract CALRILIO.Entities.TinTuc GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength, out int count);
		#endregion GetById
        
		#endregion
		
		#region Delete Functions
		
		#region Delete By Index functions
		
		/// <summary>
		///		Deletes a <see cref="CALRILIO.Entities.TinTuc"/> instance.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		public override bool Delete(TransactionManager transactionManager, CALRILIO.Entities.TinTucKey key)
		{
			// Delete by key delegates to the Id overload, passing the transaction manager through.
			return Delete(transactionManager, key.Id);
		}
		
		/// <summary>
		///		Deletes a <see cref="CALRILIO.Entities.TinTuc"/> instance.
		/// </summary>
		/// <param name="_id">NN</param>
		public bool Delete(System.Int32 _id)
		{
			return Delete(null, _id);
		}
		
		/// <summary>
		///		Deletes a <see cref="CALRILIO.Entities.TinTuc"/> instance.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">NN</param>
		public abstract bool Delete(TransactionManager transactionManager, System.Int32 _id);
		#endregion Delete By Index functions
		
		#endregion
		
		#region Fill
		
		/// <summary>
		/// Fill a TList&lt;TinTuc&gt; with the results of a <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="System.Data.IDataReader"/> object as the reading source.</param>
		/// <param name="rows">The collection object as the refresh target.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>The rows collection, with the rows read appended.</returns>
		public static TList<TinTuc> Fill(IDataReader reader, TList<TinTuc> rows, int start, int pageLength)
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
				
				TinTuc c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name, a pipe and the primary key, for example
					// "TinTuc|42".
					key = new System.Text.StringBuilder("TinTuc")
					.Append("|").Append((System.Int32)reader[((int)TinTucColumn.Id - 1)]).ToString();
					c = EntityManager.LocateOrCreate<TinTuc>(
					key.ToString(), // EntityTrackingKey
					"TinTuc",	//Creational Type
					entityCreationFactoryType, // Factory used to create entity
					enableEntityTracking); // Should track entity?
				}
				else
				{
					c = new TinTuc();
				}
				
				// fill new entities, unchanged entities when changes are preserved, and changed entities when changes are discarded
				if (!enableEntityTracking || 
					c.EntityState == EntityState.Added || 
					enableEntityTracking && (currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged || currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged)
				)
				{
					c.SuppressEntityEvents = true; // To prevent Property Changed being fired
					// Column ordinals are the column enum value minus one.
					c.Id = (System.Int32)reader[((int)TinTucColumn.Id - 1)];
					c.IdLoaiTinTuc = (System.Int32)reader[((int)TinTucColumn.IdLoaiTinTuc - 1)];
					c.IdSubTinTuc = (System.Int32)reader[((int)TinTucColumn.IdSubTinTuc - 1)];
					c.TieuDe = (System.String)reader[((int)TinTucColumn.TieuDe - 1)];
					c.TomTat = (System.String)reader[((int)TinTucColumn.TomTat - 1)];
					c.NoiDung = (System.String)reader[((int)TinTucColumn.NoiDung - 1)];
					c.AnhDaiDien = (reader.IsDBNull(((int)TinTucColumn.AnhDaiDien - 1)))?null:(System.String)reader[((int)TinTucColumn.AnhDaiDien - 1)];
					c.LinkTai = (reader.IsDBNull(((int)TinTucColumn.LinkTai - 1)))?null:(System.String)reader[((int)TinTucColumn.LinkTai - 1)];
					c.TrangThaiLinkTai = (System.Boolean)reader[((int)TinTucColumn.TrangThaiLinkTai - 1)];
					c.Tag = (reader.IsDBNull(((int)TinTucColumn.Tag - 1)))?null:(System.String)reader[((int)TinTucColumn.Tag - 1)];
					c.LuotXem = (System.Int32)reader[((int)TinTucColumn.LuotXem - 1)];
					c.IdThanhVien = (System.Int32)reader[((int)TinTucColumn.IdThanhVien - 1)];
					c.NgayCapNhat = (System.DateTime)reader[((int)TinTucColumn.NgayCapNhat - 1)];
					c.TrangThai = (System.Boolean)reader[((int)TinTucColumn.TrangThai - 1)];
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
	    /// Refreshes the <see cref="CALRILIO.Entities.TinTuc"/> object from the <see cref="System.Data.IDataReader"/>.
	    /// </summary>
        /// <param name="reader">An <see cref="System.Data.IDataReader"/> object as the reader source for entity.</param>
	    /// <param name="entity">A <see cref="CALRILIO.Entities.TinTuc"/> object.</param>
		public static void RefreshEntity(IDataReader reader, TinTuc entity)
		{
			// Reads at most one row. With an empty reader the entity is left as it was.
			if (!reader.Read()) return;
			
			entity.Id = (System.Int32)reader[((int)TinTucColumn.Id - 1)];
			entity.IdLoaiTinTuc = (System.Int32)reader[((int)TinTucColumn.IdLoaiTinTuc - 1)];
			entity.IdSubTinTuc = (System.Int32)reader[((int)TinTucColumn.IdSubTinTuc - 1)];
			entity.TieuDe = (System.String)reader[((int)TinTucColumn.TieuDe - 1)];
			entity.TomTat = (System.String)reader[((int)TinTucColumn.TomTat - 1)];
			entity.NoiDung = (System.String)reader[((int)TinTucColumn.NoiDung - 1)];
			entity.AnhDaiDien = (reader.IsDBNull(((int)TinTucColumn.AnhDaiDien - 1)))?null:(System.String)reader[((int)TinTucColumn.AnhDaiDien - 1)];
			entity.LinkTai = (reader.IsDBNull(((int)TinTucColumn.LinkTai - 1)))?null:(System.String)reader[((int)TinTucColumn.LinkTai - 1)];
			entity.TrangThaiLinkTai = (System.Boolean)reader[((int)TinTucColumn.TrangThaiLinkTai - 1)];
			entity.Tag = (reader.IsDBNull(((int)TinTucColumn.Tag - 1)))?null:(System.String)reader[((int)TinTucColumn.Tag - 1)];
			entity.LuotXem = (System.Int32)reader[((int)TinTucColumn.LuotXem - 1)];
			entity.IdThanhVien = (System.Int32)reader[((int)TinTucColumn.IdThanhVien - 1)];
			entity.NgayCapNhat = (System.DateTime)reader[((int)TinTucColumn.NgayCapNhat - 1)];
			entity.TrangThai = (System.Boolean)reader[((int)TinTucColumn.TrangThai - 1)];
			entity.AcceptChanges();
		}//End RefreshEntity
		#endregion

		#region RefreshEntity
	    /// <summary>
	    /// Refreshes the <see cref="CALRILIO.Entities.TinTuc"/> object from the <see cref="System.Data.DataSet"/>.
	    /// </summary>
        /// <param name="dataSet"> A <see cref="System.Data.DataSet"/> object as the data source for entity.</param>
	    /// <param name="entity">A <see cref="CALRILIO.Entities.TinTuc"/> object.</param>
        public static void RefreshEntity(DataSet dataSet, TinTuc entity)
        {
            // Only the first row of the first table is read, by column name.
            DataRow dataRow = dataSet.Tables[0].Rows[0];

            entity.Id = (System.Int32)dataRow["Id"];
            entity.IdLoaiTinTuc = (System.Int32)dataRow["IdLoaiTinTuc"];
            entity.IdSubTinTuc = (System.Int32)dataRow["IdSubTinTuc"];
            entity.TieuDe = (System.String)dataRow["TieuDe"];
            entity.TomTat = (System.String)dataRow["TomTat"];
            entity.NoiDung = (System.String)dataRow["NoiDung"];
            entity.AnhDaiDien = (Convert.IsDBNull(dataRow["AnhDaiDien"]))?null:(System.String)dataRow["AnhDaiDien"];
            entity.LinkTai = (Convert.IsDBNull(dataRow["LinkTai"]))?null:(System.String)dataRow["LinkTai"];
            entity.TrangThaiLinkTai = (System.Boolean)dataRow["TrangThaiLinkTai"];
            entity.Tag = (Convert.IsDBNull(dataRow["Tag"]))?null:(System.String)dataRow["Tag"];
            entity.LuotXem = (System.Int32)dataRow["LuotXem"];
            entity.IdThanhVien = (System.Int32)dataRow["IdThanhVien"];
            entity.NgayCapNhat = (System.DateTime)dataRow["NgayCapNhat"];
            entity.TrangThai = (System.Boolean)dataRow["TrangThai"];
            entity.AcceptChanges();
        }
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="CALRILIO.Entities.TinTuc"/> object with criteria based of the child 
		/// property collections only N Level Down 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="CALRILIO.Entities.TinTuc"/> object to load.</param>
		/// <param name="deep">Boolean. False will not cascade deeply.</param>
		/// <param name="deepLoadType">DeepLoad Type</param>
		/// <param name="childTypes">Type[]. Array of Types to load, all others will be skipped.</param>
		/// <param name="innerList">Collection of all objects currently being loaded within a DeepLoad command. Prevents recursive loading.</param>
		/// <remarks>Deep load method.</remarks>		
		public override void DeepLoad(TransactionManager transactionManager, CALRILIO.Entities.TinTuc entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			#region ThanhVien
			// A member already attached to the news is kept and not reloaded.
			if (CanDeepLoad(entity, "ThanhVien|IdThanhVienSource", deepLoadType, innerList) 
				&& entity.IdThanhVienSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdThanhVien;
				CALRILIO.Entities.ThanhVien tmpEntity = EntityManager.LocateEntity<CALRILIO.Entities.ThanhVien>(EntityLocator.ConstructKeyFromPkItems(typeof(CALRILIO.Entities.ThanhVien), pkItems), DataRepository.Provider.EnableEntityTracking);
				if (tmpEntity != null)
					entity.IdThanhVienSource = tmpEntity;
				else
					entity.IdThanhVienSource = DataRepository.ThanhVienProvider.GetById(transactionManager, entity.IdThanhVien);
				
				if (deep && entity.IdThanhVienSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ThanhVienProvider.DeepLoad(transactionManager, entity.IdThanhVienSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// IdLoaiTinTucSource and IdSubTinTucSource are not loaded: no provider serves LoaiTinTuc or SubTinTuc.
		}
		#endregion 
		
		#region DeepSave Method

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="CALRILIO.Entities.TinTuc"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="CALRILIO.Entities.TinTuc"/> instance</param>
		/// <param name="deepSaveType">Type of deep save being performed</param>
		/// <param name="childTypes">Type[]. Array of Types to save, all others will be skipped.</param>
		/// <param name="innerList">Collection of all objects currently being loaded within an Save command. Prevents recursive loading.</param>
		/// <returns>Returns true if the entity is not null.</returns>
		public override bool DeepSave(TransactionManager transactionManager, CALRILIO.Entities.TinTuc entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// can't save null
			if (entity == null)
				return false;
			
			#region ThanhVien
			// The member is saved before the news, so its Id, including one assigned on insert,
			// is copied into IdThanhVien first.
			if (CanDeepSave(entity, "ThanhVien|IdThanhVienSource", deepSaveType, innerList))
			{
				if (entity.IdThanhVienSource != null)
				{
					DataRepository.ThanhVienProvider.Save(transactionManager, entity.IdThanhVienSource);
					entity.IdThanhVien = entity.IdThanhVienSource.Id;
				}
			}	
			#endregion 
			
			// IdLoaiTinTucSource and IdSubTinTucSource are not saved: no provider serves LoaiTinTuc or SubTinTuc.
			// With no child rows to order against, the root is saved once, deleted or not.
			Save(transactionManager, entity);
			
			return true;
		}
		#endregion
	} // end class
} // end namespace
