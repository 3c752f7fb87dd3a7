#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// A list of entities that owns its items: it sets their parent collection, keeps the stored
	/// items removed from it in <see cref="DeletedItems"/>, and tells of item changes.
	/// </summary>
	[Serializable]
	public class TList<T> : Collection<T>, ICloneable, ICloneableEx where T : EntityBaseCore
	{
		#region Variables
		private readonly List<T> deletedItems = new List<T>();
		#endregion

		#region Constructors
		/// <summary>
		/// Creates an empty list.
		/// </summary>
		public TList()
		{
		}
		#endregion

		#region Properties
		/// <summary>
		/// The stored items removed from the list, marked Deleted and waiting for a save.
		/// </summary>
		public List<T> DeletedItems
		{
			get { return this.deletedItems; }
		}
		#endregion

		#region Events
		/// <summary>
		/// Raised when an item of the list reports a change.
		/// </summary>
		[field: NonSerialized]
		public event ListChangedEventHandler ListChanged;

		/// <summary>
		/// Called by an item when one of its columns has changed.
		/// </summary>
		public void EntityChanged(T entity)
		{
			ListChangedEventHandler handler = this.ListChanged;
			if (handler != null)
				handler(this, new ListChangedEventArgs(ListChangedType.ItemChanged, IndexOf(entity)));
		}
		#endregion

		#region Collection Overrides
		/// <summary>
		/// Adds the item and makes this list its parent.
		/// </summary>
		protected override void InsertItem(int index, T item)
		{
			base.InsertItem(index, item);
			item.ParentCollection = this;
		}

		/// <summary>
		/// Removes the item. A stored item (not Added) is marked Deleted and kept in
		/// <see cref="DeletedItems"/>, so a later save deletes its row.
		/// </summary>
		protected override void RemoveItem(int index)
		{
			T item = this[index];
			base.RemoveItem(index);
			item.ParentCollection = null;
			if (item.EntityState != EntityState.Added)
			{
				item.EntityState = EntityState.Deleted;
				this.deletedItems.Add(item);
			}
		}
		#endregion

		#region ICloneable Members
		/// <summary>
		/// Creates a list holding a copy of each item.
		/// </summary>
		public object Clone()
		{
			return Clone(new Hashtable());
		}

		/// <summary>
		/// Creates a list holding a copy of each item, sharing existingCopies across the graph.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			if (existingCopies.Contains(this))
				return existingCopies[this];

			TList<T> copy = new TList<T>();
			existingCopies.Add(this, copy);
			foreach (T item in this)
			{
				copy.Add(existingCopies.Contains(item) ? (T) existingCopies[item] : (T) ((ICloneableEx) item).Clone(existingCopies));
			}
			return copy;
		}
		#endregion
	}
}
