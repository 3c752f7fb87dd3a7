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
	/// This class is the base class for any <see cref="TuVanTrucTuyenProviderBase"/> implementation.
	/// It exposes predefined queries to access database and serialization tasks for the <see cref="TuVanTrucTuyen"/> class.
	///</summary>
	///<remarks>
	/// Some of the Queries are actually implemented in this class, the derived ones only implement the abstract ones.
	///</remarks>
	public abstract class TuVanTrucTuyenProviderBaseCore : EntityProviderBase<CALRILIO.Entities.TuVanTrucTuyen, CALRILIO.Entities.TuVanTrucTuyenKey>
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
		public override CALRILIO.Entities.TuVanTrucTuyen Get(TransactionManager transactionManager, CALRILIO.Entities.TuVanTrucTuyenKey key, int start, int pageLength)
		{
			return GetById(transactionManager, key.Id, start, pageLength);
		}

		#region GetById

		/// <summary>
		///		Retrieve an item By this unique index.
		/// </summary>
		/// <param name="_id">Primary Key.</param>
		/// <returns>Returns a <see cref="CALRILIO.Entities.TuVanTrucTuyen"/> instance.</returns>
		public CALRILIO.Entities.TuVanTrucTuyen GetById(System.Int32 _id)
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
		/// <returns>Returns a <see cref="CALRILIO.Entities.TuVanTrucTuyen"/> instance.</returns>
		public CALRILIO.Entities.TuVanTrucTuyen GetById(System.Int32 _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(null, _id, start, pageLength, out count);
		}

		/// <summary>
		///		Retrieve an item By this unique index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">Primary Key.</param>
		/// <returns>Returns a <see cref="CALRILIO.Entities.TuVanTrucTuyen"/> instance.</returns>
		public CALRILIO.Entities.TuVanTrucTuyen GetById(TransactionManager transactionManager, System.Int32 _id)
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
		/// <returns>Returns a <see cref="CALRILIO.Entities.TuVanTrucTuyen"/> instance.</returns>
		public CALRILIO.Entities.TuVanTrucTuyen GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength)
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
		/// <returns>Returns a <see cref="CALRILIO.Entities.TuVanTrucTuyen"/> instance.</returns>
		public CALRILIO.Entities.TuVanTrucTuyen GetById(System.Int32 _id, int start, int pageLength, out int count)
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
		/// <returns>Returns a <see cref="CALRILIO.Entities.TuVanTrucTuyen"/> instance.</returns>
		public abstract CALRILIO.Entities.TuVanTrucTuyen GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength, out int count);
		#endregion GetById

		#endregion

		#region Delete Functions

		/// <summary>
		///		Deletes a <see cref="CALRILIO.Entities.TuVanTrucTuyen"/> instance.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		public override bool Delete(TransactionManager transactionManager, CALRILIO.Entities.TuVanTrucTuyenKey key)
		{
			return Delete(transactionManager, key.Id);
		}

		/// <summary>
		///		Deletes a <see cref="CALRILIO.Entities.TuVanTrucTuyen"/> instance.
		/// </summary>
		/// <param name="_id">Primary Key.</param>
		public bool Delete(System.Int32 _id)
		{
			return Delete(null, _id);
		}

		/// <summary>
		///		Deletes a <see cref="CALRILIO.Entities.TuVanTrucTuyen"/> instance.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">Primary Key.</param>
		public abstract bool Delete(TransactionManager transactionManager, System.Int32 _id);

		#endregion

		#region Fill

		/// <summary>
		/// Fills a <see cref="TList&lt;TuVanTrucTuyen&gt;"/> from the <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="System.Data.IDataReader"/> object as the reading source.</param>
		/// <param name="rows">The collection object as the refresh target.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>The <paramref name="rows"/> collection.</returns>
		public static TList<TuVanTrucTuyen> Fill(IDataReader reader, TList<TuVanTrucTuyen> rows, int start, int pageLength)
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

				TuVanTrucTuyen c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name, a pipe and the primary key, for example "TuVanTrucTuyen|42".
					key = new System.Text.StringBuilder("TuVanTrucTuyen")
					.Append("|").Append((System.Int32)reader[((int)TuVanTrucTuyenColumn.Id - 1)]).ToString();
					c = EntityManager.LocateOrCreate<TuVanTrucTuyen>(
					key.ToString(), // EntityTrackingKey
					"TuVanTrucTuyen",	//Creational Type
					entityCreationFactoryType, // Factory used to create entity
					enableEntityTracking); // Should track entity?
				}
				else
				{
					c = new TuVanTrucTuyen();
				}

				// fill new entities, unchanged entities when changes are preserved, and changed entities when changes are discarded
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					enableEntityTracking && (currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged || currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged)
				)
				{
					c.SuppressEntityEvents = true; // To prevent Property Changed being fired
					// Column ordinals are the column enum value minus one.
					c.Id = (System.Int32)reader[((int)TuVanTrucTuyenColumn.Id - 1)];
					c.TenTuVan = (System.String)reader[((int)TuVanTrucTuyenColumn.TenTuVan - 1)];
					c.Nick = (System.String)reader[((int)TuVanTrucTuyenColumn.Nick - 1)];
					c.TrangThai = (System.Boolean)reader[((int)TuVanTrucTuyenColumn.TrangThai - 1)];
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
		/// Refreshes the <see cref="CALRILIO.Entities.TuVanTrucTuyen"/> object from the <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="System.Data.IDataReader"/> object as the reader source for entity.</param>
		/// <param name="entity">A <see cref="CALRILIO.Entities.TuVanTrucTuyen"/> object.</param>
		public static void RefreshEntity(IDataReader reader, TuVanTrucTuyen entity)
		{
			// Reads at most one row; an empty reader leaves the entity as it was.
			if (!reader.Read()) return;

			entity.Id = (System.Int32)reader[((int)TuVanTrucTuyenColumn.Id - 1)];
			entity.TenTuVan = (System.String)reader[((int)TuVanTrucTuyenColumn.TenTuVan - 1)];
			entity.Nick = (System.String)reader[((int)TuVanTrucTuyenColumn.Nick - 1)];
			entity.TrangThai = (System.Boolean)reader[((int)TuVanTrucTuyenColumn.TrangThai - 1)];
			entity.AcceptChanges();
		}//End RefreshEntity
		#endregion

		#region RefreshEntity
		/// <summary>
		/// Refreshes the <see cref="CALRILIO.Entities.TuVanTrucTuyen"/> object from the <see cref="System.Data.DataSet"/>.
		/// </summary>
		/// <param name="dataSet"> A <see cref="System.Data.DataSet"/> object as the data source for entity.</param>
		/// <param name="entity">A <see cref="CALRILIO.Entities.TuVanTrucTuyen"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, TuVanTrucTuyen entity)
		{
			// Only the first row of the first table is used.
			DataRow dataRow = dataSet.Tables[0].Rows[0];

			entity.Id = (System.Int32) dataRow["Id"];
			entity.TenTuVan = (System.String) dataRow["TenTuVan"];
			entity.Nick = (System.String) dataRow["Nick"];
			entity.TrangThai = (System.Boolean) dataRow["TrangThai"];
			entity.AcceptChanges();
		}
		#endregion

		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="CALRILIO.Entities.TuVanTrucTuyen"/> object with criteria based of the child
		/// property collections only N Level Down
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="CALRILIO.Entities.TuVanTrucTuyen"/> object to load.</param>
		/// <param name="deep">Boolean. False will not cascade deeply.</param>
		/// <param name="deepLoadType">DeepLoad Type</param>
		/// <param name="childTypes">Type[]. Array of Types to load, all others will be skipped.</param>
		/// <param name="innerList">Collection of all objects currently being loaded within a DeepLoad command. Prevents recursive loading.</param>
		public override void DeepLoad(TransactionManager transactionManager, CALRILIO.Entities.TuVanTrucTuyen entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

		}
		#endregion DeepLoad Methods

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="CALRILIO.Entities.TuVanTrucTuyen"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="CALRILIO.Entities.TuVanTrucTuyen"/> instance</param>
		/// <param name="deepSaveType">Type of deep save being performed</param>
		/// <param name="childTypes">Type[]. Array of Types to save, all others will be skipped.</param>
		/// <param name="innerList">Collection of all objects currently being saved within a DeepSave command. Prevents recursive saving.</param>
		/// <returns>Returns true if the entity is not null.</returns>
		public override bool DeepSave(TransactionManager transactionManager, CALRILIO.Entities.TuVanTrucTuyen entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// can't save null
			if (entity == null)
				return false;

			// With no child rows to order against, the root is saved once, deleted or not.
			Save(transactionManager, entity);

			return true;
		}
		#endregion DeepSave Methods
	} // end class
} // end namespace
