/*
 * Holds one row of a weekly-schedule-detail table with eleven columns in a private data object,
 * and routes every column write through a setter that updates change state and raises
 * changing/changed events. Three snapshots of that data object are kept: the live values, a backup
 * taken by BeginEdit for data-binding edits, and an original copy taken by AcceptChanges for
 * comparing and reverting. Copy and Clone share a dictionary of already-copied objects, so a graph
 * of related entities is copied without duplicating shared members. IsPropertyChanged,
 * HasDataChanged and CancelChanges read the snapshot that AcceptChanges stores, so AcceptChanges
 * has to run before the first two.
 */
#region Using Directives

using System;
using System.Data;
using System.Linq;
using System.ComponentModel;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using System.Security.Principal;
using System.Security.Permissions;
using CALRILIO.Entities.Validation;

using CALRILIO.Entities;
#endregion

namespace CALRILIO.Entities
{
	///<summary>
	/// An object representation of the 'ChiTietLichTuan' table. [No description found]
	///</summary>
	/// <remarks>
	/// This class represents the base ChiTietLichTuan class which is a more refined way to work with a row from the 'ChiTietLichTuan' table.
	/// Encapsulates a single row of data which is inserted, updated, or deleted from a data source.
	/// This class contains all of the support logic for such tasks to make them easy to implement.
	/// </remarks>
	/// <seealso cref="ChiTietLichTuan"/>
	/// <seealso cref="ChiTietLichTuanKey"/>
	[Serializable()]
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public abstract class ChiTietLichTuanBase : EntityBase,  IChiTietLichTuan, IEntityId<ChiTietLichTuanKey>
	{
		#region RuleArgs for use with Validation and Rules

		/// <summary>
		/// Registers a NotNull and a StringMaxLength rule for each of the five string columns, with
		/// limits matching their DataObjectField sizes: ThoiGian 5, NoiDung 300, and 100 for
		/// ThanhPhan, DiaDiem and ChuTri. For example, a six-character ThoiGian breaks its length
		/// rule.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("ThoiGian", "Thoi Gian"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ThoiGian", "Thoi Gian", 5));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoiDung", "Noi Dung"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoiDung", "Noi Dung", 300));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("ThanhPhan", "Thanh Phan"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ThanhPhan", "Thanh Phan", 100));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("DiaDiem", "Dia Diem"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DiaDiem", "Dia Diem", 100));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("ChuTri", "Chu Tri"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ChuTri", "Chu Tri", 100));
			
		}
		#endregion
		
