#region using directives

using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;

using CALRILIO.Entities;
using CALRILIO.Data;

#endregion

namespace CALRILIO.Data.Bases
{	
	///<summary>
	/// The base class which provides the generated methods to page items for the ThuVienCtxbProviderBase class.
	///</summary>	
	public abstract class ThuVienCtxbProviderBaseCore : EntityProviderBase<CALRILIO.Entities.ThuVienCtxb, CALRILIO.Entities.ThuVienCtxbKey>
	{
		#region Delete Methods

		/// <summary>
		///    Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.Int32 _id);

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, CALRILIO.Entities.ThuVienCtxbKey key)
		{
			// Only the Id part of the key is used.
			return Delete(transactionManager, key.Id);
		}

		/// <summary>Deletes a row from the DataSource.</summary>
		/// <remarks>A transaction is not automatically created.</remarks>
		/// <param name="_id">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _id)
		{
			// A null transaction manager means this delete runs without a transaction from this
			// call.
			return Delete(null, _id);
		}
		#endregion
		
		#region Get By Foreign Key Functions
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ThuVienCTXB_ThuVienNhaXuatBan key.
		/// </summary>
		/// <returns>A <see cref="TList&lt;ThuVienCtxb&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<ThuVienCtxb> GetByIdNhaXuatBan(System.Int32 _idNhaXuatBan)
		{
			int count = -1;
			// Returns every row for this publisher; the total count from the out parameter is
			// discarded.
			return GetByIdNhaXuatBan(_idNhaXuatBan, 0, int.MaxValue,out count);
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the FK_ThuVienCTXB_ThuVienNhaXuatBan key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;ThuVienCtxb&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<ThuVienCtxb> GetByIdNhaXuatBan(TransactionManager transactionManager, System.Int32 _idNhaXuatBan)
		{
			int count = -1;
			return GetByIdNhaXuatBan(transactionManager, _idNhaXuatBan, 0, int.MaxValue, out count);
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the FK_ThuVienCTXB_ThuVienNhaXuatBan key.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList&lt;ThuVienCtxb&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<ThuVienCtxb> GetByIdNhaXuatBan(TransactionManager transactionManager, System.Int32 _idNhaXuatBan, int start, int pageLength)
		{
			int count = -1;
			return GetByIdNhaXuatBan(transactionManager, _idNhaXuatBan, start, pageLength, out count);
		}

		///<summary>
		/// 	Gets rows from the datasource based on the FK_ThuVienCTXB_ThuVienNhaXuatBan key.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList&lt;ThuVienCtxb&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<ThuVienCtxb> GetByIdNhaXuatBan(System.Int32 _idNhaXuatBan, int start, int pageLength)
		{
			int count = -1;
			// There is no transaction manager, and the total count is discarded after the call.
			return GetByIdNhaXuatBan(null, _idNhaXuatBan, start, pageLength, out count);
		}
				
		///<summary>
		/// 	Gets rows from the datasource based on the FK_ThuVienCTXB_ThuVienNhaXuatBan key.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList&lt;ThuVienCtxb&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<ThuVienCtxb> GetByIdNhaXuatBan(System.Int32 _idNhaXuatBan, int start, int pageLength, out int count)
		{
			return GetByIdNhaXuatBan(null, _idNhaXuatBan, start, pageLength, out count);
		}

		///<summary>
		/// 	Gets rows from the datasource based on the FK_ThuVienCTXB_ThuVienNhaXuatBan key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList&lt;ThuVienCtxb&gt;"/> class.</returns>
		public abstract CALRILIO.Entities.TList<ThuVienCtxb> GetByIdNhaXuatBan(TransactionManager transactionManager, System.Int32 _idNhaXuatBan, int start, int pageLength, out int count);
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ThuVienCTXB_ThuVienTaiLieu key.
		/// </summary>
		/// <returns>A <see cref="TList&lt;ThuVienCtxb&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<ThuVienCtxb> GetByIdTaiLieu(System.Int32 _idTaiLieu)
		{
			int count = -1;
			// Returns every row for this document; the total count is discarded.
			return GetByIdTaiLieu(_idTaiLieu, 0, int.MaxValue,out count);
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the FK_ThuVienCTXB_ThuVienTaiLieu key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;ThuVienCtxb&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<ThuVienCtxb> GetByIdTaiLieu(TransactionManager transactionManager, System.Int32 _idTaiLieu)
		{
			int count = -1;
			return GetByIdTaiLieu(transactionManager, _idTaiLieu, 0, int.MaxValue, out count);
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the FK_ThuVienCTXB_ThuVienTaiLieu key.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList&lt;ThuVienCtxb&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<ThuVienCtxb> GetByIdTaiLieu(TransactionManager transactionManager, System.Int32 _idTaiLieu, int start, int pageLength)
		{
			int count = -1;
			return GetByIdTaiLieu(transactionManager, _idTaiLieu, start, pageLength, out count);
		}

		///<summary>
		/// 	Gets rows from the datasource based on the FK_ThuVienCTXB_ThuVienTaiLieu key.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList&lt;ThuVienCtxb&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<ThuVienCtxb> GetByIdTaiLieu(System.Int32 _idTaiLieu, int start, int pageLength)
		{
			int count = -1;
			// There is no transaction manager, and the total count is discarded.
			return GetByIdTaiLieu(null, _idTaiLieu, start, pageLength, out count);
		}
				
		///<summary>
		/// 	Gets rows from the datasource based on the FK_ThuVienCTXB_ThuVienTaiLieu key.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList&lt;ThuVienCtxb&gt;"/> class.</returns>
		public CALRILIO.Entities.TList<ThuVienCtxb> GetByIdTaiLieu(System.Int32 _idTaiLieu, int start, int pageLength, out int count)
		{
			return GetByIdTaiLieu(null, _idTaiLieu, start, pageLength, out count);
		}

		///<summary>
		/// 	Gets rows from the datasource based on the FK_ThuVienCTXB_ThuVienTaiLieu key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList&lt;ThuVienCtxb&gt;"/> class.</returns>
		public abstract CALRILIO.Entities.TList<ThuVienCtxb> GetByIdTaiLieu(TransactionManager transactionManager, System.Int32 _idTaiLieu, int start, int pageLength, out int count);
						
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>Gets rows based on primary key(s).</remarks>
		/// <returns>A <see cref="ThuVienCtxb"/> class.</returns>
		public override CALRILIO.Entities.ThuVienCtxb Get(TransactionManager transactionManager, CALRILIO.Entities.ThuVienCtxbKey key, int start, int pageLength)
		{
			// The composite-key lookup maps to the single Id column. Paging values are passed
			// through, but one entity is returned.
			return GetById(transactionManager, key.Id, start, pageLength);
		}
					
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_ThuVienCTXB index.
		/// </summary>
		/// <param name="_id">. Primary Key.</param>
		/// <returns>A <see cref="CALRILIO.Entities.ThuVienCtxb"/> class.</returns>
		public CALRILIO.Entities.ThuVienCtxb GetById(System.Int32 _id)
		{
			int count = -1;
			// Starting at 0 with int.MaxValue reads the whole result; the total count is
			// discarded.
			return GetById(null, _id, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_ThuVienCTXB index.
		/// </summary>
		/// <param name="_id">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="CALRILIO.Entities.ThuVienCtxb"/> class.</returns>
		public CALRILIO.Entities.ThuVienCtxb GetById(System.Int32 _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(null, _id, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_ThuVienCTXB index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">. Primary Key.</param>
		/// <returns>A <see cref="CALRILIO.Entities.ThuVienCtxb"/> class.</returns>
		public CALRILIO.Entities.ThuVienCtxb GetById(TransactionManager transactionManager, System.Int32 _id)
		{
			int count = -1;
			return GetById(transactionManager, _id, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_ThuVienCTXB index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="CALRILIO.Entities.ThuVienCtxb"/> class.</returns>
		public CALRILIO.Entities.ThuVienCtxb GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength )
		{
			int count = -1;
			return GetById(transactionManager, _id, start, pageLength, out count);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_ThuVienCTXB index.
		/// </summary>
		/// <param name="_id">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="CALRILIO.Entities.ThuVienCtxb"/> class.</returns>
		public CALRILIO.Entities.ThuVienCtxb GetById(System.Int32 _id, int start, int pageLength, out int count)
		{
			return GetById(null, _id, start, pageLength, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the PK_ThuVienCTXB index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="CALRILIO.Entities.ThuVienCtxb"/> class.</returns>
		public abstract CALRILIO.Entities.ThuVienCtxb GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength, out int count);
						
		#endregion
		
		#region Helper Functions
		
		/// <summary>
		/// Fill a TList&lt;ThuVienCtxb&gt; With the results of a DataReader.
		/// </summary>
		/// <param name="reader">A <see cref="System.Data.IDataReader"/> used to fill the collection.</param>
		/// <param name="rows">A <see cref="TList&lt;ThuVienCtxb&gt;"/> to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList&lt;ThuVienCtxb&gt;"/> filled with the results of the Reader.</returns>
		public static TList<ThuVienCtxb> Fill(IDataReader reader, TList<ThuVienCtxb> rows, int start, int pageLength)
		{
			// Provider settings are read once, so every row of this page uses the same factory,
			// tracking and load-policy settings.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			Type entityCreationFactoryType = currentProvider.EntityCreationalFactoryType;
		
			// advance to the starting row
            for (int i = 0; i < start; i++)
            {
                if (!reader.Read())
                {
                    return rows; // not enough rows, just return
                }
            }
			// A pageLength of int.MaxValue, as the overloads pass, reads until the reader is
			// exhausted.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
					
				string key = null;
				CALRILIO.Entities.ThuVienCtxb c = null;
				
				if (useEntityFactory)
				{
					// The tracking key is the type name and the Id joined by a bar, so row Id 42
					// gives "ThuVienCtxb|42". The same key is used when locating a cached
					// instance.
					key = new System.Text.StringBuilder("ThuVienCtxb")
					.Append("|").Append((System.Int32)reader[((int)ThuVienCtxbColumn.Id - 1)]).ToString();
					// With tracking enabled, a row whose key is already tracked returns that
					// existing instance instead of a new one. Two pages with the same row
					// therefore share one object.
					c = EntityManager.LocateOrCreate<ThuVienCtxb>(
					key.ToString(), // EntityTrackingKey
					"ThuVienCtxb",  //Creational Type
					entityCreationFactoryType,  // Factory used to create entities
					enableEntityTracking); // TrackingEnabled for Loaded entities 
				}
				else
				{
					c = new CALRILIO.Entities.ThuVienCtxb();
				}
				
				// fill new entities, unchanged entities when changes are preserved, and changed entities when changes are discarded
				if (!enableEntityTracking || 
				(c.EntityState == EntityState.Added) || 
				(enableEntityTracking && 
					(
						((currentLoadPolicy == LoadPolicy.PreserveChanges) && (c.EntityState == EntityState.Unchanged))
						|| 
						((currentLoadPolicy == LoadPolicy.DiscardChanges) & (c.EntityState != EntityState.Unchanged))
					)
				))
				{
					// Events are suppressed while properties are assigned, so loading does not
					// look like user edits.
					c.SuppressEntityEvents = true;
					// The reader ordinal is one less than the ThuVienCtxbColumn value, so the
					// result set's column order must match the enum order. For example, a column
					// whose enum value is 3 is read from ordinal 2.
					c.Id = (System.Int32)reader[((int)ThuVienCtxbColumn.Id - 1)];
					c.IdNhaXuatBan = (System.Int32)reader[((int)ThuVienCtxbColumn.IdNhaXuatBan - 1)];
					c.IdTaiLieu = (System.Int32)reader[((int)ThuVienCtxbColumn.IdTaiLieu - 1)];
					// Only LanXb, NamXb, KhoGiay, SoTrang and Gia are checked for DBNull. Id,
					// IdNhaXuatBan, IdTaiLieu, KemCd and NgayCapNhat are cast directly, so a NULL
					// in those columns throws InvalidCastException.
					c.LanXb = (reader.IsDBNull(((int)ThuVienCtxbColumn.LanXb - 1)))?null:(System.Int32?)reader[((int)ThuVienCtxbColumn.LanXb - 1)];
					c.NamXb = (reader.IsDBNull(((int)ThuVienCtxbColumn.NamXb - 1)))?null:(System.Int32?)reader[((int)ThuVienCtxbColumn.NamXb - 1)];
					c.KhoGiay = (reader.IsDBNull(((int)ThuVienCtxbColumn.KhoGiay - 1)))?null:(System.String)reader[((int)ThuVienCtxbColumn.KhoGiay - 1)];
					c.SoTrang = (reader.IsDBNull(((int)ThuVienCtxbColumn.SoTrang - 1)))?null:(System.Int32?)reader[((int)ThuVienCtxbColumn.SoTrang - 1)];
					c.Gia = (reader.IsDBNull(((int)ThuVienCtxbColumn.Gia - 1)))?null:(System.Double?)reader[((int)ThuVienCtxbColumn.Gia - 1)];
					c.KemCd = (System.Boolean)reader[((int)ThuVienCtxbColumn.KemCd - 1)];
					c.NgayCapNhat = (System.DateTime)reader[((int)ThuVienCtxbColumn.NgayCapNhat - 1)];
					// When the entity factory is not used, key is still null here, so the entity
					// gets no tracking key.
					c.EntityTrackingKey = key;
					// AcceptChanges marks the entity Unchanged, so the loaded values are not saved
					// back as modifications.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				} // end if
				// The entity is added whether or not it was refilled above.
				rows.Add(c);
			} // end for
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="CALRILIO.Entities.ThuVienCtxb"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="System.Data.IDataReader"/> to load the entity from.</param>
		/// <param name="entity">A <see cref="ThuVienCtxb"/> object to refresh.</param>
		/// <remarks>
		/// After the data is loaded from the database this method is pushes the values into the property collection 
		/// of the entity and then accepts the changes.
		/// </remarks>
		public static void RefreshEntity(IDataReader reader, CALRILIO.Entities.ThuVienCtxb entity)
		{
			// Only the first row is used. If the reader is empty, the entity is left unchanged and
			// no error is raised.
			if (!reader.Read())
				return;
		
			// Unlike Fill, this neither suppresses entity events nor sets the tracking key. It
			// always overwrites, whatever the entity's state or the load policy.
			entity.Id = (System.Int32)reader[((int)ThuVienCtxbColumn.Id - 1)];
			entity.IdNhaXuatBan = (System.Int32)reader[((int)ThuVienCtxbColumn.IdNhaXuatBan - 1)];
			entity.IdTaiLieu = (System.Int32)reader[((int)ThuVienCtxbColumn.IdTaiLieu - 1)];
			entity.LanXb = (reader.IsDBNull(((int)ThuVienCtxbColumn.LanXb - 1)))?null:(System.Int32?)reader[((int)ThuVienCtxbColumn.LanXb - 1)];
			entity.NamXb = (reader.IsDBNull(((int)ThuVienCtxbColumn.NamXb - 1)))?null:(System.Int32?)reader[((int)ThuVienCtxbColumn.NamXb - 1)];
			entity.KhoGiay = (reader.IsDBNull(((int)ThuVienCtxbColumn.KhoGiay - 1)))?null:(System.String)reader[((int)ThuVienCtxbColumn.KhoGiay - 1)];
			entity.SoTrang = (reader.IsDBNull(((int)ThuVienCtxbColumn.SoTrang - 1)))?null:(System.Int32?)reader[((int)ThuVienCtxbColumn.SoTrang - 1)];
			entity.Gia = (reader.IsDBNull(((int)ThuVienCtxbColumn.Gia - 1)))?null:(System.Double?)reader[((int)ThuVienCtxbColumn.Gia - 1)];
			entity.KemCd = (System.Boolean)reader[((int)ThuVienCtxbColumn.KemCd - 1)];
			entity.NgayCapNhat = (System.DateTime)reader[((int)ThuVienCtxbColumn.NgayCapNhat - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="CALRILIO.Entities.ThuVienCtxb"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="System.Data.DataSet"/> instance to load the entity from.</param>
		/// <param name="entity">A <see cref="ThuVienCtxb"/> object.</param>
		/// <remarks>
		/// After the data is loaded from the database this method is pushes the values into the property collection 
		/// of the entity and then accepts the changes.
		///	The values are read from the first row of the first table of the dataset.
		/// </remarks>
		public static void RefreshEntity(DataSet dataSet, CALRILIO.Entities.ThuVienCtxb entity)
		{
			// Reads by column name from the first row of the first table. An empty table throws
			// instead of returning.
			DataRow row = dataSet.Tables[0].Rows[0];
			entity.Id = (System.Int32)row["Id"];
			entity.IdNhaXuatBan = (System.Int32)row["IdNhaXuatBan"];
			entity.IdTaiLieu = (System.Int32)row["IdTaiLieu"];
			entity.LanXb = (Convert.IsDBNull(row["LanXB"]))?null:(System.Int32?)row["LanXB"];
			entity.NamXb = (Convert.IsDBNull(row["NamXB"]))?null:(System.Int32?)row["NamXB"];
			entity.KhoGiay = (Convert.IsDBNull(row["KhoGiay"]))?null:(System.String)row["KhoGiay"];
			entity.SoTrang = (Convert.IsDBNull(row["SoTrang"]))?null:(System.Int32?)row["SoTrang"];
			entity.Gia = (Convert.IsDBNull(row["Gia"]))?null:(System.Double?)row["Gia"];
			entity.KemCd = (System.Boolean)row["KemCD"];
			entity.NgayCapNhat = (System.DateTime)row["NgayCapNhat"];
			entity.AcceptChanges();
		}
		#endregion	
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="ThuVienCtxb"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the entity and all it's related/child objects as specified by the DeepLoadType.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The associated <see cref="ThuVienCtxb"/> object.</param>
		/// <param name="deep">Retrieve the child collections 1 level deep.</param>
		/// <param name="childTypes">Type of child collections to retrieve.</param>
		/// <param name="deepLoadType">Deep load method to use.</param>
		/// <param name="innerList">A strongly typed collection of child collections.</param>
		public override void DeepLoad(TransactionManager transactionManager, CALRILIO.Entities.ThuVienCtxb entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored without error.
			if (entity == null)
				return;
			
			#region ThuVienNhaXuatBan
			// A publisher already attached to the entity is kept and not reloaded.
			if (CanDeepLoad(entity, "ThuVienNhaXuatBan|IdNhaXuatBanSource", deepLoadType, innerList) 
				&& entity.IdNhaXuatBanSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdNhaXuatBan;
				// A tracked instance is reused before querying, so the graph shares objects with
				// other loaded entities.
				CALRILIO.Entities.ThuVienNhaXuatBan tmpEntity = EntityManager.LocateEntity<CALRILIO.Entities.ThuVienNhaXuatBan>(EntityLocator.ConstructKeyFromPkItems(typeof(CALRILIO.Entities.ThuVienNhaXuatBan), pkItems), DataRepository.Provider.EnableEntityTracking);
				if (tmpEntity != null)
					entity.IdNhaXuatBanSource = tmpEntity;
				else
					entity.IdNhaXuatBanSource = DataRepository.ThuVienNhaXuatBanProvider.GetById(transactionManager, entity.IdNhaXuatBan);
				
				if (deep && entity.IdNhaXuatBanSource != null)
				{
					// Children are skipped while the publisher is deep loaded, so only the
					// publisher itself is loaded one level down. The flag is reset for the next
					// branch.
					innerList.SkipChildren = true;
					DataRepository.ThuVienNhaXuatBanProvider.DeepLoad(transactionManager, entity.IdNhaXuatBanSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region ThuVienTaiLieu
			// Same rule as the publisher branch: a document already attached is kept.
			if (CanDeepLoad(entity, "ThuVienTaiLieu|IdTaiLieuSource", deepLoadType, innerList) 
				&& entity.IdTaiLieuSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdTaiLieu;
				CALRILIO.Entities.ThuVienTaiLieu tmpEntity = EntityManager.LocateEntity<CALRILIO.Entities.ThuVienTaiLieu>(EntityLocator.ConstructKeyFromPkItems(typeof(CALRILIO.Entities.ThuVienTaiLieu), pkItems), DataRepository.Provider.EnableEntityTracking);
				if (tmpEntity != null)
					entity.IdTaiLieuSource = tmpEntity;
				else
					entity.IdTaiLieuSource = DataRepository.ThuVienTaiLieuProvider.GetById(transactionManager, entity.IdTaiLieu);
				
				if (deep && entity.IdTaiLieuSource != null)
				{
					// Child collections of the document are skipped during its nested load and
					// re-enabled afterwards.
					innerList.SkipChildren = true;
					DataRepository.ThuVienTaiLieuProvider.DeepLoad(transactionManager, entity.IdTaiLieuSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			Dictionary<string, KeyValuePair<Delegate, object>> collectionsToDeepLoad = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Execute all the deep load delegates
			foreach(KeyValuePair<Delegate, object> pair in collectionsToDeepLoad.Values)
			{
				// Each queued delegate is invoked with its stored value as the argument array, so
				// that value must be an object array.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			collectionsToDeepLoad = null;
		}
		#endregion DeepLoad Methods
			
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the ThuVienCtxb object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the entity and all it's related/child objects.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="ThuVienCtxb"/> object to Save.</param>
		/// <param name="deepSaveType">Type of child collections to Save.</param>
		/// <param name="childTypes">Type of child objects to Save.</param>
		/// <param name="innerList">A strongly typed collection of child collections.</param>
		/// <returns>Returns true if the entity is not null.</returns>
		public override bool DeepSave(TransactionManager transactionManager, CALRILIO.Entities.ThuVienCtxb entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and returns false.
			if (entity == null)
				return false;

			#region ThuVienNhaXuatBan
			// Parents are saved before this row so that their Id values, including ones assigned
			// on insert, are copied into the foreign keys first.
			if (CanDeepSave(entity, "ThuVienNhaXuatBan|IdNhaXuatBanSource", deepSaveType, innerList))
			{
				if (entity.IdNhaXuatBanSource != null)
				{
					DataRepository.ThuVienNhaXuatBanProvider.Save(transactionManager, entity.IdNhaXuatBanSource);
					// This overwrites IdNhaXuatBan with the attached publisher's Id. The source
					// object wins over a directly set key.
					entity.IdNhaXuatBan = entity.IdNhaXuatBanSource.Id;
				}
			}	
			#endregion 

			#region ThuVienTaiLieu
			if (CanDeepSave(entity, "ThuVienTaiLieu|IdTaiLieuSource", deepSaveType, innerList))
			{
				if (entity.IdTaiLieuSource != null)
				{
					DataRepository.ThuVienTaiLieuProvider.Save(transactionManager, entity.IdTaiLieuSource);
					// This overwrites IdTaiLieu with the attached document's Id after that
					// document is saved.
					entity.IdTaiLieu = entity.IdTaiLieuSource.Id;
				}
			}	
			#endregion 
			
			// A row that is not deleted is saved before the queued child delegates run.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> collectionsToDeepSave = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Execute all the pre save delegates
			foreach(KeyValuePair<Delegate, object> pair in collectionsToDeepSave.Values)
			{
				// Each queued delegate is invoked with its stored value as its arguments.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// A deleted row is saved only after the queued delegates have run.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
				
			collectionsToDeepSave = null;
				
			// Returns true for any non-null entity. It does not report whether the saves changed
			// any rows.
			return true;
		}
		#endregion DeepSave Methods
	}
}
