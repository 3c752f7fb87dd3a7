/*
 * Defines the shared base of a five-column table entity. Current values, a snapshot saved by
 * AcceptChanges and a backup made during an edit are each held in a separate nested data object,
 * and EntityState lives inside that data object. Each property setter raises ColumnChanging,
 * writes the value, moves an Unchanged entity to Changed, then raises ColumnChanged and
 * PropertyChanged and notifies the parent list. IEditableObject lets data binding begin, cancel or
 * end an edit. Copy, Clone and the static MakeCopyOf helpers duplicate the entity and its image
 * list, sharing one map of original-to-copy objects.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;

namespace CALRILIO.Entities
{
	#region BoSuuTapBase
	///<summary>
	/// This is a base class for BoSuuTap.
	///</summary>
	[Serializable]
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public abstract class BoSuuTapBase : EntityBase, IBoSuuTap, IEntityId<BoSuuTapKey>, System.ICloneable, ICloneableEx, IEditableObject, IComponent
	{
		#region Variable Declarations
		/// <summary>
		/// Current column values; every property reads and writes here, and because EntityState is
		/// stored inside it, replacing this object also replaces the state.
		/// </summary>
		BoSuuTapEntityData entityData;
		/// <summary>
		/// Snapshot set by AcceptChanges; CancelChanges, IsPropertyChanged, HasDataChanged and
		/// GetOriginalEntity compare against or restore from it.
		/// </summary>
		BoSuuTapEntityData _originalData;
		/// <summary>
		/// Holds a clone of entityData only while a binding edit is open, from BeginEdit until
		/// EndEdit or CancelEdit.
		/// </summary>
		private BoSuuTapEntityData backupData;
		/// <summary>
		/// Built on first read of EntityTrackingKey and cached from then on.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Not serialized, so a serialized entity carries no reference to its list; set through
		/// ParentCollection.
		/// </summary>
		[NonSerialized]
		private TList<BoSuuTap> parentCollection;
		#endregion
		
		#region Events handling

		[NonSerialized]
		private BoSuuTapEventHandler columnChangingHandler;
		
		public event BoSuuTapEventHandler ColumnChanging
		{
			add
			{
				// Lock-free subscribe: CompareExchange stores the combined delegate only if the
				// field still holds the value that was read; if another thread changed it, tmp
				// gets the newer value and the loop retries.
				BoSuuTapEventHandler handler;
				BoSuuTapEventHandler tmp = this.columnChangingHandler;
				do
				{
					handler = tmp;
					BoSuuTapEventHandler newHandler = (BoSuuTapEventHandler) Delegate.Combine(handler, value);
					tmp = System.Threading.Interlocked.CompareExchange(ref this.columnChangingHandler, newHandler, handler);
				}
				while (tmp != handler);
			}
			
			remove
			{
				BoSuuTapEventHandler handler;
				BoSuuTapEventHandler tmp = this.columnChangingHandler;
				do
				{
					handler = tmp;
					// Removing a handler that was never added returns the same delegate, so the
					// loop ends after one pass with nothing changed.
					BoSuuTapEventHandler removedHandler = (BoSuuTapEventHandler) Delegate.Remove(handler, value);
					tmp = System.Threading.Interlocked.CompareExchange(ref this.columnChangingHandler, removedHandler, handler);
				}
				while (tmp != handler);
			}
		}

		[NonSerialized]
		private BoSuuTapEventHandler columnChangedHandler;

		public event BoSuuTapEventHandler ColumnChanged
		{
			add
			{
				// Same compare-and-retry subscription as ColumnChanging, on the separate
				// after-change delegate.
				BoSuuTapEventHandler handler;
				BoSuuTapEventHandler tmp = this.columnChangedHandler;
				do
				{
					handler = tmp;
					BoSuuTapEventHandler newHandler = (BoSuuTapEventHandler) Delegate.Combine(handler, value);
					tmp = System.Threading.Interlocked.CompareExchange(ref this.columnChangedHandler, newHandler, handler);
				}
				while (tmp != handler);
			}
			
			remove
			{
				BoSuuTapEventHandler handler;
				BoSuuTapEventHandler tmp = this.columnChangedHandler;
				do
				{
					handler = tmp;
					BoSuuTapEventHandler removedHandler = (BoSuuTapEventHandler) Delegate.Remove(handler, value);
					tmp = System.Threading.Interlocked.CompareExchange(ref this.columnChangedHandler, removedHandler, handler);
				}
				while (tmp != handler);
			}
		}
		#endregion
		
		#region Private instance members

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; it keeps a second BeginEdit from
		/// overwriting the backup and holds back parent-list notifications.
		/// </summary>
		private bool inTxn = false;
		#endregion

		#region Constructors
		/// <summary>
		///		Creates a new <see cref="BoSuuTapBase"/> instance.
		/// </summary>
		public BoSuuTapBase()
		{
			// A fresh data object starts with Ten empty, DienGiai null, NgayCapNhat at
			// DateTime.MinValue, TrangThai false and state Added.
			this.entityData = new BoSuuTapEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Creates a new <see cref="BoSuuTapBase"/> instance.
		/// </summary>
		public BoSuuTapBase(string _ten, string _dienGiai, DateTime _ngayCapNhat, bool _trangThai)
		{
			this.entityData = new BoSuuTapEntityData();
			this.backupData = null;
			
			// Values go through the setters, so column events fire; the state stays Added because
			// setters only move Unchanged to Changed.
			this.Ten = _ten;
			this.DienGiai = _dienGiai;
			this.NgayCapNhat = _ngayCapNhat;
			this.TrangThai = _trangThai;
		}
		/// <summary>
		///		Creates a new <see cref="BoSuuTap"/> instance.
		/// </summary>
		public static BoSuuTap CreateBoSuuTap(string _ten, string _dienGiai, DateTime _ngayCapNhat, bool _trangThai)
		{
			// Id is not set here and keeps its default of 0.
			BoSuuTap newBoSuuTap = new BoSuuTap();
				newBoSuuTap.Ten = _ten;
				newBoSuuTap.DienGiai = _dienGiai;
				newBoSuuTap.NgayCapNhat = _ngayCapNhat;
				newBoSuuTap.TrangThai = _trangThai;
			return newBoSuuTap;
		}
		#endregion

		#region Properties	
	
		[System.ComponentModel.DataObjectField(true, true, false)]		
		[Description("")]
		[ReadOnly(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual System.Int32 Id
		{
			get
			{
				return this.entityData.Id; 
			}
			
			set
			{
				// Assigning the current value returns early, so no events fire and the state is
				// left as it is.
				if (this.entityData.Id == value)
					return;

				// Changing handlers receive the old value, while the ColumnChanged call below
				// passes the new one.
				OnColumnChanging(BoSuuTapColumn.Id, this.entityData.Id);
				
				this.entityData.Id = value;
				// Keeps the key object in step with the column; the EntityId getter creates the
				// key on first use.
				this.EntityId.Id = value;
				
				// Only Unchanged becomes Changed; an Added entity stays Added, so it is still
				// treated as new.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(BoSuuTapColumn.Id, this.entityData.Id);
				OnPropertyChanged("Id");
			}
		}

		[System.ComponentModel.DataObjectField(false, false, false, 100)]		
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual System.String Ten
		{
			get
			{
				return this.entityData.Ten; 
			}
			
			set
			{
				// String == compares contents, so an equal string held in a different object still
				// counts as no change.
				if (this.entityData.Ten == value)
					return;

				OnColumnChanging(BoSuuTapColumn.Ten, this.entityData.Ten);
				
				this.entityData.Ten = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(BoSuuTapColumn.Ten, this.entityData.Ten);
				OnPropertyChanged("Ten");
			}
		}

		[System.ComponentModel.DataObjectField(false, false, true, 300)]		
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual System.String DienGiai
		{
			get
			{
				return this.entityData.DienGiai; 
			}
			
			set
			{
				// DienGiai may be null; null assigned over null is equal and returns here.
				if (this.entityData.DienGiai == value)
					return;

				OnColumnChanging(BoSuuTapColumn.DienGiai, this.entityData.DienGiai);
				
				this.entityData.DienGiai = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(BoSuuTapColumn.DienGiai, this.entityData.DienGiai);
				OnPropertyChanged("DienGiai");
			}
		}

		[System.ComponentModel.DataObjectField(false, false, false)]		
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual System.DateTime NgayCapNhat
		{
			get
			{
				return this.entityData.NgayCapNhat; 
			}
			
			set
			{
				if (this.entityData.NgayCapNhat == value)
					return;

				OnColumnChanging(BoSuuTapColumn.NgayCapNhat, this.entityData.NgayCapNhat);
				
				this.entityData.NgayCapNhat = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(BoSuuTapColumn.NgayCapNhat, this.entityData.NgayCapNhat);
				OnPropertyChanged("NgayCapNhat");
			}
		}

		[System.ComponentModel.DataObjectField(false, false, false)]		
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual System.Boolean TrangThai
		{
			get
			{
				return this.entityData.TrangThai; 
			}
			
			set
			{
				if (this.entityData.TrangThai == value)
					return;

				OnColumnChanging(BoSuuTapColumn.TrangThai, this.entityData.TrangThai);
				
				this.entityData.TrangThai = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(BoSuuTapColumn.TrangThai, this.entityData.TrangThai);
				OnPropertyChanged("TrangThai");
			}
		}

		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual CALRILIO.Entities.TList<HinhAnh> HinhAnhCollection
		{
			// The getter creates an empty list on first access. The setter raises no column events
			// and leaves EntityState alone.
			get { return this.entityData.HinhAnhCollection; }

			set { this.entityData.HinhAnhCollection = value; }
		}

		#endregion
		
		#region Validation
		/// <summary>
		/// Adds custom rules for validating properties in the object.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Ten must be non-null and at most 100 characters, and DienGiai at most 300; these
			// match the lengths in the DataObjectField attributes above.
			ValidationRules.AddRule(Validation.CommonRules.NotNull, new Validation.ValidationRuleArgs("Ten", "Ten"));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Ten", "Ten", 100));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("DienGiai", "Dien Giai", 300));
		}
		#endregion	
		
		#region Source Table Properties
		
		///<summary>
		/// TableName
		///</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get {return "BoSuuTap";}
		}
	
		///<summary>
		/// Property to Get or Set the TableColumns.
		///</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override String[] TableColumns
		{
			get		
			{
				// A new array is built on each call; HinhAnhCollection is not a column and is left
				// out.
				return new string[] {"Id", "Ten", "DienGiai", "NgayCapNhat", "TrangThai"};
			}
		}
		
		#endregion 

		#region CancelAddNew Members

		[NonSerialized]
		private CancelAddNewEventHandler cancelAddNewHandler;
		
		/// <summary>
		/// Occurs when the AddNew operation should be cancelled.
		///</summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			add
			{
				CancelAddNewEventHandler handler;
				CancelAddNewEventHandler tmp = this.cancelAddNewHandler;
				do
				{
					handler = tmp;
					CancelAddNewEventHandler newHandler = (CancelAddNewEventHandler) Delegate.Combine(handler, value);
					tmp = System.Threading.Interlocked.CompareExchange(ref this.cancelAddNewHandler, newHandler, handler);
				}
				while (tmp != handler);
			}
			
			remove
			{
				CancelAddNewEventHandler handler;
				CancelAddNewEventHandler tmp = this.cancelAddNewHandler;
				do
				{
					handler = tmp;
					CancelAddNewEventHandler removedHandler = (CancelAddNewEventHandler) Delegate.Remove(handler, value);
					tmp = System.Threading.Interlocked.CompareExchange(ref this.cancelAddNewHandler, removedHandler, handler);
				}
				while (tmp != handler);
			}
		}
		
		/// <summary>
		/// This event is raised when the Object should cancel the AddNew operation.
		///</summary>
		public void OnCancelAddNew()
		{
			// While SuppressEntityEvents is set, no CancelAddNew handler is called.
			if (!this.SuppressEntityEvents)
			{
				// Reading the delegate into a local first means an unsubscribe on another thread
				// cannot null it between the check and the call.
				CancelAddNewEventHandler handler = this.cancelAddNewHandler;
				if (null != handler)
				{
				    handler(this, EventArgs.Empty); 
				} 
			}
		}

		#endregion

		#region IEditableObject Members

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!this.inTxn)
			{
				// The backup is a clone, so later setter writes to entityData do not reach it;
				// EntityState is cloned with it.
				this.backupData = this.entityData.Clone() as BoSuuTapEntityData;
				this.inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if ( this.inTxn )
			{
				// Restoring the backup brings back both the values and the EntityState as they
				// were at BeginEdit.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// A row just created by a binding AddNew is taken out of its list when its first
				// edit is cancelled.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((BoSuuTap)this);
				}				
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				
				if (this.IsDirty)
				{	
					// The first dirty EndEdit of a binding-created row marks it Added; otherwise
					// an Unchanged entity becomes Changed.
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// row from its list.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		#endregion
	
		#region Parent Synchronization

		///<summary>
		/// Gets the Parent collection this entity belongs to.
		///</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override Object ParentCollection
		{
			get { return this.parentCollection; }
			// A value that is not a TList<BoSuuTap> becomes null, which detaches the entity.
			set { this.parentCollection = value as TList<BoSuuTap>; }
		}

		private void OnEntityChanged()
		{
			// The list is not told while events are suppressed, during a binding edit, or when
			// there is no list.
			if (this.SuppressEntityEvents || this.inTxn || parentCollection == null)
				return;

			parentCollection.EntityChanged(this as BoSuuTap);
		}

		#endregion
		
			
		#region ICloneable Members
		
		/// <summary>
		///  Creates a clone of the <see cref="BoSuuTapBase"/> instance.
		/// </summary>
		protected virtual BoSuuTap Copy(System.Collections.IDictionary existingCopies)
		{
			// existingCopies maps each original to its copy; the same map is passed down to the
			// child list copy so one object graph is copied with one shared map.
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			
			BoSuuTap newBoSuuTap = new BoSuuTap();
			// Hashtable.Add throws if a key equal to this entity is already present, and equality
			// here is by value (see Equals).
			existingCopies.Add(this, newBoSuuTap);
			// Events are suppressed so the copy's setters neither fire handlers nor notify a list.
			newBoSuuTap.SuppressEntityEvents = true;
			newBoSuuTap.Id = this.Id;
			newBoSuuTap.Ten = this.Ten;
			newBoSuuTap.DienGiai = this.DienGiai;
			newBoSuuTap.NgayCapNhat = this.NgayCapNhat;
			newBoSuuTap.TrangThai = this.TrangThai;
			newBoSuuTap.HinhAnhCollection = (CALRILIO.Entities.TList<CALRILIO.Entities.HinhAnh>) MakeCopyOf(this.HinhAnhCollection, existingCopies);
			// The state is copied last, because the setters above leave a new entity in Added.
			newBoSuuTap.EntityState = this.EntityState;
			newBoSuuTap.SuppressEntityEvents = false;
			return newBoSuuTap;
		}

		/// <summary>
		///  Creates a clone of the <see cref="BoSuuTap"/> instance.
		/// </summary>
		public virtual BoSuuTap Copy()
		{
			return Copy(null);
		}

		public object Clone()
		{
			// ICloneable entry point; it starts a fresh copy map.
			return Copy(null);
		}
		
		/// <summary>
		/// Creates a clone of the instance, reusing the copies already made.
		/// </summary>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}


		/// <summary>
		/// Makes a Copy of the specified Object by checking if it is ICloneable first.
		/// </summary>
		///<exception cref="NotSupportedException"></exception>
		public static object MakeCopyOf(object x)
		{
			// A null input returns null; any non-ICloneable object throws NotSupportedException.
			if (x == null)
				return null;

			if (x is System.ICloneable)
			{
				return ((System.ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Makes a Copy of the specified Object by checking if it is ICloneable first.
		/// </summary>
		///<exception cref="NotSupportedException"></exception>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null)
				return null;

			// ICloneableEx comes first so the shared copy map travels into nested objects; plain
			// ICloneable clones without it.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Creates a 'deep' copy of the current BoSuuTap entity.
		/// </summary>
		/// <returns>BoSuuTap Copy</returns>
		public virtual BoSuuTap DeepCopy()
		{
			return EntityHelper.Clone<BoSuuTap>(this as BoSuuTap);
		}

		#endregion	
		
		#region Data Properties
	
		/// <summary>
		/// Cancels any pending changes made to the current BoSuuTap object. 
		/// </summary>
		public override void CancelChanges()
		{
			// Any open binding edit is cancelled first, then the values return to a clone of the
			// AcceptChanges snapshot, or to defaults (state Added) if no snapshot exists.
			IEditableObject item = this as IEditableObject;
			item.CancelEdit();
			
			this.entityData = null;
			
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as BoSuuTapEntityData;
			}
			else
			{
				this.entityData = new BoSuuTapEntityData();
			}
			
		}

		/// <summary>
		/// Accept the current changes made to the BoSuuTap object.
		/// </summary>		
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			this._originalData = null;
			// A clone is saved so later setter writes cannot change the snapshot.
			this._originalData = this.entityData.Clone() as BoSuuTapEntityData;
		}

		/// <summary>
		/// Determines whether the value of the specified column has changed.
		/// </summary>
		public bool IsPropertyChanged(BoSuuTapColumn column)
		{
			// _originalData is read directly, so AcceptChanges must have run first; a column not
			// listed returns false.
			switch (column)
			{
				case BoSuuTapColumn.Id:
					return this.entityData.Id != this._originalData.Id;
				case BoSuuTapColumn.Ten:
					return this.entityData.Ten != this._originalData.Ten;
				case BoSuuTapColumn.DienGiai:
					return this.entityData.DienGiai != this._originalData.DienGiai;
				case BoSuuTapColumn.NgayCapNhat:
					return this.entityData.NgayCapNhat != this._originalData.NgayCapNhat;
				case BoSuuTapColumn.TrangThai:
					return this.entityData.TrangThai != this._originalData.TrangThai;
				default:
					return false;
			}
		}
		
		/// <returns>is Modified (Data Changed)</returns>
		public bool HasDataChanged()
		{
			// ORs the five scalar columns; the image list is not compared.
			bool retVal = false;
			retVal = retVal || this.entityData.Id != this._originalData.Id;
			retVal = retVal || this.entityData.Ten != this._originalData.Ten;
			retVal = retVal || this.entityData.DienGiai != this._originalData.DienGiai;
			retVal = retVal || this.entityData.NgayCapNhat != this._originalData.NgayCapNhat;
			retVal = retVal || this.entityData.TrangThai != this._originalData.TrangThai;
			return retVal;
		}

		/// <summary>
		/// Gets the original value of an property.
		/// </summary>
		/// <returns>Original property value</returns>
		public BoSuuTap GetOriginalEntity()
		{
			// Built from the snapshot's Ten, DienGiai, NgayCapNhat and TrangThai through the
			// factory; with no snapshot, a copy of the current entity is returned.
			if (this._originalData != null)
				return BoSuuTap.CreateBoSuuTap(this._originalData.Ten, this._originalData.DienGiai, this._originalData.NgayCapNhat, this._originalData.TrangThai);
			else
				return this.Clone() as BoSuuTap;
		}
		
		#endregion
		
		#region Equals Methods
		/// <summary>
		///  Determines whether the specified <see cref="Object"/> is equal to the current <see cref="Object"/>.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// Equality is by value, not by reference; null, DBNull.Value and other types are never
			// equal.
			if ( Object1 == null || Object1 == DBNull.Value || !(Object1 is BoSuuTapBase))
				return false;
			
			return ValueEquals(this, (BoSuuTapBase) Object1);
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		public override int GetHashCode()
		{
			// XOR of the five column hashes; a null DienGiai hashes like an empty string, which
			// hash codes allow even though Equals treats them differently.
			return this.Id.GetHashCode() ^ this.Ten.GetHashCode() ^ (this.DienGiai == null ? string.Empty : this.DienGiai.ToString()).GetHashCode() ^ this.NgayCapNhat.GetHashCode() ^ this.TrangThai.GetHashCode();
		}
	
		/// <summary>
		/// Determines whether the specified <see cref="BoSuuTapBase"/> is equal to the current <see cref="BoSuuTapBase"/>.
		/// </summary>
		public virtual bool Equals(BoSuuTapBase toObject)
		{
			if (toObject == null)
				return false;

			return BoSuuTapBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="BoSuuTapBase"/> instances are considered equal.
		/// </summary>
		public static bool ValueEquals(BoSuuTapBase Object1, BoSuuTapBase Object2)
		{
			// both are null
			if(((object) Object1) == null && ((object) Object2) == null)
				return true;

			// one or the other is null, but no both
			if(((object) Object1) == null ^ ((object) Object2) == null)
				return false;
			
			// Only the five scalar columns are compared, so two entities that differ only in state
			// or image list are equal.
			bool equal = true;

			
			if (Object1.Id != Object2.Id) equal = false;
			if (Object1.Ten != Object2.Ten) equal = false;
			// Both null counts as equal, exactly one null as unequal, and otherwise the strings
			// are compared.
			if ((Object1.DienGiai != null) && (Object2.DienGiai != null))
			{
				if (Object1.DienGiai != Object2.DienGiai) equal = false;
			}
			else
			{
				if ((Object1.DienGiai == null) ^ (Object2.DienGiai == null))
				{
					equal = false;
				}
			}
			
			if (Object1.NgayCapNhat != Object2.NgayCapNhat) equal = false;
			if (Object1.TrangThai != Object2.TrangThai) equal = false;
			
			return equal;
		}
		#endregion	
		
		#region IComponent Members
		
		[NonSerialized]
		private ISite _site = null;
		
		/// <summary>
		/// IComponent site, stored as given.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		public ISite Site
		{
			get
			{
				return _site;
			}
			set
			{
				_site = value;
			}
		}

		#endregion	

		#region IDisposable Members
		
		[NonSerialized]
		private EventHandler disposedHandler;
		
		/// <summary>
		///  Occurs when the component is disposed by a call to the <see cref="Dispose()"/> method.
		/// </summary>
		public event EventHandler Disposed
		{
			add
			{
				EventHandler handler;
				EventHandler tmp = this.disposedHandler;
				do
				{
					handler = tmp;
					EventHandler newHandler = (EventHandler) Delegate.Combine(handler, value);
					tmp = System.Threading.Interlocked.CompareExchange(ref this.disposedHandler, newHandler, handler);
				}
				while (tmp != handler);
			}
			
			remove
			{
				EventHandler handler;
				EventHandler tmp = this.disposedHandler;
				do
				{
					handler = tmp;
					EventHandler removedHandler = (EventHandler) Delegate.Remove(handler, value);
					tmp = System.Threading.Interlocked.CompareExchange(ref this.disposedHandler, removedHandler, handler);
				}
				while (tmp != handler);
			}
		}

		 /// <summary>
		///  Releases all resources used by this object.
		/// </summary>
		public virtual void Dispose()
		{
			// The entity is detached from its list before Disposed is raised; finalization is
			// suppressed.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases the resources used by the <see cref="BoSuuTapBase"/> class.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed handlers run only on the disposing path.
			if (disposing)
			{
				EventHandler handler = this.disposedHandler;
				if (null != handler) handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEntityId<BoSuuTapKey> Members

		[XmlIgnore]
		public virtual BoSuuTapKey EntityId
		{
			get
			{
				// The key is created lazily and bound to this entity; the setter rebinds any key
				// it is given to this entity.
				if (_entityId == null)
				{
					_entityId = new BoSuuTapKey(this);
				}

				return _entityId;
			}
			
			set
			{
				if (value != null)
				{
					value.Entity = this;
				}
							
				_entityId = value;
			}
		}

		BoSuuTapKey _entityId;
		#endregion
		
		#region Extended Properties
		
		[Browsable(false)]
		[XmlIgnore]		
		public override EntityState EntityState
		{
			// Reads and writes go to entityData, so swapping the data object also swaps the state.
			get { return entityData.EntityState; }

			set
			{
				entityData.EntityState = value;
			}
		}
		
		/// <summary>
		/// The Key used to track changes
		/// </summary>
		[XmlIgnore]		
		public override string EntityTrackingKey
		{
			get 
			{
				// For example, Id 42 gives "BoSuuTap|42"; the key is cached on first read and does
				// not follow later Id changes. A null assignment is ignored.
				if (this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("BoSuuTap").Append("|").Append(this.Id.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set 
			{
				if (value != null) this.entityTrackingKey = value;
			}
		}
		#endregion
		
		#region Object Member Overrides
		/// <summary>
		/// Returns a <see cref="String"/> that represents the current Entity.
		/// </summary>
		public override string ToString()
		{
			// {6} is the type name, {5} puts a newline before each field, and {7} adds an error
			// line only when Error is not empty.
			return string.Format(CultureInfo.InvariantCulture, "{6}" 
				+ "{5}- Id: {0}"
				+ "{5}- Ten: {1}"
				+ "{5}- DienGiai: {2}"
				+ "{5}- NgayCapNhat: {3}"
				+ "{5}- TrangThai: {4}"
				+ "{5}{7}", 
				this.Id,this.Ten,(this.DienGiai == null ? string.Empty : DienGiai.ToString()),this.NgayCapNhat,this.TrangThai, Environment.NewLine, GetType(), this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
		}

		/// <summary>
		/// Occurs just before a change is made to a column value.
		/// </summary>
		/// <seealso cref="BoSuuTapEventArgs"/>
		/// <seealso cref="BoSuuTapEventHandler"/>
		public virtual void OnColumnChanging(BoSuuTapColumn column)
		{
			// These overloads pass null as the column value.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Occurs after a change has been made to a column value.
		/// </summary>
		/// <seealso cref="BoSuuTapEventArgs"/>
		/// <seealso cref="BoSuuTapEventHandler"/>
		public virtual void OnColumnChanged(BoSuuTapColumn column)
		{
			OnColumnChanged(column, null);
		}


		public virtual void OnColumnChanging(BoSuuTapColumn column, object value)
		{
			// A tracked entity that is not Added is dropped from EntityManager tracking by its key
			// before the change when the manager does not track changed entities.
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(this.entityTrackingKey);

			if (!this.SuppressEntityEvents)
			{
				BoSuuTapEventHandler handler = this.columnChangingHandler;
				if (null != handler)
				{
				    handler(this, new BoSuuTapEventArgs(column, value));
				}	
			}
		}
 
		public virtual void OnColumnChanged(BoSuuTapColumn column, object value)
		{		
			// The parent list is notified after ColumnChanged handlers run, and only when events
			// are not suppressed.
			if (!this.SuppressEntityEvents)
			{
				BoSuuTapEventHandler handler = this.columnChangedHandler;
				if (null != handler)
				{
				    handler(this, new BoSuuTapEventArgs(column, value));
				} 
				
				OnEntityChanged();
			}
		}

		#endregion

		#region BoSuuTapEntityData class
		/// <summary>
		/// This class holds all of the Entity Properties for <see cref="BoSuuTap"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		protected internal class BoSuuTapEntityData : ICloneable, ICloneableEx // inherits object
		{
			#region Variable Declarations
			/// <summary>
			/// These defaults give a new entity its values until the setters change them.
			/// </summary>
			public System.Int32 Id = 0;
			public System.String Ten = string.Empty;
			public System.String DienGiai = null;
			public System.DateTime NgayCapNhat = DateTime.MinValue;
			public System.Boolean TrangThai = false;
			private CALRILIO.Entities.TList<CALRILIO.Entities.HinhAnh> _hinhAnhIdBoSuuTap;
			
			#endregion

			#region Clone Methods

			public CALRILIO.Entities.TList<CALRILIO.Entities.HinhAnh> HinhAnhCollection
			{
				get
				{
					// Created on first access, so the getter never returns null.
					if (this._hinhAnhIdBoSuuTap == null)
					{
						this._hinhAnhIdBoSuuTap = new TList<HinhAnh>();
					}
						
					return this._hinhAnhIdBoSuuTap;
				}
				
				set { this._hinhAnhIdBoSuuTap = value; }
			}
			
			
			
			/// <summary>
			/// Clones BoSuuTapBase.BoSuuTapEntityData object.
			/// </summary>
			/// <returns></returns>
			public object Clone()
			{
				BoSuuTapBase.BoSuuTapEntityData _tmp = new BoSuuTapBase.BoSuuTapEntityData();
				_tmp.Id = Id;
			
				_tmp.Ten = Ten;
			
				_tmp.DienGiai = DienGiai;
			
				_tmp.NgayCapNhat = NgayCapNhat;
			
				_tmp.TrangThai = TrangThai;
			
				// This copy is made with the plain MakeCopyOf and only if the list exists;
				// otherwise the clone creates its own empty list when first read.
				if (this._hinhAnhIdBoSuuTap != null)
					_tmp.HinhAnhCollection = (CALRILIO.Entities.TList<CALRILIO.Entities.HinhAnh>) BoSuuTapBase.MakeCopyOf(this.HinhAnhCollection);
			
				_tmp.EntityState = this.EntityState;
			
				return _tmp;
			}

			/// <summary>
			/// Clones BoSuuTapBase.BoSuuTapEntityData object.
			/// </summary>
			/// <returns></returns>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if (existingCopies == null) 
					existingCopies = new System.Collections.Hashtable();
					
				BoSuuTapBase.BoSuuTapEntityData _tmp = new BoSuuTapBase.BoSuuTapEntityData();
				_tmp.Id = Id;
			
				_tmp.Ten = Ten;
			
				_tmp.DienGiai = DienGiai;
			
				_tmp.NgayCapNhat = NgayCapNhat;
			
				_tmp.TrangThai = TrangThai;
			
				// Reading HinhAnhCollection creates the list if needed, so this variant always
				// copies a list, through the shared map.
				_tmp.HinhAnhCollection = (CALRILIO.Entities.TList<CALRILIO.Entities.HinhAnh>) BoSuuTapBase.MakeCopyOf(this.HinhAnhCollection, existingCopies);
			
				_tmp.EntityState = this.EntityState;
			
				return _tmp;
			}
			
			#endregion
			
			#region Entity State
	
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			
			/// <summary>
			/// Starts as Added, so new entities count as Added until the state is set.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;
			#endregion			
		}
		#endregion
		
		
		#region CancelAddNewEventHandler Class
		/// <summary>
		/// Signature for the CancelAddNew event raised by OnCancelAddNew.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion
	
	}
	#endregion	
}

#pragma warning restore 1591