		#region Variable Declarations
		// Data Structure
		#region ChiTietLichTuanEntityData class
        [Serializable]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected internal class ChiTietLichTuanEntityData : ICloneable,  ICloneableEx
        {
            /// <summary>
            /// Id has no initializer, so it starts at 0 like the other integer columns.
            /// </summary>
            public int Id;
			public int IdLichTuan = 0;
			public int Thu = 0;
			public DateTime Ngay = DateTime.MinValue;
			public string ThoiGian = string.Empty;
			public string NoiDung = string.Empty;
			public string ThanhPhan = string.Empty;
			public string DiaDiem = string.Empty;
			public string ChuTri = string.Empty;
			public DateTime NgayCapNhat = DateTime.MinValue;
			public bool TrangThai = false;

            
            /// <summary>
            /// The related LichTuan object is stored next to IdLichTuan, but in this class setting
            /// one never changes the other.
            /// </summary>
            private LichTuan _idLichTuanSource = null;
            
            #region Data Properties

            [Browsable(false)]
            [XmlIgnore]
            public virtual LichTuan IdLichTuanSource
            {
                get {return _idLichTuanSource; }
                set {_idLichTuanSource = value; }
            }

            #endregion

            #region ICloneable Members

            /// <summary>
			///  Clones this instance.
			/// </summary>
			/// <returns>A cloned <see cref="ChiTietLichTuanEntityData"/> object.</returns>
			public object Clone()
			{
				// Strings are immutable and DateTime is a value type, so copying the field values
				// gives an independent data object; only the related LichTuan needs its own copy.
				ChiTietLichTuanEntityData _tmp = new ChiTietLichTuanEntityData();
				
				_tmp.Id = this.Id;
				_tmp.IdLichTuan = this.IdLichTuan;
				_tmp.Thu = this.Thu;
				_tmp.Ngay = this.Ngay;
				_tmp.ThoiGian = this.ThoiGian;
				_tmp.NoiDung = this.NoiDung;
				_tmp.ThanhPhan = this.ThanhPhan;
				_tmp.DiaDiem = this.DiaDiem;
				_tmp.ChuTri = this.ChuTri;
				_tmp.NgayCapNhat = this.NgayCapNhat;
				_tmp.TrangThai = this.TrangThai;
				

				// Uses the one-argument MakeCopyOf, so the related object is cloned through plain
				// ICloneable with no shared-copy tracking.
				if ( this.IdLichTuanSource != null)
					_tmp.IdLichTuanSource = ChiTietLichTuanBase.MakeCopyOf(this.IdLichTuanSource) as LichTuan;
				// The state is copied too, so restoring this clone as a backup also restores
				// whether the row was Added, Changed or Unchanged.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion

            #region State Properties

            /// <summary>
            /// A new data object starts as Added, so a freshly built entity counts as a new row
            /// until its state is changed.
            /// </summary>
            private EntityState currentEntityState = EntityState.Added;
            [XmlIgnore]
            [Browsable(false)]
            public EntityState EntityState
			{
                get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			
			#endregion
			#region ICloneableEx Members

			/// <summary>
			/// Unlike Copy, this overload never adds itself to existingCopies; it only reads the
			/// dictionary and passes it on when copying the related LichTuan.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
                // A null dictionary is replaced so the Contains lookup below can run.
                if ( existingCopies == null )
				{
					existingCopies = new Hashtable();
				}
				
				ChiTietLichTuanEntityData _tmp;
				_tmp = new ChiTietLichTuanEntityData();
				
				_tmp.Id = this.Id;
				_tmp.IdLichTuan = this.IdLichTuan;
				_tmp.Thu = this.Thu;
				_tmp.Ngay = this.Ngay;
				_tmp.ThoiGian = this.ThoiGian;
				_tmp.NoiDung = this.NoiDung;
				_tmp.ThanhPhan = this.ThanhPhan;
				_tmp.DiaDiem = this.DiaDiem;
				_tmp.ChuTri = this.ChuTri;
				_tmp.NgayCapNhat = this.NgayCapNhat;
				_tmp.TrangThai = this.TrangThai;
				

				// With no source or no copy of it yet, MakeCopyOf returns null for a missing source
				// or makes a new copy. A source that was already copied is reused, so entities that
				// shared one source still share one copy.
				if ( this.IdLichTuanSource != null && existingCopies.Contains(this.IdLichTuanSource) )
					_tmp.IdLichTuanSource = existingCopies[this.IdLichTuanSource] as LichTuan;
				else
					_tmp.IdLichTuanSource = ChiTietLichTuanBase.MakeCopyOf(this.IdLichTuanSource, existingCopies) as LichTuan;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
		}
		#endregion
		
		/// <summary>
		/// entityData holds the live values and the entity state; _originalData is the
		/// AcceptChanges snapshot; backupData is the BeginEdit snapshot, and is null outside an
		/// edit.
		/// </summary>
		private ChiTietLichTuanEntityData entityData;
		private ChiTietLichTuanEntityData _originalData;
		private ChiTietLichTuanEntityData backupData;
		
		/// <summary>
		/// Built lazily from Id by the EntityTrackingKey getter and then kept.
		/// </summary>
		private string entityTrackingKey;
		[NonSerialized]
		private TList<ChiTietLichTuan> parentCollection;
		/// <summary>
		/// True between IEditableObject.BeginEdit and the matching EndEdit or CancelEdit.
		/// </summary>
		private bool inTxn = false;

		#endregion
	
		#region Constructors
		///<summary>
		/// Creates a new <see cref="ChiTietLichTuanBase"/> instance.
		///</summary>
		public ChiTietLichTuanBase()
		{
			entityData = new ChiTietLichTuanEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Values go through the property setters, so column events fire. The state is already
		/// Added, and setters only move Unchanged to Changed, so it stays Added. A value equal to
		/// the default, such as 0 for _thu, raises no event.
		/// </summary>
		public ChiTietLichTuanBase(int _idLichTuan, int _thu, DateTime _ngay, string _thoiGian, string _noiDung, string _thanhPhan, string _diaDiem, string _chuTri, DateTime _ngayCapNhat, bool _trangThai)
		{
			entityData = new ChiTietLichTuanEntityData();
			backupData = null;

			this.IdLichTuan = _idLichTuan;
			this.Thu = _thu;
			this.Ngay = _ngay;
			this.ThoiGian = _thoiGian;
			this.NoiDung = _noiDung;
			this.ThanhPhan = _thanhPhan;
			this.DiaDiem = _diaDiem;
			this.ChuTri = _chuTri;
			this.NgayCapNhat = _ngayCapNhat;
			this.TrangThai = _trangThai;
		}

		/// <summary>
		/// Builds the derived type through its parameterless constructor and sets each column
		/// through its setter. Id is not a parameter, so it stays 0.
		/// </summary>
		public static ChiTietLichTuan CreateChiTietLichTuan(int _idLichTuan, int _thu, DateTime _ngay, string _thoiGian, string _noiDung, string _thanhPhan, string _diaDiem, string _chuTri, DateTime _ngayCapNhat, bool _trangThai)
		{
			ChiTietLichTuan newChiTietLichTuan = new ChiTietLichTuan();
			newChiTietLichTuan.IdLichTuan = _idLichTuan;
			newChiTietLichTuan.Thu = _thu;
			newChiTietLichTuan.Ngay = _ngay;
			newChiTietLichTuan.ThoiGian = _thoiGian;
			newChiTietLichTuan.NoiDung = _noiDung;
			newChiTietLichTuan.ThanhPhan = _thanhPhan;
			newChiTietLichTuan.DiaDiem = _diaDiem;
			newChiTietLichTuan.ChuTri = _chuTri;
			newChiTietLichTuan.NgayCapNhat = _ngayCapNhat;
			newChiTietLichTuan.TrangThai = _trangThai;
			
			return newChiTietLichTuan;
		}
		#endregion Constructors

		#region Properties

		
		///<summary>
		/// 
		///</summary>
		[DataObjectField(true, true, false)]
		[Bindable(BindableSupport.Yes)]
		[ReadOnly(false)]
		[Description("")]
		public virtual int Id
		{
			get
			{
				return entityData.Id;
			}
			set
			{
				// Writing the current value returns early, so no events fire and the state does
				// not change.
				if ( entityData.Id == value )
					return;
					
				// The changing event gets the old value before the assignment; the changed event
				// afterwards gets the new one.
				OnColumnChanging(ChiTietLichTuanColumn.Id, entityData.Id);
				entityData.Id = value;
				// Keeps the key object's Id in step; reading EntityId creates the key on first
				// use.
				EntityId.Id = value;
				// Only Unchanged becomes Changed; Added and any other state are left as they are,
				// so a new row stays Added after edits.
				if(this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;
				OnColumnChanged(ChiTietLichTuanColumn.Id, entityData.Id);
				OnPropertyChanged("Id");
			}
		}

		
		///<summary>
		/// 
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		[Description("")]
		public virtual int IdLichTuan
		{
			get
			{
				return entityData.IdLichTuan;
			}
			set
			{
				if ( entityData.IdLichTuan == value )
					return;
					
				OnColumnChanging(ChiTietLichTuanColumn.IdLichTuan, entityData.IdLichTuan);
				entityData.IdLichTuan = value;
				if(this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;
				OnColumnChanged(ChiTietLichTuanColumn.IdLichTuan, entityData.IdLichTuan);
				OnPropertyChanged("IdLichTuan");
			}
		}

		
		///<summary>
		/// 
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		[Description("")]
		public virtual int Thu
		{
			get
			{
				return entityData.Thu;
			}
			set
			{
				if ( entityData.Thu == value )
					return;
					
				OnColumnChanging(ChiTietLichTuanColumn.Thu, entityData.Thu);
				entityData.Thu = value;
				if(this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;
				OnColumnChanged(ChiTietLichTuanColumn.Thu, entityData.Thu);
				OnPropertyChanged("Thu");
			}
		}

		
		///<summary>
		/// 
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		[Description("")]
		public virtual DateTime Ngay
		{
			get
			{
				return entityData.Ngay;
			}
			set
			{
				if ( entityData.Ngay == value )
					return;
					
				OnColumnChanging(ChiTietLichTuanColumn.Ngay, entityData.Ngay);
				entityData.Ngay = value;
				if(this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;
				OnColumnChanged(ChiTietLichTuanColumn.Ngay, entityData.Ngay);
				OnPropertyChanged("Ngay");
			}
		}

		
		///<summary>
		/// 
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false, 5)]
		[Description("")]
		public virtual string ThoiGian
		{
			get
			{
				return entityData.ThoiGian;
			}
			set
			{
				// String == compares by value, but null and the empty string count as different,
				// so switching between them raises events.
				if ( entityData.ThoiGian == value )
					return;
					
				OnColumnChanging(ChiTietLichTuanColumn.ThoiGian, entityData.ThoiGian);
				entityData.ThoiGian = value;
				if(this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;
				OnColumnChanged(ChiTietLichTuanColumn.ThoiGian, entityData.ThoiGian);
				OnPropertyChanged("ThoiGian");
			}
		}

		
		///<summary>
		/// 
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false, 300)]
		[Description("")]
		public virtual string NoiDung
		{
			get
			{
				return entityData.NoiDung;
			}
			set
			{
				if ( entityData.NoiDung == value )
					return;
					
				OnColumnChanging(ChiTietLichTuanColumn.NoiDung, entityData.NoiDung);
				entityData.NoiDung = value;
				if(this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;
				OnColumnChanged(ChiTietLichTuanColumn.NoiDung, entityData.NoiDung);
				OnPropertyChanged("NoiDung");
			}
		}

		
		///<summary>
		/// 
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false, 100)]
		[Description("")]
		public virtual string ThanhPhan
		{
			get
			{
				return entityData.ThanhPhan;
			}
			set
			{
				if ( entityData.ThanhPhan == value )
					return;
					
				OnColumnChanging(ChiTietLichTuanColumn.ThanhPhan, entityData.ThanhPhan);
				entityData.ThanhPhan = value;
				if(this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;
				OnColumnChanged(ChiTietLichTuanColumn.ThanhPhan, entityData.ThanhPhan);
				OnPropertyChanged("ThanhPhan");
			}
		}

		
		///<summary>
		/// 
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false, 100)]
		[Description("")]
		public virtual string DiaDiem
		{
			get
			{
				return entityData.DiaDiem;
			}
			set
			{
				if ( entityData.DiaDiem == value )
					return;
					
				OnColumnChanging(ChiTietLichTuanColumn.DiaDiem, entityData.DiaDiem);
				entityData.DiaDiem = value;
				if(this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;
				OnColumnChanged(ChiTietLichTuanColumn.DiaDiem, entityData.DiaDiem);
				OnPropertyChanged("DiaDiem");
			}
		}

		
		///<summary>
		/// 
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false, 100)]
		[Description("")]
		public virtual string ChuTri
		{
			get
			{
				return entityData.ChuTri;
			}
			set
			{
				if ( entityData.ChuTri == value )
					return;
					
				OnColumnChanging(ChiTietLichTuanColumn.ChuTri, entityData.ChuTri);
				entityData.ChuTri = value;
				if(this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;
				OnColumnChanged(ChiTietLichTuanColumn.ChuTri, entityData.ChuTri);
				OnPropertyChanged("ChuTri");
			}
		}

		
		///<summary>
		/// 
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		[Description("")]
		public virtual DateTime NgayCapNhat
		{
			get
			{
				return entityData.NgayCapNhat;
			}
			set
			{
				if ( entityData.NgayCapNhat == value )
					return;
					
				OnColumnChanging(ChiTietLichTuanColumn.NgayCapNhat, entityData.NgayCapNhat);
				entityData.NgayCapNhat = value;
				if(this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;
				OnColumnChanged(ChiTietLichTuanColumn.NgayCapNhat, entityData.NgayCapNhat);
				OnPropertyChanged("NgayCapNhat");
			}
		}

		
		///<summary>
		/// 
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		[Description("")]
		public virtual bool TrangThai
		{
			get
			{
				return entityData.TrangThai;
			}
			set
			{
				if ( entityData.TrangThai == value )
					return;
					
				OnColumnChanging(ChiTietLichTuanColumn.TrangThai, entityData.TrangThai);
				entityData.TrangThai = value;
				if(this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;
				OnColumnChanged(ChiTietLichTuanColumn.TrangThai, entityData.TrangThai);
				OnPropertyChanged("TrangThai");
			}
		}

		
		#region Source Properties
		
		///<summary>
		/// ChiTietLichTuan.IdLichTuan - LichTuan.Id
		///</summary>
		[XmlIgnore]
		[Bindable(BindableSupport.Yes)]
		[Browsable(false)]
		public virtual LichTuan IdLichTuanSource
		{
			// Writes straight to the data object with no events and no state change, unlike the
			// column setters.
			get {return entityData.IdLichTuanSource; }
			set {entityData.IdLichTuanSource = value; }
		}
		#endregion
		
		#endregion

		
		#region Methods
		
		#region >> Implementation of IComparable.CompareTo

		public virtual int CompareTo(object obj)
		{
			throw new NotImplementedException();
		}
		#endregion

		#region >> Retrieval II

		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get
			{
				return "ChiTietLichTuan";
			}
		}
		
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// Returns a new array on each call, with the columns in the same order used by
				// ToString and the equality checks.
				return new string[]{"Id","IdLichTuan","Thu","Ngay","ThoiGian","NoiDung","ThanhPhan","DiaDiem","ChuTri","NgayCapNhat","TrangThai"};
			}
		}
		
		#endregion
		#region >> IEditableObject Interface handling

		[NonSerialized]
		private CancelAddNewEventHandler cancelAddNew;
		public event CancelAddNewEventHandler CancelAddNew
		{
			add {cancelAddNew += value; }
			remove {cancelAddNew -= value; }
		}
		public void OnCancelAddNew()
		{
			if (this.SuppressEntityEvents) return;
			// The delegate is copied into a local first, so an unsubscribe between the null check
			// and the call cannot leave it null.
			CancelAddNewEventHandler handler = cancelAddNew;
			if (null != handler) handler(this, EventArgs.Empty);
		}

		/// <summary>
		/// A second BeginEdit during an edit is ignored, so the backup keeps the values from the
		/// first call.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as ChiTietLichTuanEntityData;
				inTxn = true;
				
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The backup object itself becomes the live data, including its entity state; it
				// is not copied again.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
		
			    // A row added through binding and then cancelled removes itself from its parent
			    // collection.
			    if (this.bindingIsNew)
			    {
			        if (this.parentCollection != null)
			            this.parentCollection.Remove(this as ChiTietLichTuan);
			    }
			}
		}

		/// <summary>
		/// Drops the backup. If the entity is dirty, a row newly added by binding is marked Added,
		/// and an Unchanged row becomes Changed.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;

				if (this.IsDirty)
				{
				    if (this.bindingIsNew)
				    {
				        this.EntityState = EntityState.Added;
				        this.bindingIsNew = false;
				    }
				    else
				    {
                        if (this.EntityState == EntityState.Unchanged)
                            this.EntityState = EntityState.Changed;
				    }
				}
				
				// Both flags are reset whether or not anything changed.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion

		#region Collection Methods
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			set
			{
				// The as cast means a value of any other type sets the parent collection to null
				// instead of throwing.
				parentCollection = value as TList<ChiTietLichTuan>;
			}
		}

		#region DeepCopy Code
		
		/// <summary>
		/// The collection is not notified while events are suppressed, during a BeginEdit/EndEdit
		/// edit, or when there is no parent, so column edits inside a binding edit do not notify
		/// the collection one by one.
		/// </summary>
		private void OnEntityChanged()
		{
			if ((this.SuppressEntityEvents) ||
				(this.inTxn) ||
				(this.parentCollection == null)) return;
			this.parentCollection.EntityChanged(this as ChiTietLichTuan);
		}

		/// <summary>
		/// Hashtable.Add throws if this entity is already a key, so the dictionary passed in must
		/// not already hold it.
		/// </summary>
		protected virtual ChiTietLichTuan Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			ChiTietLichTuan copy = new ChiTietLichTuan();
			// The copy is registered before the related LichTuan is copied, so any later lookup of
			// this entity in the same dictionary finds this copy instead of starting another.
			existingCopies.Add(this, copy);
				// Events are suppressed while columns are assigned, so filling the copy raises no
				// column events and never notifies a collection.
				copy.SuppressEntityEvents = true;
				copy.Id = this.Id;
				copy.IdLichTuan = this.IdLichTuan;
				copy.Thu = this.Thu;
				copy.Ngay = this.Ngay;
				copy.ThoiGian = this.ThoiGian;
				copy.NoiDung = this.NoiDung;
				copy.ThanhPhan = this.ThanhPhan;
				copy.DiaDiem = this.DiaDiem;
				copy.ChuTri = this.ChuTri;
				copy.NgayCapNhat = this.NgayCapNhat;
				copy.TrangThai = this.TrangThai;
				if (this.IdLichTuanSource != null && existingCopies.Contains(this.IdLichTuanSource))
					copy.IdLichTuanSource = existingCopies[this.IdLichTuanSource] as LichTuan;
				else
					copy.IdLichTuanSource = ChiTietLichTuanBase.MakeCopyOf(this.IdLichTuanSource, existingCopies) as LichTuan;
				// Set explicitly because the copy was created as Added, and its setters would not
				// have matched the source state.
				copy.EntityState = this.EntityState;
				copy.SuppressEntityEvents = false;
			return copy;
		}
		
		///<summary>
		/// Creates a deep copy of the current entity.
		///</summary>
		public virtual ChiTietLichTuan Copy()
		{
			return this.Copy(null);
		}
		
		
		///<summary>
		/// Create a clone / copy of the current entity.
		///</summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		///<summary>
		/// Create a clone / copy of the current entity.
		///</summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		
		///<summary>
		/// Copies this instance.
		///</summary>
		/// <param name="x">A <see cref="System.Object"/> instance</param>
		public static object MakeCopyOf(object x)
		{
			// Null gives null; an ICloneable gives its own Clone result; any other object throws
			// NotSupportedException.
			if ( x == null ) return null;
			if ( x is ICloneable )
			{
				return (x as ICloneable).Clone();
			}
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
        /// Copies this instance.
        /// </summary>
        /// <param name="x">A <see cref="System.Object"/> instance</param>
        /// <param name="existingCopies">The existing copies.</param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if ( x == null ) return null;

			// ICloneableEx is tried first so the shared-copy dictionary is passed down; plain
			// ICloneable is only the fallback.
			if ( x is ICloneableEx )
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			
			if ( x is ICloneable )
			{
				return (x as ICloneable).Clone();
			}
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Creates a deep copy of the <see cref="ChiTietLichTuan"/> instance.
		/// </summary>
		public virtual ChiTietLichTuan DeepCopy()
		{
			// Goes through EntityHelper.Clone rather than the Copy method above.
			return EntityHelper.Clone<ChiTietLichTuan>(this as ChiTietLichTuan);
		}
		
		#endregion
		#endregion
		
		#region Entity Events

		#region ColumnChanging
		
		[NonSerialized]
		private ChiTietLichTuanEventHandler onColumnChanging;
		public event ChiTietLichTuanEventHandler ColumnChanging
		{
			add {onColumnChanging += value; }
			remove {onColumnChanging -= value; }
		}
		
		public virtual void OnColumnChanging(ChiTietLichTuanColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanging(ChiTietLichTuanColumn column, object value)
		{
			// This tracking check runs before the suppression check, so a tracked entity that is
			// not Added stops being tracked even when events are suppressed, unless
			// TrackChangedEntities is on.
			if ((this.IsEntityTracked && this.EntityState != Entities.EntityState.Added) && (!EntityManager.TrackChangedEntities))
			{
				EntityManager.StopTracking(entityTrackingKey);
			}
			
			if (this.SuppressEntityEvents) return;
			ChiTietLichTuanEventHandler handler = onColumnChanging;
			if (handler != null)
			{
				handler(this, new ChiTietLichTuanEventArgs(column, value));
			}
		}
		#endregion
		
		#region ColumnChanged
		
		[NonSerialized]
		private ChiTietLichTuanEventHandler onColumnChanged;
		public event ChiTietLichTuanEventHandler ColumnChanged
		{
			add {onColumnChanged += value; }
			remove {onColumnChanged -= value; }
		}
		
		public virtual void OnColumnChanged(ChiTietLichTuanColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Handlers run first, then the parent collection is notified; nothing runs when events are
		/// suppressed.
		/// </summary>
		public virtual void OnColumnChanged(ChiTietLichTuanColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				
				ChiTietLichTuanEventHandler handler = onColumnChanged;
				if (handler != null)
				{
					handler(this, new ChiTietLichTuanEventArgs(column, value));
				}
				
				this.OnEntityChanged();
			}
		}
		#endregion
		#endregion
		
		public override void CancelChanges()
		{
			// Ends any open binding edit first; that can remove a newly added row from its parent
			// collection.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			this.entityData = null;
			// Without an AcceptChanges snapshot the entity resets to a blank data object, with
			// default values and state Added.
			if (_originalData != null)
			{
				this.entityData = _originalData.Clone() as ChiTietLichTuanEntityData;
			}
			else
			{
				this.entityData = new ChiTietLichTuanEntityData();
			}
		}
		
		#region AcceptChanges
		/// <summary>
		/// The base class runs first; then a clone of the current data becomes the snapshot, so
		/// later edits do not alter it.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = this.entityData.Clone() as ChiTietLichTuanEntityData;
		}
		#endregion
		
		/// <summary>
		/// Compares one live column with the AcceptChanges snapshot; a column not listed returns
		/// false.
		/// </summary>
		public bool IsPropertyChanged(ChiTietLichTuanColumn column)
		{
			switch (column)
			{
				case ChiTietLichTuanColumn.Id:
					return entityData.Id != _originalData.Id;
				case ChiTietLichTuanColumn.IdLichTuan:
					return entityData.IdLichTuan != _originalData.IdLichTuan;
				case ChiTietLichTuanColumn.Thu:
					return entityData.Thu != _originalData.Thu;
				case ChiTietLichTuanColumn.Ngay:
					return entityData.Ngay != _originalData.Ngay;
				case ChiTietLichTuanColumn.ThoiGian:
					return entityData.ThoiGian != _originalData.ThoiGian;
				case ChiTietLichTuanColumn.NoiDung:
					return entityData.NoiDung != _originalData.NoiDung;
				case ChiTietLichTuanColumn.ThanhPhan:
					return entityData.ThanhPhan != _originalData.ThanhPhan;
				case ChiTietLichTuanColumn.DiaDiem:
					return entityData.DiaDiem != _originalData.DiaDiem;
				case ChiTietLichTuanColumn.ChuTri:
					return entityData.ChuTri != _originalData.ChuTri;
				case ChiTietLichTuanColumn.NgayCapNhat:
					return entityData.NgayCapNhat != _originalData.NgayCapNhat;
				case ChiTietLichTuanColumn.TrangThai:
					return entityData.TrangThai != _originalData.TrangThai;
				default:
					return false;
			}
		}

		/// <summary>
		/// Once one column differs, the || operator skips the remaining comparisons; the result is
		/// true if any of the eleven columns differs from the snapshot.
		/// </summary>
		public bool HasDataChanged()
		{
			bool result = false;
			result =result || (entityData.Id != _originalData.Id);
			result =result || (entityData.IdLichTuan != _originalData.IdLichTuan);
			result =result || (entityData.Thu != _originalData.Thu);
			result =result || (entityData.Ngay != _originalData.Ngay);
			result =result || (entityData.ThoiGian != _originalData.ThoiGian);
			result =result || (entityData.NoiDung != _originalData.NoiDung);
			result =result || (entityData.ThanhPhan != _originalData.ThanhPhan);
			result =result || (entityData.DiaDiem != _originalData.DiaDiem);
			result =result || (entityData.ChuTri != _originalData.ChuTri);
			result =result || (entityData.NgayCapNhat != _originalData.NgayCapNhat);
			result =result || (entityData.TrangThai != _originalData.TrangThai);
			return result;
		}	
		
		#region GetOriginalEntity
		/// <summary>
		/// Get the Original Entity for the entity from the database.
		/// </summary>
		public ChiTietLichTuan GetOriginalEntity()
		{
			// With a snapshot, a new entity is built from its values through
			// CreateChiTietLichTuan; without one, the result is a Copy of the current entity.
			if (_originalData != null)
				return CreateChiTietLichTuan(_originalData.IdLichTuan, _originalData.Thu, _originalData.Ngay, _originalData.ThoiGian, _originalData.NoiDung, _originalData.ThanhPhan, _originalData.DiaDiem, _originalData.ChuTri, _originalData.NgayCapNhat, _originalData.TrangThai);
			else
				return (ChiTietLichTuan)this.Clone();
		}
		#endregion
		#region Misc

		/// <summary>
		/// Null, DBNull and objects of other types are never equal; otherwise all eleven columns
		/// are compared by value and the related LichTuan is ignored.
		/// </summary>
		public override bool Equals(object Object1)
		{
			if (Object1 != null && Object1 != DBNull.Value && Object1 is ChiTietLichTuanBase)
				return ValueEquals(this, (ChiTietLichTuanBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// XOR of the hash codes of the same eleven columns that ValueEquals compares, so entities
		/// equal by value get the same hash.
		/// </summary>
		public override int GetHashCode()
		{
			return this.Id.GetHashCode() ^ this.IdLichTuan.GetHashCode() ^ this.Thu.GetHashCode() ^ this.Ngay.GetHashCode() ^ this.ThoiGian.GetHashCode() ^ this.NoiDung.GetHashCode() ^ this.ThanhPhan.GetHashCode() ^ this.DiaDiem.GetHashCode() ^ this.ChuTri.GetHashCode() ^ this.NgayCapNhat.GetHashCode() ^ this.TrangThai.GetHashCode();
		}
		
		public virtual bool Equals(ChiTietLichTuanBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Two nulls are equal; when exactly one is null the XOR is true and the result is false;
		/// otherwise every column must match.
		/// </summary>
		public static bool ValueEquals(ChiTietLichTuanBase Object1, ChiTietLichTuanBase Object2)
		{
			if (!(Object1 == null && Object2 == null))
			{
				if (!(Object1 == null ^ Object2 == null))
				{
					bool result = true;
					result = result && (Object1.Id == Object2.Id);
					result = result && (Object1.IdLichTuan == Object2.IdLichTuan);
					result = result && (Object1.Thu == Object2.Thu);
					result = result && (Object1.Ngay == Object2.Ngay);
					result = result && (Object1.ThoiGian == Object2.ThoiGian);
					result = result && (Object1.NoiDung == Object2.NoiDung);
					result = result && (Object1.ThanhPhan == Object2.ThanhPhan);
					result = result && (Object1.DiaDiem == Object2.DiaDiem);
					result = result && (Object1.ChuTri == Object2.ChuTri);
					result = result && (Object1.NgayCapNhat == Object2.NgayCapNhat);
					result = result && (Object1.TrangThai == Object2.TrangThai);
					return result;
				}				
				else
				{
					return false;
				}
			}
			return true;
		}

		#endregion

		#region ISite Interface
			
		/// <summary>
		/// Backing field for the ISite Site property; this class only stores and returns it.
		/// </summary>
		ISite _site = null;

		[Browsable(false)]
		[SoapIgnore]
		[XmlIgnore]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		
		#endregion
		
		#region Button event Methods

		#region IDisposable Members
	
		[field:NonSerialized]
		public event EventHandler Disposed;
		/// <summary>
		/// Detaches from the parent collection, raises Disposed, and tells the garbage collector
		/// that no finalizer needs to run.
		/// </summary>
		public virtual void Dispose()
		{
			parentCollection = null;			
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = this.Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion


		#endregion

		#region EntityId
		[XmlIgnore]
		public virtual ChiTietLichTuanKey EntityId
		{
			get
			{
				// The key is created lazily around this entity; the Id setter updates it
				// afterwards.
				if (_entityId == null)
				{
					_entityId = new ChiTietLichTuanKey(this);
				}
				return _entityId;
			}
			
			set 
			{ 
				// A key that is assigned is bound to this entity; a null value clears the key, and
				// the next read builds a new one.
				if (value != null) value.Entity = this;
				_entityId = value; 
			}
		}

		ChiTietLichTuanKey _entityId;
		#endregion

		#region EntityState
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			// The state lives inside entityData, so swapping the data object in CancelEdit or
			// CancelChanges also swaps the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion

		#region EntityTrackingKey
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the table name and Id, e.g. Id 42 gives "ChiTietLichTuan|42";
				// later Id changes do not update the cached key.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("ChiTietLichTuan").Append("|").Append(this.Id.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the current key is kept.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion
		
		#region Default ToString
		
		public override string ToString()
		{
			// Index 11 is the newline, 12 the runtime type name that opens the text, and 13 an
			// error line added only when Error is not empty.
			return string.Format(CultureInfo.InvariantCulture,
				"{12}{11}- Id: {0}{11}- IdLichTuan: {1}{11}- Thu: {2}{11}- Ngay: {3}{11}- ThoiGian: {4}{11}- NoiDung: {5}{11}- ThanhPhan: {6}{11}- DiaDiem: {7}{11}- ChuTri: {8}{11}- NgayCapNhat: {9}{11}- TrangThai: {10}{11}{13}",
				this.Id,
				this.IdLichTuan,
				this.Thu,
				this.Ngay,
				this.ThoiGian,
				this.NoiDung,
				this.ThanhPhan,
				this.DiaDiem,
				this.ChuTri,
				this.NgayCapNhat,
				this.TrangThai,
				System.Environment.NewLine,
				this.GetType(),
				Error.Length == 0 ? String.Empty : String.Format("- Error: {0}\n", Error));
		}
		#endregion

		#region Source Foreign Key Property

		#endregion

		#endregion

		#region ChiTietLichTuanBase.CancelAddNewEventHandler
		
		/// <summary>
		/// Signature of the CancelAddNew event raised by OnCancelAddNew with EventArgs.Empty.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion
			
	} // End Class
}
