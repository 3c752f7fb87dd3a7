using System;
using System.Text;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;

using CALRILIO.Entities;
using CALRILIO.Entities.Validation;

namespace CALRILIO.Entities
{
	/// <summary>
	/// This class is the base class for the TuVanTrucTuyen class.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject, Serializable]
	public abstract class TuVanTrucTuyenBase : EntityBase, ITuVanTrucTuyen, IEntityId<TuVanTrucTuyenKey>, ICloneable, ICloneableEx, IEditableObject, IComponent, INotifyPropertyChanged
	{
		#region Private Instance Fields
		
		/// <summary>
		/// Current values. Property setters write here.
		/// </summary>
		private TuVanTrucTuyenEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until AcceptChanges is first called.
		/// </summary>
		private TuVanTrucTuyenEntityData _originalData;
		/// <summary>
		/// Copy held between BeginEdit and EndEdit or CancelEdit. It is null otherwise.
		/// </summary>
		private TuVanTrucTuyenEntityData backupData;
		
		private string entityTrackingKey;

		private TuVanTrucTuyenKey _entityId;
		#endregion

		#region Parent Property
		/// <summary>
		/// Not serialized, so serializing one entity does not carry its whole list.
		/// </summary>
		[NonSerialized]
		private TList<TuVanTrucTuyen> parentCollection;
		#endregion

		#region ColumnChanging event

		/// <summary>
		/// Not serialized, so subscribers never travel with the entity.
		/// </summary>
		[NonSerialized]
		private TuVanTrucTuyenEventHandler TuVanTrucTuyenColumnChanging;
		
		/// <summary>
		/// Occurs when a property value is changing.
		/// </summary>
		public event TuVanTrucTuyenEventHandler ColumnChanging
		{
			add { TuVanTrucTuyenColumnChanging += value; }
			remove { TuVanTrucTuyenColumnChanging -= value; }
		}

		#endregion
		
		#region ColumnChanged event
		[NonSerialized]
		private TuVanTrucTuyenEventHandler TuVanTrucTuyenColumnChanged;
		
