#region Using Directives
using System;

using CALRILIO.Entities;
using CALRILIO.Data;
#endregion

namespace CALRILIO.Data.Bases
{
	///<summary>
	/// The base of every entity provider: the data operations each provider implements, and
	/// Save, the collection forms of DeepLoad/DeepSave and the deep load/save entry points built on them.
	///</summary>
	/// <typeparam name="TEntity">The entity type.</typeparam>
	/// <typeparam name="TKey">The key type of the entity.</typeparam>
	public abstract class EntityProviderBase<TEntity, TKey> : EntityProviderBaseCore<TEntity, TKey>
		where TEntity : EntityBaseCore, IEntityId<TKey>
	{
		#region Get, Delete
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object, or null.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		public abstract TEntity Get(TransactionManager transactionManager, TKey key, int start, int pageLength);

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object, or null.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, TKey key);
		#endregion

		#region Find, GetAll, GetPaged
		/// <summary>
		/// Returns rows meeting the whereClause condition from the DataSource.
		/// </summary>
		public abstract TList<TEntity> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count);

		/// <summary>
		/// Returns rows meeting the filter parameters from the DataSource.
		/// </summary>
		public abstract TList<TEntity> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count);

		/// <summary>
		/// Gets All rows from the DataSource.
		/// </summary>
		public abstract TList<TEntity> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count);

		/// <summary>
		/// Gets a page of rows from the DataSource.
		/// </summary>
		public abstract TList<TEntity> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count);
		#endregion

		#region Insert, Update, BulkInsert
		/// <summary>
		/// Lets you efficiently bulk insert many entities to the database.
		/// </summary>
		public abstract void BulkInsert(TransactionManager transactionManager, TList<TEntity> entities);

		/// <summary>
		/// Inserts an entity into the DataSource.
		/// </summary>
		public abstract bool Insert(TransactionManager transactionManager, TEntity entity);

		/// <summary>
		/// Updates an entity in the DataSource.
		/// </summary>
		public abstract bool Update(TransactionManager transactionManager, TEntity entity);
		#endregion

		#region Save
		/// <summary>
		/// Saves an entity by its state: Added is inserted, Changed is updated, Deleted is deleted; Unchanged is left alone.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object, or null.</param>
		/// <param name="entity">The entity to save.</param>
		/// <returns>The entity.</returns>
		public TEntity Save(TransactionManager transactionManager, TEntity entity)
		{
			switch (entity.EntityState)
			{
				case EntityState.Added:
					Insert(transactionManager, entity);
					break;
				case EntityState.Changed:
					Update(transactionManager, entity);
					break;
				case EntityState.Deleted:
					Delete(transactionManager, entity.EntityId);
					break;
			}
			return entity;
		}
		#endregion

		#region DeepLoad
		/// <summary>
		/// Deep loads an entity and the children selected by <paramref name="deepLoadType"/> and <paramref name="childTypes"/>, in a new session.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object, or null.</param>
		/// <param name="entity">The entity to load.</param>
		/// <param name="deep">Boolean. False will not cascade deeply.</param>
		/// <param name="deepLoadType">DeepLoad Type</param>
		/// <param name="childTypes">The child types to load (or to skip, by the deep load type).</param>
		public void DeepLoad(TransactionManager transactionManager, TEntity entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes, new DeepSession(childTypes));
		}

		/// <summary>
		/// Deep loads the entity with criteria based of the child property collections only N Level Down.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object, or null.</param>
		/// <param name="entity">The entity to load.</param>
		/// <param name="deep">Boolean. False will not cascade deeply.</param>
		/// <param name="deepLoadType">DeepLoad Type</param>
		/// <param name="childTypes">Type[]. Array of Types to load, all others will be skipped.</param>
		/// <param name="innerList">Collection of all objects currently being loaded within a DeepLoad command. Prevents recursive loading.</param>
		public abstract void DeepLoad(TransactionManager transactionManager, TEntity entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList);

		/// <summary>
		/// Deep loads each entity of a collection, with the same arguments and session.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object, or null.</param>
		/// <param name="entities">The entities to load.</param>
		/// <param name="deep">Boolean. False will not cascade deeply.</param>
		/// <param name="deepLoadType">DeepLoad Type</param>
		/// <param name="childTypes">Type[]. Array of Types to load, all others will be skipped.</param>
		/// <param name="innerList">Collection of all objects currently being loaded within a DeepLoad command. Prevents recursive loading.</param>
		public void DeepLoad(TransactionManager transactionManager, TList<TEntity> entities, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			foreach (TEntity entity in entities)
			{
				DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes, innerList);
			}
		}
		#endregion

		#region DeepSave
		/// <summary>
		/// Deep saves an entity and the children selected by <paramref name="deepSaveType"/> and <paramref name="childTypes"/>, in a new session.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object, or null.</param>
		/// <param name="entity">The entity to save.</param>
		/// <param name="deepSaveType">Type of deep save being performed</param>
		/// <param name="childTypes">The child types to save (or to skip, by the deep save type).</param>
		public bool DeepSave(TransactionManager transactionManager, TEntity entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			return DeepSave(transactionManager, entity, deepSaveType, childTypes, new DeepSession(childTypes));
		}

		/// <summary>
		/// Deep saves the entire object graph of an entity.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object, or null.</param>
		/// <param name="entity">The entity to save.</param>
		/// <param name="deepSaveType">Type of deep save being performed</param>
		/// <param name="childTypes">Type[]. Array of Types to save, all others will be skipped.</param>
		/// <param name="innerList">Collection of all objects currently being saved within a DeepSave command. Prevents recursive saving.</param>
		public abstract bool DeepSave(TransactionManager transactionManager, TEntity entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList);

		/// <summary>
		/// Deep saves a collection: the entities removed from it are deleted first, then each entity is deep saved.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object, or null.</param>
		/// <param name="entities">The entities to save.</param>
		/// <param name="deepSaveType">Type of deep save being performed</param>
		/// <param name="childTypes">Type[]. Array of Types to save, all others will be skipped.</param>
		/// <param name="innerList">Collection of all objects currently being saved within a DeepSave command. Prevents recursive saving.</param>
		/// <returns>Returns true.</returns>
		public bool DeepSave(TransactionManager transactionManager, TList<TEntity> entities, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			foreach (TEntity entity in entities.DeletedItems)
			{
				Save(transactionManager, entity);
			}
			entities.DeletedItems.Clear();

			foreach (TEntity entity in entities)
			{
				DeepSave(transactionManager, entity, deepSaveType, childTypes, innerList);
			}
			return true;
		}
		#endregion

		#region CanDeepLoad, CanDeepSave
		/// <summary>
		/// Tells whether the child named by <paramref name="key"/> ("Type|Property") of <paramref name="entity"/> is to be loaded:
		/// not a collection while the session skips children, a type the session asks for, and not loaded before in this session.
		/// </summary>
		/// <param name="entity">The parent entity.</param>
		/// <param name="key">The child's type and property, for example "List&lt;ThuVienTaiLieu&gt;|ThuVienTaiLieuCollection".</param>
		/// <param name="deepLoadType">DeepLoad Type</param>
		/// <param name="innerList">The session of this deep load.</param>
		protected bool CanDeepLoad(object entity, string key, DeepLoadType deepLoadType, DeepSession innerList)
		{
			return CanDeep(entity, key, deepLoadType == DeepLoadType.IncludeChildren, innerList);
		}

		/// <summary>
		/// Tells whether the child named by <paramref name="key"/> ("Type|Property") is to be saved, by the same rules as <see cref="CanDeepLoad"/>.
		/// </summary>
		/// <param name="target">The parent entity, or the child collection.</param>
		/// <param name="key">The child's type and property, for example "ThuVienNhaXuatBan|IdNhaXuatBanSource".</param>
		/// <param name="deepSaveType">Type of deep save being performed</param>
		/// <param name="innerList">The session of this deep save.</param>
		protected bool CanDeepSave(object target, string key, DeepSaveType deepSaveType, DeepSession innerList)
		{
			return CanDeep(target, key, deepSaveType == DeepSaveType.IncludeChildren, innerList);
		}

		/// <summary>
		/// The rule shared by <see cref="CanDeepLoad"/> and <see cref="CanDeepSave"/>.
		/// </summary>
		private static bool CanDeep(object target, string key, bool include, DeepSession innerList)
		{
			if (innerList.SkipChildren && key.StartsWith("List<", StringComparison.Ordinal))
				return false;
			if (!innerList.IsTypeWanted(key, include))
				return false;
			return innerList.Visit(target, key);
		}
		#endregion
	}
}
