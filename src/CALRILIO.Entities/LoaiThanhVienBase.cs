#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;

namespace CALRILIO.Entities
{
	#region LoaiThanhVienBase
	///<summary>
	/// This is a base class for LoaiThanhVien: the columns of the table LoaiThanhVien, their state and key.
	///</summary>
	[Serializable]
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public abstract class LoaiThanhVienBase : EntityBase, IEntityId<LoaiThanhVienKey>
	{
		#region Variable Declarations
		LoaiThanhVienEntityData entityData;
		LoaiThanhVienEntityData _originalData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<LoaiThanhVien> parentCollection;
		#endregion

		#region Constructors
		/// <summary>
		///		Creates a new <see cref="LoaiThanhVienBase"/> instance.
		/// </summary>
		public LoaiThanhVienBase()
		{
			this.entityData = new LoaiThanhVienEntityData();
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
		/// The TenLoaiThanhVien column.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false, 50)]
		public virtual System.String TenLoaiThanhVien
		{
			get
			{
				return this.entityData.TenLoaiThanhVien; 
			}
			
			set
			{
				if (this.entityData.TenLoaiThanhVien == value)
					return;

				this.entityData.TenLoaiThanhVien = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnPropertyChanged("TenLoaiThanhVien");
			}
		}

		#endregion

		#region Validation
		/// <summary>
		/// Adds the rules the columns imply: required strings not null, strings within their length.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(Validation.CommonRules.NotNull, new Validation.ValidationRuleArgs("TenLoaiThanhVien", "Ten Loai Thanh Vien"));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("TenLoaiThanhVien", "Ten Loai Thanh Vien", 50));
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
			get {return "LoaiThanhVien";}
		}

		///<summary>
		/// The column names of the table, in the order of the <see cref="LoaiThanhVienColumn"/> enum.
		///</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override String[] TableColumns
		{
			get
			{
				return new string[] {"Id", "TenLoaiThanhVien"};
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
			// A value that is not a TList<LoaiThanhVien> is stored as null.
			set { this.parentCollection = value as TList<LoaiThanhVien>; }
		}

		#endregion

		#region Data Properties

		/// <summary>
		/// Cancels any pending changes made to the current LoaiThanhVien object. 
		/// </summary>
		public override void CancelChanges()
		{
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as LoaiThanhVienEntityData;
			}
			else
			{
				// Without an accepted snapshot the entity resets to defaults, which include state
				// Added.
				this.entityData = new LoaiThanhVienEntityData();
			}
		}

		/// <summary>
		/// Accept the current changes made to the LoaiThanhVien object.
		/// </summary>		
		public override void AcceptChanges()
		{
			base.AcceptChanges();

			// The snapshot is a clone taken after the base call, so it holds state Unchanged.
			this._originalData = this.entityData.Clone() as LoaiThanhVienEntityData;
		}

		#endregion

		#region IEntityId<LoaiThanhVienKey> Members

		[XmlIgnore]
		public virtual LoaiThanhVienKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created on first read and bound to this entity.
					_entityId = new LoaiThanhVienKey(this);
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

		LoaiThanhVienKey _entityId;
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
				// Built once from the Id at first read, e.g. "LoaiThanhVien|42"; a later
				// change of the Id does not update the cached key.
				if (this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("LoaiThanhVien").Append("|").Append(this.Id.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set 
			{
				// Null is ignored, so a key once set cannot be cleared here.
				if (value != null) this.entityTrackingKey = value;
			}
		}
		#endregion

		#region LoaiThanhVienEntityData class
		/// <summary>
		/// This class holds the column values and the state of a <see cref="LoaiThanhVien"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		protected internal class LoaiThanhVienEntityData : ICloneable
		{
			#region Variable Declarations
			public System.Int32 Id = 0;
			public System.String TenLoaiThanhVien = string.Empty;
			#endregion

			#region Clone Methods

			/// <summary>
			/// Clones LoaiThanhVienBase.LoaiThanhVienEntityData object.
			/// </summary>
			public object Clone()
			{
				LoaiThanhVienBase.LoaiThanhVienEntityData _tmp = new LoaiThanhVienBase.LoaiThanhVienEntityData();
				_tmp.Id = Id;
				_tmp.TenLoaiThanhVien = TenLoaiThanhVien;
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
