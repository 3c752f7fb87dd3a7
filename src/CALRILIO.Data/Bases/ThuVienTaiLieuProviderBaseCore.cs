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
	/// This class is the base class for any <see cref="ThuVienTaiLieuProviderBase"/> implementation.
	/// It exposes predefined queries to access database and serialization tasks for the <see cref="ThuVienTaiLieu"/> class.
	///</summary>
	///<remarks>
	/// Some of the Queries are actually implemented in this class, the derived ones only implement the abstract ones.
	///</remarks>
	public abstract class ThuVienTaiLieuProviderBaseCore : EntityProviderBase<CALRILIO.Entities.ThuVienTaiLieu, CALRILIO.Entities.ThuVienTaiLieuKey>
	{
		#region Get By Foreign Key Functions

		#region GetByIdTacGia

		/// <summary>
		/// 	Gets rows from the datasource based on the IdTacGia foreign key.
		/// </summary>
		/// <param name="_idTacGia">Id of the author</param>
		/// <returns>A <see cref="TList&lt;ThuVienTaiLieu&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<ThuVienTaiLieu> GetByIdTacGia(System.Int32 _idTacGia)
		{
			int count = -1;
			return GetByIdTacGia(null, _idTacGia, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IdTacGia foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTacGia">Id of the author</param>
		/// <returns>A <see cref="TList&lt;ThuVienTaiLieu&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<ThuVienTaiLieu> GetByIdTacGia(TransactionManager transactionManager, System.Int32 _idTacGia)
		{
			int count = -1;
			return GetByIdTacGia(transactionManager, _idTacGia, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IdTacGia foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTacGia">Id of the author</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList&lt;ThuVienTaiLieu&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<ThuVienTaiLieu> GetByIdTacGia(TransactionManager transactionManager, System.Int32 _idTacGia, int start, int pageLength)
		{
			int count = -1;
			return GetByIdTacGia(transactionManager, _idTacGia, start, pageLength, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IdTacGia foreign key.
		/// </summary>
		/// <param name="_idTacGia">Id of the author</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList&lt;ThuVienTaiLieu&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<ThuVienTaiLieu> GetByIdTacGia(System.Int32 _idTacGia, int start, int pageLength)
		{
			int count = -1;
			return GetByIdTacGia(null, _idTacGia, start, pageLength, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IdTacGia foreign key.
		/// </summary>
		/// <param name="_idTacGia">Id of the author</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList&lt;ThuVienTaiLieu&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<ThuVienTaiLieu> GetByIdTacGia(System.Int32 _idTacGia, int start, int pageLength, out int count)
		{
			return GetByIdTacGia(null, _idTacGia, start, pageLength, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IdTacGia foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTacGia">Id of the author</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList&lt;ThuVienTaiLieu&gt;"/> class.</returns>
		public abstract CALRILIO.Entities.TList<ThuVienTaiLieu> GetByIdTacGia(TransactionManager transactionManager, System.Int32 _idTacGia, int start, int pageLength, out int count);
		#endregion GetByIdTacGia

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
		public override CALRILIO.Entities.ThuVienTaiLieu Get(TransactionManager transactionManager, CALRILIO.Entities.ThuVienTaiLieuKey key, int start, int pageLength)
		{
			return GetById(transactionManager, key.Id, start, pageLength);
		}

		#region GetById

		/// <summary>
		///		Retrieve an item By this unique index.
		/// </summary>
		/// <param name="_id">Primary Key.</param>
		/// <returns>Returns a <see cref="CALRILIO.Entities.ThuVienTaiLieu"/> instance.</returns>
		public CALRILIO.Entities.ThuVienTaiLieu GetById(System.Int32 _id)
		{
			int count = -1;
			return GetById(null, _id, 0, int.MaxValue, out count);
		}

		/// <summary>
		///		Retrieve an item By this unique index.
		/// </summary>
		/// <param name="_id">Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a <see cref="CALRILIO.Entities.ThuVienTaiLieu"/> instance.</returns>
		public CALRILIO.Entities.ThuVienTaiLieu GetById(System.Int32 _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(null, _id, start, pageLength, out count);
		}

		/// <summary>
		///		Retrieve an item By this unique index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">Primary Key.</param>
		/// <returns>Returns a <see cref="CALRILIO.Entities.ThuVienTaiLieu"/> instance.</returns>
		public CALRILIO.Entities.ThuVienTaiLieu GetById(TransactionManager transactionManager, System.Int32 _id)
		{
			int count = -1;
			return GetById(transactionManager, _id, 0, int.MaxValue, out count);
		}

		/// <summary>
		///		Retrieve an item By this unique index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a <see cref="CALRILIO.Entities.ThuVienTaiLieu"/> instance.</returns>
		public CALRILIO.Entities.ThuVienTaiLieu GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(transactionManager, _id, start, pageLength, out count);
		}

		/// <summary>
		///		Retrieve an item By this unique index.
		/// </summary>
		/// <param name="_id">Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a <see cref="CALRILIO.Entities.ThuVienTaiLieu"/> instance.</returns>
		public CALRILIO.Entities.ThuVienTaiLieu GetById(System.Int32 _id, int start, int pageLength, out int count)
		{
			return GetById(null, _id, start, pageLength, out count);
		}

		/// <summary>
		///		Retrieve an item By this unique index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a <see cref="CALRILIO.Entities.ThuVienTaiLieu"/> instance.</returns>
		public abstract CALRILIO.Entities.ThuVienTaiLieu GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength, out int count);
		#endregion GetById

		#endregion

		#region Delete Functions

		/// <summary>
		///		Deletes a <see cref="CALRILIO.Entities.ThuVienTaiLieu"/> instance.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		public override bool Delete(TransactionManager transactionManager, CALRILIO.Entities.ThuVienTaiLieuKey key)
		{
			return Delete(transactionManager, key.Id);
		}

		/// <summary>
		///		Deletes a <see cref="CALRILIO.Entities.ThuVienTaiLieu"/> instance.
		/// </summary>
		/// <param name="_id">Primary Key.</param>
		public bool Delete(System.Int32 _id)
		{
			return Delete(null, _id);
		}

		/// <summary>
		///		Deletes a <see cref="CALRILIO.Entities.ThuVienTaiLieu"/> instance.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">Primary Key.</param>
		public abstract bool Delete(TransactionManager transactionManager, System.Int32 _id);

		#endregion

		#region Fill

		/// <summary>
		/// Fills a <see cref="TList&lt;ThuVienTaiLieu&gt;"/> from the <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="System.Data.IDataReader"/> object as the reading source.</param>
		/// <param name="rows">The collection object as the refresh target.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>The <paramref name="rows"/> collection.</returns>
		public static TList<ThuVienTaiLieu> Fill(IDataReader reader, TList<ThuVienTaiLieu> rows, int start, int pageLength)
		{
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			Type entityCreationFactoryType = currentProvider.EntityCreationalFactoryType;

			// skip initial results
			for(int i = 0; i < start; i++)
				if (!reader.Read()) return rows; // no data

			for(int i = 0; i < pageLength; i++)
			{
				if (!reader.Read()) break; // we are done

				// create the instance to fill
				string key = null;

				ThuVienTaiLieu c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name, a pipe and the primary key, for example "ThuVienTaiLieu|42".
					key = new System.Text.StringBuilder("ThuVienTaiLieu")
					.Append("|").Append((System.Int32)reader[((int)ThuVienTaiLieuColumn.Id - 1)]).ToString();
					c = EntityManager.LocateOrCreate<ThuVienTaiLieu>(
					key.ToString(), // EntityTrackingKey
					"ThuVienTaiLieu",	//Creational Type
					entityCreationFactoryType, // Factory used to create entity
					enableEntityTracking); // Should track entity?
				}
				else
				{
					c = new ThuVienTaiLieu();
				}

				// fill new entities, unchanged entities when changes are preserved, and changed entities when changes are discarded
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					enableEntityTracking && (currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged || currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged)
				)
				{
					c.SuppressEntityEvents = true; // To prevent Property Changed being fired
					// Column ordinals are the column enum value minus one.
					c.Id = (System.Int32)reader[((int)ThuVienTaiLieuColumn.Id - 1)];
					c.IdTacGia = (System.Int32)reader[((int)ThuVienTaiLieuColumn.IdTacGia - 1)];
					c.TenTaiLieu = (System.String)reader[((int)ThuVienTaiLieuColumn.TenTaiLieu - 1)];
					c.Loai = (reader.IsDBNull(((int)ThuVienTaiLieuColumn.Loai - 1)))?null:(System.String)reader[((int)ThuVienTaiLieuColumn.Loai - 1)];
					c.NgayCapNhat = (System.DateTime)reader[((int)ThuVienTaiLieuColumn.NgayCapNhat - 1)];
					c.TrangThai = (System.Boolean)reader[((int)ThuVienTaiLieuColumn.TrangThai - 1)];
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
		/// Refreshes the <see cref="CALRILIO.Entities.ThuVienTaiLieu"/> object from the <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="System.Data.IDataReader"/> object as the reader source for entity.</param>
		/// <param name="entity">A <see cref="CALRILIO.Entities.ThuVienTaiLieu"/> object.</param>
		public static void RefreshEntity(IDataReader reader, ThuVienTaiLieu entity)
		{
			// Reads at most one row; an empty reader leaves the entity as it was.
			if (!reader.Read()) return;

			entity.Id = (System.Int32)reader[((int)ThuVienTaiLieuColumn.Id - 1)];
			entity.IdTacGia = (System.Int32)reader[((int)ThuVienTaiLieuColumn.IdTacGia - 1)];
			entity.TenTaiLieu = (System.String)reader[((int)ThuVienTaiLieuColumn.TenTaiLieu - 1)];
			entity.Loai = (reader.IsDBNull(((int)ThuVienTaiLieuColumn.Loai - 1)))?null:(System.String)reader[((int)ThuVienTaiLieuColumn.Loai - 1)];
			entity.NgayCapNhat = (System.DateTime)reader[((int)ThuVienTaiLieuColumn.NgayCapNhat - 1)];
			entity.TrangThai = (System.Boolean)reader[((int)ThuVienTaiLieuColumn.TrangThai - 1)];
			entity.AcceptChanges();
		}//End RefreshEntity
		#endregion

		#region RefreshEntity
		/// <summary>
		/// Refreshes the <see cref="CALRILIO.Entities.ThuVienTaiLieu"/> object from the <see cref="System.Data.DataSet"/>.
		/// </summary>
		/// <param name="dataSet"> A <see cref="System.Data.DataSet"/> object as the data source for entity.</param>
		/// <param name="entity">A <see cref="CALRILIO.Entities.ThuVienTaiLieu"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, ThuVienTaiLieu entity)
		{
			// Only the first row of the first table is used.
			DataRow dataRow = dataSet.Tables[0].Rows[0];

			entity.Id = (System.Int32) dataRow["Id"];
			entity.IdTacGia = (System.Int32) dataRow["IdTacGia"];
			entity.TenTaiLieu = (System.String) dataRow["TenTaiLieu"];
			entity.Loai = Convert.IsDBNull(dataRow["Loai"]) ? null : (System.String) dataRow["Loai"];
			entity.NgayCapNhat = (System.DateTime) dataRow["NgayCapNhat"];
			entity.TrangThai = (System.Boolean) dataRow["TrangThai"];
			entity.AcceptChanges();
		}
		#endregion

		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="CALRILIO.Entities.ThuVienTaiLieu"/> object with criteria based of the child
		/// property collections only N Level Down
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="CALRILIO.Entities.ThuVienTaiLieu"/> object to load.</param>
		/// <param name="deep">Boolean. False will not cascade deeply.</param>
		/// <param name="deepLoadType">DeepLoad Type</param>
		/// <param name="childTypes">Type[]. Array of Types to load, all others will be skipped.</param>
		/// <param name="innerList">Collection of all objects currently being loaded within a DeepLoad command. Prevents recursive loading.</param>
		public override void DeepLoad(TransactionManager transactionManager, CALRILIO.Entities.ThuVienTaiLieu entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			#region ThuVienTacGia
			// A source already attached to the entity is kept and not reloaded.
			if (CanDeepLoad(entity, "ThuVienTacGia|IdTacGiaSource", deepLoadType, innerList)
				&& entity.IdTacGiaSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdTacGia;
				// A tracked instance is reused before querying.
				CALRILIO.Entities.ThuVienTacGia tmpEntity = EntityManager.LocateEntity<CALRILIO.Entities.ThuVienTacGia>(EntityLocator.ConstructKeyFromPkItems(typeof(CALRILIO.Entities.ThuVienTacGia), pkItems), DataRepository.Provider.EnableEntityTracking);
				if (tmpEntity != null)
					entity.IdTacGiaSource = tmpEntity;
				else
					entity.IdTacGiaSource = DataRepository.ThuVienTacGiaProvider.GetById(transactionManager, entity.IdTacGia);

				if (deep && entity.IdTacGiaSource != null)
				{
					// The source is loaded without its child collections.
					innerList.SkipChildren = true;
					DataRepository.ThuVienTacGiaProvider.DeepLoad(transactionManager, entity.IdTacGiaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

		}
		#endregion DeepLoad Methods

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="CALRILIO.Entities.ThuVienTaiLieu"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="CALRILIO.Entities.ThuVienTaiLieu"/> instance</param>
		/// <param name="deepSaveType">Type of deep save being performed</param>
		/// <param name="childTypes">Type[]. Array of Types to save, all others will be skipped.</param>
		/// <param name="innerList">Collection of all objects currently being saved within a DeepSave command. Prevents recursive saving.</param>
		/// <returns>Returns true if the entity is not null.</returns>
		public override bool DeepSave(TransactionManager transactionManager, CALRILIO.Entities.ThuVienTaiLieu entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// can't save null
			if (entity == null)
				return false;

			#region ThuVienTacGia
			// The source is saved before this row, and its key is copied into the foreign key.
			if (CanDeepSave(entity, "ThuVienTacGia|IdTacGiaSource", deepSaveType, innerList))
			{
				if (entity.IdTacGiaSource != null)
				{
					DataRepository.ThuVienTacGiaProvider.Save(transactionManager, entity.IdTacGiaSource);
					entity.IdTacGia = entity.IdTacGiaSource.Id;
				}
			}
			#endregion

			// With no child rows to order against, the root is saved once, deleted or not.
			Save(transactionManager, entity);

			return true;
		}
		#endregion DeepSave Methods
	} // end class
} // end namespace
