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
	/// This class is the base class for any <see cref="ThuVienMuonSachProviderBase"/> implementation.
	/// It exposes predefined queries to access database and serialization tasks for the <see cref="ThuVienMuonSach"/> class.
	///</summary>
	///<remarks>
	/// Some of the Queries are actually implemented in this class, the derived ones only implement the abstract ones.
	///</remarks>
	public abstract class ThuVienMuonSachProviderBaseCore : EntityProviderBase<CALRILIO.Entities.ThuVienMuonSach, CALRILIO.Entities.ThuVienMuonSachKey>
	{
		#region Get By Foreign Key Functions

		#region GetByMaSinhVien

		/// <summary>
		/// 	Gets rows from the datasource based on the MaSinhVien foreign key.
		/// </summary>
		/// <param name="_maSinhVien">Mã sinh viên</param>
		/// <returns>A <see cref="TList&lt;ThuVienMuonSach&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<ThuVienMuonSach> GetByMaSinhVien(System.String _maSinhVien)
		{
			int count = -1;
			return GetByMaSinhVien(null, _maSinhVien, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the MaSinhVien foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_maSinhVien">Mã sinh viên</param>
		/// <returns>A <see cref="TList&lt;ThuVienMuonSach&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<ThuVienMuonSach> GetByMaSinhVien(TransactionManager transactionManager, System.String _maSinhVien)
		{
			int count = -1;
			return GetByMaSinhVien(transactionManager, _maSinhVien, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the MaSinhVien foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_maSinhVien">Mã sinh viên</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList&lt;ThuVienMuonSach&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<ThuVienMuonSach> GetByMaSinhVien(TransactionManager transactionManager, System.String _maSinhVien, int start, int pageLength)
		{
			int count = -1;
			return GetByMaSinhVien(transactionManager, _maSinhVien, start, pageLength, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the MaSinhVien foreign key.
		/// </summary>
		/// <param name="_maSinhVien">Mã sinh viên</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList&lt;ThuVienMuonSach&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<ThuVienMuonSach> GetByMaSinhVien(System.String _maSinhVien, int start, int pageLength)
		{
			int count = -1;
			return GetByMaSinhVien(null, _maSinhVien, start, pageLength, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the MaSinhVien foreign key.
		/// </summary>
		/// <param name="_maSinhVien">Mã sinh viên</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList&lt;ThuVienMuonSach&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<ThuVienMuonSach> GetByMaSinhVien(System.String _maSinhVien, int start, int pageLength, out int count)
		{
			return GetByMaSinhVien(null, _maSinhVien, start, pageLength, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the MaSinhVien foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_maSinhVien">Mã sinh viên</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList&lt;ThuVienMuonSach&gt;"/> class.</returns>
		public abstract CALRILIO.Entities.TList<ThuVienMuonSach> GetByMaSinhVien(TransactionManager transactionManager, System.String _maSinhVien, int start, int pageLength, out int count);
		#endregion GetByMaSinhVien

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
		public override CALRILIO.Entities.ThuVienMuonSach Get(TransactionManager transactionManager, CALRILIO.Entities.ThuVienMuonSachKey key, int start, int pageLength)
		{
			return GetById(transactionManager, key.Id, start, pageLength);
		}

		#region GetById

		/// <summary>
		///		Retrieve an item By this unique index.
		/// </summary>
		/// <param name="_id">Primary Key.</param>
		/// <returns>Returns a <see cref="CALRILIO.Entities.ThuVienMuonSach"/> instance.</returns>
		public CALRILIO.Entities.ThuVienMuonSach GetById(System.Int32 _id)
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
		/// <returns>Returns a <see cref="CALRILIO.Entities.ThuVienMuonSach"/> instance.</returns>
		public CALRILIO.Entities.ThuVienMuonSach GetById(System.Int32 _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(null, _id, start, pageLength, out count);
		}

		/// <summary>
		///		Retrieve an item By this unique index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">Primary Key.</param>
		/// <returns>Returns a <see cref="CALRILIO.Entities.ThuVienMuonSach"/> instance.</returns>
		public CALRILIO.Entities.ThuVienMuonSach GetById(TransactionManager transactionManager, System.Int32 _id)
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
		/// <returns>Returns a <see cref="CALRILIO.Entities.ThuVienMuonSach"/> instance.</returns>
		public CALRILIO.Entities.ThuVienMuonSach GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength)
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
		/// <returns>Returns a <see cref="CALRILIO.Entities.ThuVienMuonSach"/> instance.</returns>
		public CALRILIO.Entities.ThuVienMuonSach GetById(System.Int32 _id, int start, int pageLength, out int count)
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
		/// <returns>Returns a <see cref="CALRILIO.Entities.ThuVienMuonSach"/> instance.</returns>
		public abstract CALRILIO.Entities.ThuVienMuonSach GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength, out int count);
		#endregion GetById

		#endregion

		#region Delete Functions

		/// <summary>
		///		Deletes a <see cref="CALRILIO.Entities.ThuVienMuonSach"/> instance.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		public override bool Delete(TransactionManager transactionManager, CALRILIO.Entities.ThuVienMuonSachKey key)
		{
			return Delete(transactionManager, key.Id);
		}

		/// <summary>
		///		Deletes a <see cref="CALRILIO.Entities.ThuVienMuonSach"/> instance.
		/// </summary>
		/// <param name="_id">Primary Key.</param>
		public bool Delete(System.Int32 _id)
		{
			return Delete(null, _id);
		}

		/// <summary>
		///		Deletes a <see cref="CALRILIO.Entities.ThuVienMuonSach"/> instance.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">Primary Key.</param>
		public abstract bool Delete(TransactionManager transactionManager, System.Int32 _id);

		#endregion

		#region Fill

		/// <summary>
		/// Fills a <see cref="TList&lt;ThuVienMuonSach&gt;"/> from the <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="System.Data.IDataReader"/> object as the reading source.</param>
		/// <param name="rows">The collection object as the refresh target.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>The <paramref name="rows"/> collection.</returns>
		public static TList<ThuVienMuonSach> Fill(IDataReader reader, TList<ThuVienMuonSach> rows, int start, int pageLength)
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

				ThuVienMuonSach c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name, a pipe and the primary key, for example "ThuVienMuonSach|42".
					key = new System.Text.StringBuilder("ThuVienMuonSach")
					.Append("|").Append((System.Int32)reader[((int)ThuVienMuonSachColumn.Id - 1)]).ToString();
					c = EntityManager.LocateOrCreate<ThuVienMuonSach>(
					key.ToString(), // EntityTrackingKey
					"ThuVienMuonSach",	//Creational Type
					entityCreationFactoryType, // Factory used to create entity
					enableEntityTracking); // Should track entity?
				}
				else
				{
					c = new ThuVienMuonSach();
				}

				// fill new entities, unchanged entities when changes are preserved, and changed entities when changes are discarded
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					enableEntityTracking && (currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged || currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged)
				)
				{
					c.SuppressEntityEvents = true; // To prevent Property Changed being fired
					// Column ordinals are the column enum value minus one.
					c.Id = (System.Int32)reader[((int)ThuVienMuonSachColumn.Id - 1)];
					c.MaSinhVien = (System.String)reader[((int)ThuVienMuonSachColumn.MaSinhVien - 1)];
					c.NgayMuon = (System.DateTime)reader[((int)ThuVienMuonSachColumn.NgayMuon - 1)];
					c.NgayHen = (System.DateTime)reader[((int)ThuVienMuonSachColumn.NgayHen - 1)];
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
		/// Refreshes the <see cref="CALRILIO.Entities.ThuVienMuonSach"/> object from the <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="System.Data.IDataReader"/> object as the reader source for entity.</param>
		/// <param name="entity">A <see cref="CALRILIO.Entities.ThuVienMuonSach"/> object.</param>
		public static void RefreshEntity(IDataReader reader, ThuVienMuonSach entity)
		{
			// Reads at most one row; an empty reader leaves the entity as it was.
			if (!reader.Read()) return;

			entity.Id = (System.Int32)reader[((int)ThuVienMuonSachColumn.Id - 1)];
			entity.MaSinhVien = (System.String)reader[((int)ThuVienMuonSachColumn.MaSinhVien - 1)];
			entity.NgayMuon = (System.DateTime)reader[((int)ThuVienMuonSachColumn.NgayMuon - 1)];
			entity.NgayHen = (System.DateTime)reader[((int)ThuVienMuonSachColumn.NgayHen - 1)];
			entity.AcceptChanges();
		}//End RefreshEntity
		#endregion

		#region RefreshEntity
		/// <summary>
		/// Refreshes the <see cref="CALRILIO.Entities.ThuVienMuonSach"/> object from the <see cref="System.Data.DataSet"/>.
		/// </summary>
		/// <param name="dataSet"> A <see cref="System.Data.DataSet"/> object as the data source for entity.</param>
		/// <param name="entity">A <see cref="CALRILIO.Entities.ThuVienMuonSach"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, ThuVienMuonSach entity)
		{
			// Only the first row of the first table is used.
			DataRow dataRow = dataSet.Tables[0].Rows[0];

			entity.Id = (System.Int32) dataRow["Id"];
			entity.MaSinhVien = (System.String) dataRow["MaSinhVien"];
			entity.NgayMuon = (System.DateTime) dataRow["NgayMuon"];
			entity.NgayHen = (System.DateTime) dataRow["NgayHen"];
			entity.AcceptChanges();
		}
		#endregion

		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="CALRILIO.Entities.ThuVienMuonSach"/> object with criteria based of the child
		/// property collections only N Level Down
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="CALRILIO.Entities.ThuVienMuonSach"/> object to load.</param>
		/// <param name="deep">Boolean. False will not cascade deeply.</param>
		/// <param name="deepLoadType">DeepLoad Type</param>
		/// <param name="childTypes">Type[]. Array of Types to load, all others will be skipped.</param>
		/// <param name="innerList">Collection of all objects currently being loaded within a DeepLoad command. Prevents recursive loading.</param>
		public override void DeepLoad(TransactionManager transactionManager, CALRILIO.Entities.ThuVienMuonSach entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			#region ThuVienDocGia
			// A source already attached to the entity is kept and not reloaded.
			if (CanDeepLoad(entity, "ThuVienDocGia|MaSinhVienSource", deepLoadType, innerList)
				&& entity.MaSinhVienSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.MaSinhVien;
				// A tracked instance is reused before querying.
				CALRILIO.Entities.ThuVienDocGia tmpEntity = EntityManager.LocateEntity<CALRILIO.Entities.ThuVienDocGia>(EntityLocator.ConstructKeyFromPkItems(typeof(CALRILIO.Entities.ThuVienDocGia), pkItems), DataRepository.Provider.EnableEntityTracking);
				if (tmpEntity != null)
					entity.MaSinhVienSource = tmpEntity;
				else
					entity.MaSinhVienSource = DataRepository.ThuVienDocGiaProvider.GetByMaSinhVien(transactionManager, entity.MaSinhVien);

				if (deep && entity.MaSinhVienSource != null)
				{
					// The source is loaded without its child collections.
					innerList.SkipChildren = true;
					DataRepository.ThuVienDocGiaProvider.DeepLoad(transactionManager, entity.MaSinhVienSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

		}
		#endregion DeepLoad Methods

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="CALRILIO.Entities.ThuVienMuonSach"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="CALRILIO.Entities.ThuVienMuonSach"/> instance</param>
		/// <param name="deepSaveType">Type of deep save being performed</param>
		/// <param name="childTypes">Type[]. Array of Types to save, all others will be skipped.</param>
		/// <param name="innerList">Collection of all objects currently being saved within a DeepSave command. Prevents recursive saving.</param>
		/// <returns>Returns true if the entity is not null.</returns>
		public override bool DeepSave(TransactionManager transactionManager, CALRILIO.Entities.ThuVienMuonSach entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// can't save null
			if (entity == null)
				return false;

			#region ThuVienDocGia
			// The source is saved before this row, and its key is copied into the foreign key.
			if (CanDeepSave(entity, "ThuVienDocGia|MaSinhVienSource", deepSaveType, innerList))
			{
				if (entity.MaSinhVienSource != null)
				{
					DataRepository.ThuVienDocGiaProvider.Save(transactionManager, entity.MaSinhVienSource);
					entity.MaSinhVien = entity.MaSinhVienSource.MaSinhVien;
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