		/// <summary>
		/// Occurs when a property value has changed.
		/// </summary>
		public event TuVanTrucTuyenEventHandler ColumnChanged
		{
			add { TuVanTrucTuyenColumnChanged += value; }
			remove { TuVanTrucTuyenColumnChanged -= value; }
		}
		#endregion

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit.
		/// </summary>
		private bool inTxn = false;

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the TuVanTrucTuyenBase class.
		/// </summary>
		public TuVanTrucTuyenBase()
		{
			// New data starts in the Added state with empty strings.
			entityData = new TuVanTrucTuyenEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the TuVanTrucTuyenBase class.
		/// </summary>
		public TuVanTrucTuyenBase(string _tenTuVan, string _nick, bool _trangThai)
		{
			//Properties
			entityData = new TuVanTrucTuyenEntityData();
			backupData = null;
			// Assigning through the properties raises change events. The state stays Added because
			// only Unchanged is promoted.
			this.TenTuVan = _tenTuVan;
			this.Nick = _nick;
			this.TrangThai = _trangThai;
		}
		
		/// <summary>
		/// Id is left at 0 because it is the identity column.
		/// </summary>
		public static TuVanTrucTuyen CreateTuVanTrucTuyen(string _tenTuVan, string _nick, bool _trangThai)
		{
			TuVanTrucTuyen newTuVanTrucTuyen = new TuVanTrucTuyen();
			newTuVanTrucTuyen.TenTuVan = _tenTuVan;
			newTuVanTrucTuyen.Nick = _nick;
			newTuVanTrucTuyen.TrangThai = _trangThai;
			return newTuVanTrucTuyen;
		}

		#endregion Constructors

		#region Public Properties
		/// <summary>
		///		Identity of tuvantrucTuyen table.
		/// </summary>
		/// <value>This property is  identity</value>
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(true, true, false)]
		[ReadOnly(false)]
		virtual public System.Int32 Id
		{
			get
			{
				return entityData.Id; 
			}
			
			set
			{
				// An unchanged value returns early, so no events fire and the state is left as it
				// is.
				if (entityData.Id == value)
					return;
				// Changing reports the old value before the assignment. Changed, further down,
				// reports the new value.
				OnColumnChanging(TuVanTrucTuyenColumn.Id, entityData.Id);
				this.entityData.Id = value;
				// Keeps the key object's Id in step with the entity. The getter creates the key on
				// first use.
				this.EntityId.Id = value;
				// Only Unchanged moves to Changed. Added and any other state are kept.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TuVanTrucTuyenColumn.Id, entityData.Id);
				OnPropertyChanged("Id");
			}
		}
		///<summary>
		///		Dữ liệu Hỗ trợ online.
		///</summary>
        [DataObjectField(false, false, false, 50)]
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		virtual public System.String TenTuVan
		{
			get
			{
				return entityData.TenTuVan; 
			}
			
			set
			{
				// String == compares by value. Null and empty count as different values.
				if (entityData.TenTuVan == value)
					return;
				OnColumnChanging(TuVanTrucTuyenColumn.TenTuVan, entityData.TenTuVan);
				this.entityData.TenTuVan = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TuVanTrucTuyenColumn.TenTuVan, entityData.TenTuVan);
				OnPropertyChanged("TenTuVan");
			}
		}
		///<summary>
		///		Dữ liệu Hỗ trợ online.
		///</summary>
        [DataObjectField(false, false, false, 50)]
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		virtual public System.String Nick
		{
			get
			{
				return entityData.Nick; 
			}
			
			set
			{
				if (entityData.Nick == value)
					return;
				OnColumnChanging(TuVanTrucTuyenColumn.Nick, entityData.Nick);
				this.entityData.Nick = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TuVanTrucTuyenColumn.Nick, entityData.Nick);
				OnPropertyChanged("Nick");
			}
		}
		///<summary>
		///		Dữ liệu Hỗ trợ online.
		///</summary>
		[Description("")]
        [DataObjectField(false, false, false)]
		[System.ComponentModel.Bindable(true)]
		virtual public System.Boolean TrangThai
		{
			get
			{
				return entityData.TrangThai; 
			}
			
			set
			{
				if (entityData.TrangThai == value)
					return;
				OnColumnChanging(TuVanTrucTuyenColumn.TrangThai, entityData.TrangThai);
				this.entityData.TrangThai = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TuVanTrucTuyenColumn.TrangThai, entityData.TrangThai);
				OnPropertyChanged("TrangThai");
			}
		}
		#endregion


		#region AddValidationRules

		/// <summary>
		/// Adds the validation rules for this object.
		/// </summary>
		protected override void AddValidationRules()
		{
			// The 50-character limits match the DataObjectField lengths on TenTuVan and Nick. Keep
			// them equal.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("TenTuVan", "Ten Tu Van"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TenTuVan", "Ten Tu Van", 50));
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Nick", "Nick"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nick", "Nick", 50));
		}
		#endregion
	
		#region Table Attribute

		/// <summary>
		/// Gets the name of the table the data is associated with.
		/// </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override string TableName
		{
			get	{ return "TuVanTrucTuyen"; }
		}

		/// <summary>
		/// 	Gets a list of columns.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{		
			get
			{
				// A new array is returned on each call, in property declaration order.
				return new string[] {
					"Id",
					"TenTuVan",
					"Nick",
					"TrangThai"					};
			}
		}

		#endregion

		#region CancelAddNew Event
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// Occurs when the object is to be used as a new object.
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew;

		public void OnCancelAddNew()
		{
			if (! SuppressEntityEvents)
			{
				// The handler is copied first so a concurrent unsubscribe cannot null it between
				// the check and the call.
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		#endregion CancelAddNew Event

		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so CancelEdit always reverts to the values taken
			// at the first BeginEdit.
			if (!inTxn)
			{
				this.backupData = entityData.Clone() as TuVanTrucTuyenEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{						
			if (inTxn)
			{
				// Restoring entityData also restores EntityState, which lives inside the data
				// object. No change events are raised for the reverted values.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				// An item that was created through binding and then cancelled is taken back out of
				// its parent list.
				if (bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((TuVanTrucTuyen)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{				
			if (inTxn)
			{
				backupData = null;
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				
				// Cleared even when nothing changed, so a later CancelEdit cannot remove an item
				// that was already committed.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		[XmlIgnore,
		Browsable(false)]
		public override Object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				// A value of any other type is stored as null.
				this.parentCollection = value as TList<TuVanTrucTuyen>;
			}
		}
		
		void OnEntityChanged ()
		{
			// Parent notifications are held back while events are suppressed or a bound edit is
			// open.
			if (!(this.SuppressEntityEvents || inTxn) && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as TuVanTrucTuyen);
			}
		}

		#endregion


		#region ICloneable Members

		/// <summary>
		/// Returns a deep copy of the object.
		/// </summary>
		/// <param name="existingCopies">An object to contain a collection of cloned objects to support circular references in children</param>
		/// <returns>A deep copy of the object</returns>
		protected virtual TuVanTrucTuyen Copy(IDictionary existingCopies)
		{
			//if existingCopies is null create a new hash table
			if(existingCopies == null)
			{
				// Hashtable.Add throws on a duplicate key, so the same instance cannot be
				// registered twice in one dictionary.
				existingCopies = new Hashtable();
			}
			//create the copy
			TuVanTrucTuyen copy = new TuVanTrucTuyen();
			//add a copy to our list of existing copies
			existingCopies.Add(this, copy);
				// Events are suppressed so that filling the copy notifies nobody. The state is
				// copied last so the setters cannot alter it.
				copy.SuppressEntityEvents = true;
                // An Id of 0 equals the copy's default, so this setter returns early.
                copy.Id = this.Id;
                copy.TenTuVan = this.TenTuVan;
                copy.Nick = this.Nick;
                copy.TrangThai = this.TrangThai;
				copy.EntityState = this.EntityState;
				copy.SuppressEntityEvents = false;
			return copy;
		}


		/// <summary>
		/// Returns a deep copy of the object.
		/// </summary>
		/// <returns>A deep copy of the object</returns>
		public virtual TuVanTrucTuyen Copy()
		{
			// Each call starts a fresh copy dictionary.
			return this.Copy(null);
		}


		/// <summary>
		/// Called for deep cloning.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}


		/// <summary>
		/// Called for deep cloning.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}


		/// <summary>
		/// Deep copies the specified object.
		/// </summary>
		/// <param name="x">The object to make a copy of.</param>
		/// <returns>A deep copy of the object.</returns>
		/// <exception cref="NotSupportedException">x does not implement ICloneable</exception>
		public static object MakeCopyOf(object x)
		{
			if(x == null) return null;
			if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}


		/// <summary>
		/// Deep copies the specified object.
		/// </summary>
		/// <param name="x">The object to make a copy of.</param>
		/// <param name="existingCopies">A table of object already copied.</param>
		/// <returns>A deep copy of the object.</returns>
		/// <exception cref="NotSupportedException">x does not implement ICloneable</exception>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null) return null;

			// ICloneableEx is tried first so the shared dictionary can resolve circular
			// references. Plain ICloneable starts a new copy graph.
			if(x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}


		/// <summary>
		/// Returns a deep copy of the object.
		/// </summary>
		/// <returns>A deep copy of the object</returns>
		public virtual TuVanTrucTuyen DeepCopy()
		{
			return EntityHelper.Clone(this as TuVanTrucTuyen);
		}


		#endregion
		
		#region IEquatable<T> Members
		
		/// <summary>
		/// Cancels any pending changes to the object.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open bound edit is cancelled first, which may remove a binding-new item from its
			// parent list.
			IEditableObject obj = this;
			obj.CancelEdit();
			
			this.entityData = null;

			// With no snapshot from AcceptChanges, the data falls back to defaults: Id 0, empty
			// strings, false, and the Added state.
			if(this._originalData != null)
			{
				this.entityData = _originalData.Clone() as TuVanTrucTuyenEntityData;			
			}
			else
			{
				this.entityData = new TuVanTrucTuyenEntityData();
			}
		}


		/// <summary>
		/// Accepts changes to the object.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
				
			// Everything has been converted to plain old data value(s), so we are not dirty
			_originalData = null;
			// The snapshot includes EntityState and is the baseline for IsPropertyChanged,
			// HasDataChanged and CancelChanges.
			_originalData = this.entityData.Clone() as TuVanTrucTuyenEntityData;
		}


		/// <summary>
		/// 	Determines whether the specified <see cref="CALRILIO.Entities.TuVanTrucTuyen"/> column was modified.		
		/// </summary>
		/// <param name="column">column to check/test</param>		
		/// <returns>
		/// 	<c>true</c> if the specified column is modified; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TuVanTrucTuyenColumn column)
		{
			// Requires a prior AcceptChanges, because _originalData is read here without a null
			// check.
			switch (column)
			{
				case TuVanTrucTuyenColumn.Id:
					return this.entityData.Id != _originalData.Id;
				case TuVanTrucTuyenColumn.TenTuVan:
					return (this.entityData.TenTuVan != _originalData.TenTuVan);
				case TuVanTrucTuyenColumn.Nick:
					return (this.entityData.Nick != _originalData.Nick);
				case TuVanTrucTuyenColumn.TrangThai:
					return this.entityData.TrangThai != _originalData.TrangThai;
				default:
					return false;
			}
		} 
		
		/// <summary>
		/// 	Determines whether any <see cref="CALRILIO.Entities.TuVanTrucTuyen"/> column was modified.		
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if any column is modified; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			// Same precondition as IsPropertyChanged. _originalData must have been set by
			// AcceptChanges.
			bool result = false;
			result = (result || (this.entityData.Id != _originalData.Id));
			result = (result || (this.entityData.TenTuVan != _originalData.TenTuVan));
			result = (result || (this.entityData.Nick != _originalData.Nick));
			result = (result || (this.entityData.TrangThai != _originalData.TrangThai));
			return result;
		}

		/// <summary>
		/// Returns the original copy of the object before any modifications were made. 
		/// </summary>
		/// <value>
		/// 	The original <see cref="CALRILIO.Entities.TuVanTrucTuyen"/> object before any 
		///		modifications were made.
		/// </value>
		public TuVanTrucTuyen GetOriginalEntity()
		{
			// With a snapshot, the original is rebuilt through the factory, so it gets Id 0 and
			// the Added state rather than the snapshot's Id and state. Without a snapshot, it
			// returns a clone of the current values.
			return this._originalData != null ? CreateTuVanTrucTuyen(this._originalData.TenTuVan, this._originalData.Nick, this._originalData.TrangThai) : (TuVanTrucTuyen)this.Clone();
		}  
		
		/// <summary>
		/// 	Determines whether the specified object is a <see cref="CALRILIO.Entities.TuVanTrucTuyen"/> equal to this instance.
		/// </summary>
		/// <param name="Object1">The object to compare.</param>
		/// <returns>
		/// 	<c>true</c> if the object is not null and all its
		/// 	property values are equal to this instance's;
		/// 	otherwise, <c>false</c>.
		/// </returns>
		public  override bool Equals(object Object1)
		{
			// DBNull counts as no object. Any TuVanTrucTuyenBase subtype is compared by its
			// values.
			if(Object1 == null || Object1 == System.DBNull.Value || !(Object1 is TuVanTrucTuyenBase)) return false;
			return ValueEquals(this, (TuVanTrucTuyenBase)Object1);
		}
		
		/// <summary>
		/// Serves as a hash function for the <see cref="CALRILIO.Entities.TuVanTrucTuyen"/> type.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="CALRILIO.Entities.TuVanTrucTuyen"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// XOR of the same four fields that ValueEquals compares, so equal values hash alike.
			// The hash changes when a property changes.
			return this.Id.GetHashCode()^this.TenTuVan.GetHashCode()^this.Nick.GetHashCode()^this.TrangThai.GetHashCode();
		}

				

		#region IEquatable<TuVanTrucTuyen> Members

		/// <summary>
		/// 	Determines whether the current <see cref="CALRILIO.Entities.TuVanTrucTuyen"/> is equal to another 
		/// 	<see cref="CALRILIO.Entities.TuVanTrucTuyen"/>.
		/// </summary>
		/// <param name="toObject">
		/// 	The <see cref="CALRILIO.Entities.TuVanTrucTuyen"/> to compare current instance to.
		/// </param>
		/// <returns>
		/// 	<c>true</c> if both instances are considered equal, otherwise <c>false</c>.
		/// </returns>
		public virtual bool Equals(TuVanTrucTuyenBase toObject)
		{
			if(toObject == null) return false;
			
			//Compare the values not the instances.
			return TuVanTrucTuyenBase.ValueEquals(this, toObject);
		}


		/// <summary>
		/// Determines whether the specified <see cref="CALRILIO.Entities.TuVanTrucTuyen"/> instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first <see cref="CALRILIO.Entities.TuVanTrucTuyen"/> to compare.</param>
		/// <param name="Object2">The second <see cref="CALRILIO.Entities.TuVanTrucTuyen"/> to compare.</param>
		/// <returns>
		/// 	<c>true</c> if both are null, or both are not null and all their
		/// 	property values are equal;
		/// 	otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(TuVanTrucTuyenBase Object1, TuVanTrucTuyenBase Object2)
		{
            bool result;
			// Two nulls are equal. Exactly one null is unequal.
			if(Object1 == null && Object2 == null ) return true;
			else if ((Object1 == null) ^ (Object2 == null)) return false;

			result = true;

			// EntityState and the tracking key are not part of equality.
			if(Object1.Id != Object2.Id)
				result = false;
			if((Object1.TenTuVan != Object2.TenTuVan))
				result = false;
			if((Object1.Nick != Object2.Nick))
				result = false;
			if(Object1.TrangThai != Object2.TrangThai)
				result = false;
			return result;
		}
		#endregion 

		#endregion


		#region IComponent Interface

		private ISite _site = null;

		/// <summary>
		/// Gets or sets the site of the <see cref="TuVanTrucTuyen"/>.
		/// </summary>
		/// <returns>The <see cref="ISite"/> object associated with the component; or null, if the component does not have a site.</returns>
		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}

		/// <summary>
		/// Adds an event handler to listen to the <see cref="Disposed"/> event on the component.
		/// </summary>
		public event EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by this object. Same as calling <see cref="Dispose()"/>.
		/// </summary>
		public virtual void Dispose()
		{
			// The entity is detached from its list before Disposed is raised.
			this.parentCollection = null;			

			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases all resources used by the this object.
		/// </summary>
		/// <param name="disposing">If true, causes deterministic cleanup.</param>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing) // Cleanup managed resources
			{
				EventHandler handler = this.Disposed;
				if(handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		
		#endregion

		#region EntityId
		[XmlIgnore]
		public virtual TuVanTrucTuyenKey EntityId
		{
			get
			{
				// Created on first read and bound to this entity.
				if(_entityId == null)
				{
					_entityId = new TuVanTrucTuyenKey(this);
				}
				return _entityId;
			}
			set
			{
				//set the back reference on the EntityId
				if (value != null)
				{
					// Back reference, so the key points to this entity.
					value.Entity = this;
				}
					_entityId = value;
			}
		}
		#endregion EntityId
		


		#region IEntityId<TuVanTrucTuyenKey> Members
		/// <summary>
		/// Gets and sets EntityState for the object.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			// State lives in the data object so that edit rollback and CancelChanges restore it
			// along with the values.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{ 
				// Built once and cached. For example, Id 7 gives "TuVanTrucTuyen|7". A later Id
				// change does not rebuild the key.
				if ( this.entityTrackingKey == null )
					this.entityTrackingKey = new StringBuilder("TuVanTrucTuyen")
					.Append("|").Append( this.Id.ToString() ).ToString();
				return this.entityTrackingKey; 
			}
			set	
			{ 
				// Null is ignored, and the cached key is kept.
				if ( value !=null )
					this.entityTrackingKey = value;
			}
		}
		#endregion
	
		#region ToString Method
		/// <summary>
		/// Returns a <see cref="String"/> that represents the current <see cref="CALRILIO.Entities.TuVanTrucTuyen"/> object.
		/// </summary>
		/// <returns>
		/// A <see cref="String"/> that represents the current <see cref="CALRILIO.Entities.TuVanTrucTuyen"/> object.
		/// </returns>
		public override string ToString()	
		{
			// Starts with the type name line, then one line per field. An error line is appended
			// only when Error is non-empty.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{5}{4}- Id: {0}{4}- TenTuVan: {1}{4}- Nick: {2}{4}- TrangThai: {3}{4}{6}",
				this.Id,
				this.TenTuVan,
				this.Nick,
				this.TrangThai,
				Environment.NewLine,
				GetType(),
				this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
		}

		#endregion
	
		#region Data Properties
			
		/// <summary>
		///  Expose this method as public.  It allows you to trigger a COLUMN change event
		///  from outside the base, though it is still protected inside <see cref="TuVanTrucTuyenBase"/>.
		/// </summary>
		/// <param name="column">The column type.</param>
		public virtual void OnColumnChanging(TuVanTrucTuyenColumn column)
		{
			// Raised with a null value.
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Expose this method as public. It allows you to trigger a COLUMN change event
		///  from outside the base, though it is still protected inside <see cref="TuVanTrucTuyenBase"/>.
		/// </summary>
		/// <param name="column">The column type.</param>
		public virtual void OnColumnChanged(TuVanTrucTuyenColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		///  Raises the ColumnChanging event for the given column.
		/// </summary>
		/// <param name="column">The column type.</param>
		/// <param name="value">The column value.</param>
		/// <remarks>If the entity is tracked, not newly added, and EntityManager.TrackChangedEntities is false,
		/// the entity's EntityTrackingKey is removed from EntityManager.</remarks>
		public virtual void OnColumnChanging(TuVanTrucTuyenColumn column, object value)
		{
			// When changed entities are not tracked, a tracked entity that is not newly added is
			// removed from EntityManager before its value changes.
			if(this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(this.entityTrackingKey);
				
			if (!this.SuppressEntityEvents)
			{
				TuVanTrucTuyenEventHandler handler = this.TuVanTrucTuyenColumnChanging;
				if(handler != null)
				{
					handler(this, new TuVanTrucTuyenEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the ColumnChanged event for the given column and notifies the parent collection.
		/// </summary>
		/// <param name="column">The column type.</param>
		/// <param name="value">The column value.</param>
		public virtual void OnColumnChanged(TuVanTrucTuyenColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TuVanTrucTuyenEventHandler handler = this.TuVanTrucTuyenColumnChanged;
				if(handler != null)
				{
					handler(this, new TuVanTrucTuyenEventArgs(column, value));
				}
				// The parent is notified only when events are not suppressed.
				OnEntityChanged();
			}
		}

		#endregion 
	
		#region TuVanTrucTuyenEntityData class
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TuVanTrucTuyenEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			/// <summary>
			/// Fresh data counts as Added because it has not been saved yet.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;// this object is added since nothing is there
			public System.Int32 Id;
			/// <summary>
			/// Strings start empty, not null.
			/// </summary>
			public System.String TenTuVan = string.Empty;
			public System.String Nick = string.Empty;
			public System.Boolean TrangThai = false;
			#endregion Variable Declarations
			
			#region ICloneable members

			/// <summary>
			/// Implements <see cref="ICloneable.Clone()"/>.
			/// </summary>
			/// <returns>a copy</returns>
			public object Clone()
			{
				// Holds only values and strings, so the copy shares no mutable state with the
				// source.
				TuVanTrucTuyenEntityData clone  = new TuVanTrucTuyenEntityData();
				clone.Id = this.Id;
				clone.TenTuVan = this.TenTuVan;
				clone.Nick = this.Nick;
				clone.TrangThai = this.TrangThai;
				clone.EntityState = this.EntityState;

				return clone;

			}

			/// <summary>
			/// Implements <see cref="ICloneableEx.Clone(IDictionary)"/>.
			/// </summary>
			/// <returns>a copy</returns>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				//create a copy of this type of object
				TuVanTrucTuyenEntityData clone  = new TuVanTrucTuyenEntityData();
				clone.Id = this.Id;
				clone.TenTuVan = this.TenTuVan;
				clone.Nick = this.Nick;
				clone.TrangThai = this.TrangThai;
				clone.EntityState = this.EntityState;

				return clone;

			}

			#region EntityState
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion
			#endregion ICloneable members
		}
		#endregion TuVanTrucTuyenEntityData class
	}
	
	#region TuVanTrucTuyenEventArgs
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events for the type.
	/// </summary>
	public class TuVanTrucTuyenEventArgs : System.EventArgs
	{
		private TuVanTrucTuyenColumn column;
		/// <summary>
		/// Null when the column-only constructor is used.
		/// </summary>
		private object value;
		#region TuVanTrucTuyenEventArgs Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="TuVanTrucTuyenEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public TuVanTrucTuyenEventArgs(TuVanTrucTuyenColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TuVanTrucTuyenEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public TuVanTrucTuyenEventArgs(TuVanTrucTuyenColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		#endregion TuVanTrucTuyenEventArgs Constructor 
		
		#region Properties
		/// <summary>
		/// Gets the column.
		/// </summary>
		public TuVanTrucTuyenColumn Column
		{
			get{ return column; }
		}
		
		/// <summary>
		/// Gets the value.
		/// </summary>
		public object Value
		{
			get{ return value; }
		}
		#endregion Properties
		
	}
	#endregion
}
