#pragma warning disable 1591

using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;

namespace CALRILIO.Entities
{
	#region ThanhVienBase
	///<summary>
	/// This is a base class for ThanhVien: the columns of the table ThanhVien, their state and key.
	///</summary>
	[Serializable]
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public abstract class ThanhVienBase : EntityBase, IEntityId<ThanhVienKey>, System.ICloneable, ICloneableEx
	{
		#region Variable Declarations
		ThanhVienEntityData entityData;
		ThanhVienEntityData _originalData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<ThanhVien> parentCollection;
		#endregion

		#region Constructors
		/// <summary>
		///		Creates a new <see cref="ThanhVienBase"/> instance.
		/// </summary>
		public ThanhVienBase()
		{
			this.entityData = new ThanhVienEntityData();
		}
		#endregion

		#region Properties

		/// <summary>
		/// The Id column (primary key).
		/// </summary>
		[System.ComponentModel.DataObjectField(true, true, false)]
		public virtual System.Int32 Id
		{
			get
			{
				return this.entityData.Id; 
			}
			
			set
			{
				// Setting the current value returns early, so the state is not marked Changed.
				if (this.entityData.Id == value)
					return;

				this.entityData.Id = value;
				// The key object is kept in step so lookups by EntityId see the new Id.
				this.EntityId.Id = value;

				// Only Unchanged moves to Changed; Added stays Added, so a new row is still
				// inserted and not updated.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnPropertyChanged("Id");
			}
		}

		/// <summary>
		/// The IdLoaiThanhVien column.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual System.Int32 IdLoaiThanhVien
		{
			get
			{
				return this.entityData.IdLoaiThanhVien; 
			}
			
			set
			{
				if (this.entityData.IdLoaiThanhVien == value)
					return;

				this.entityData.IdLoaiThanhVien = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnPropertyChanged("IdLoaiThanhVien");
			}
		}

		/// <summary>
		/// The TenThanhVien column.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false, 100)]
		public virtual System.String TenThanhVien
		{
			get
			{
				return this.entityData.TenThanhVien; 
			}
			
			set
			{
				if (this.entityData.TenThanhVien == value)
					return;

				this.entityData.TenThanhVien = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnPropertyChanged("TenThanhVien");
			}
		}

		/// <summary>
		/// The AnhDaiDien column.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, true, 200)]
		public virtual System.String AnhDaiDien
		{
			get
			{
				return this.entityData.AnhDaiDien; 
			}
			
			set
			{
				if (this.entityData.AnhDaiDien == value)
					return;

				this.entityData.AnhDaiDien = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnPropertyChanged("AnhDaiDien");
			}
		}

		/// <summary>
		/// The NgayCapNhat column.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, true)]
		public virtual System.DateTime? NgayCapNhat
		{
			get
			{
				return this.entityData.NgayCapNhat; 
			}
			
			set
			{
				if (this.entityData.NgayCapNhat == value)
					return;

				this.entityData.NgayCapNhat = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnPropertyChanged("NgayCapNhat");
			}
		}

		/// <summary>
		/// The TrangThai column.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false)]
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

				this.entityData.TrangThai = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnPropertyChanged("TrangThai");
			}
		}

		#endregion

		#region Validation
		/// <summary>
		/// Adds the rules the columns imply: required strings not null, strings within their length.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(Validation.CommonRules.NotNull, new Validation.ValidationRuleArgs("TenThanhVien", "Ten Thanh Vien"));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("TenThanhVien", "Ten Thanh Vien", 100));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("AnhDaiDien", "Anh Dai Dien", 200));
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
			get {return "ThanhVien";}
		}

		///<summary>
		/// The column names of the table, in the order of the <see cref="ThanhVienColumn"/> enum.
		///</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override String[] TableColumns
		{
			get
			{
				return new string[] {"Id", "IdLoaiThanhVien", "TenThanhVien", "AnhDaiDien", "NgayCapNhat", "TrangThai"};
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
			// A value that is not a TList<ThanhVien> is stored as null.
			set { this.parentCollection = value as TList<ThanhVien>; }
		}

		#endregion

		#region ICloneable Members

		/// <summary>
		///  Creates a copy of the current <see cref="ThanhVien"/>: its column values and state.
		/// </summary>
		public object Clone()
		{
			return this.Clone(null);
		}

		/// <summary>
		/// Creates a copy of the instance and registers it in existingCopies.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			if (existingCopies == null)
				existingCopies = new Hashtable();

			ThanhVien newThanhVien = new ThanhVien();
			// The copy is registered first, so an entity that points back at this one reuses it.
			existingCopies.Add(this, newThanhVien);
			newThanhVien.SuppressEntityEvents = true;
			newThanhVien.Id = this.Id;
			newThanhVien.IdLoaiThanhVien = this.IdLoaiThanhVien;
			newThanhVien.TenThanhVien = this.TenThanhVien;
			newThanhVien.AnhDaiDien = this.AnhDaiDien;
			newThanhVien.NgayCapNhat = this.NgayCapNhat;
			newThanhVien.TrangThai = this.TrangThai;
			// State is copied last because the setters above can change it.
			newThanhVien.EntityState = this.EntityState;
			newThanhVien.SuppressEntityEvents = false;
			return newThanhVien;
		}

		#endregion

		#region Data Properties

		/// <summary>
		/// Cancels any pending changes made to the current ThanhVien object. 
		/// </summary>
		public override void CancelChanges()
		{
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as ThanhVienEntityData;
			}
			else
			{
				// Without an accepted snapshot the entity resets to defaults, which include state
				// Added.
				this.entityData = new ThanhVienEntityData();
			}
		}

		/// <summary>
		/// Accept the current changes made to the ThanhVien object.
		/// </summary>		
		public override void AcceptChanges()
		{
			base.AcceptChanges();

			// The snapshot is a clone taken after the base call, so it holds state Unchanged.
			this._originalData = this.entityData.Clone() as ThanhVienEntityData;
		}

		#endregion

		#region IEntityId<ThanhVienKey> Members

		[XmlIgnore]
		public virtual ThanhVienKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created on first read and bound to this entity.
					_entityId = new ThanhVienKey(this);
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

		ThanhVienKey _entityId;
		#endregion

		#region Extended Properties

		[Browsable(false)]
		[XmlIgnore]		
		public override EntityState EntityState
		{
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
				// Built once from the Id at first read, e.g. "ThanhVien|42"; a later
				// change of the Id does not update the cached key.
				if (this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("ThanhVien").Append("|").Append(this.Id.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set 
			{
				// Null is ignored, so a key once set cannot be cleared here.
				if (value != null) this.entityTrackingKey = value;
			}
		}
		#endregion

		#region ThanhVienEntityData class
		/// <summary>
		/// This class holds the column values and the state of a <see cref="ThanhVien"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		protected internal class ThanhVienEntityData : ICloneable
		{
			#region Variable Declarations
			public System.Int32 Id = 0;
			public System.Int32 IdLoaiThanhVien = 0;
			public System.String TenThanhVien = string.Empty;
			public System.String AnhDaiDien = null;
			public System.DateTime? NgayCapNhat = null;
			public System.Boolean TrangThai = false;
			#endregion

			#region Clone Methods

			/// <summary>
			/// Clones ThanhVienBase.ThanhVienEntityData object.
			/// </summary>
			public object Clone()
			{
				ThanhVienBase.ThanhVienEntityData _tmp = new ThanhVienBase.ThanhVienEntityData();
				_tmp.Id = Id;
				_tmp.IdLoaiThanhVien = IdLoaiThanhVien;
				_tmp.TenThanhVien = TenThanhVien;
				_tmp.AnhDaiDien = AnhDaiDien;
				_tmp.NgayCapNhat = NgayCapNhat;
				_tmp.TrangThai = TrangThai;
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
			/// New data starts as Added so a freshly built entity counts as an insert.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;
			#endregion
		}
		#endregion
	}
	#endregion
}

#pragma warning restore 1591
