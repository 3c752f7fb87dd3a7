#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;

namespace CALRILIO.Entities
{
	#region ThuVienTraSachBase
	///<summary>
	/// This is a base class for ThuVienTraSach: the columns of the table ThuVien_TraSach, their state and key.
	///</summary>
	[Serializable]
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public abstract class ThuVienTraSachBase : EntityBase, IEntityId<ThuVienTraSachKey>
	{
		#region Variable Declarations
		ThuVienTraSachEntityData entityData;
		ThuVienTraSachEntityData _originalData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<ThuVienTraSach> parentCollection;
		private ThuVienDocGia _maSinhVienSource;
		#endregion

		#region Constructors
		/// <summary>
		///		Creates a new <see cref="ThuVienTraSachBase"/> instance.
		/// </summary>
		public ThuVienTraSachBase()
		{
			this.entityData = new ThuVienTraSachEntityData();
		}
		#endregion

		#region Properties

		/// <summary>
		/// The Id column (primary key).
		/// </summary>
		[System.ComponentModel.DataObjectField(true, false, false)]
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
		/// The MaSinhVien column.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false, 12)]
		public virtual System.String MaSinhVien
		{
			get
			{
				return this.entityData.MaSinhVien; 
			}
			
			set
			{
				if (this.entityData.MaSinhVien == value)
					return;

				this.entityData.MaSinhVien = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnPropertyChanged("MaSinhVien");
			}
		}

		/// <summary>
		/// The NgayTra column.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual System.DateTime NgayTra
		{
			get
			{
				return this.entityData.NgayTra; 
			}
			
			set
			{
				if (this.entityData.NgayTra == value)
					return;

				this.entityData.NgayTra = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnPropertyChanged("NgayTra");
			}
		}

		/// <summary>
		/// The GhiChu column.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, true, 200)]
		public virtual System.String GhiChu
		{
			get
			{
				return this.entityData.GhiChu; 
			}
			
			set
			{
				if (this.entityData.GhiChu == value)
					return;

				this.entityData.GhiChu = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnPropertyChanged("GhiChu");
			}
		}

		/// <summary>
		/// The Id of the stored row, set by the data layer; Update finds the row by it.
		/// </summary>
		public virtual System.Int32 OriginalId
		{
			get { return this.entityData.OriginalId; }
			set { this.entityData.OriginalId = value; }
		}

		#endregion

		#region Relations

		/// <summary>
		/// The <see cref="ThuVienDocGia"/> that MaSinhVien refers to; setting it does not change MaSinhVien.
		/// </summary>
		[XmlIgnore]
		public virtual ThuVienDocGia MaSinhVienSource
		{
			get { return this._maSinhVienSource; }
			set { this._maSinhVienSource = value; }
		}

		#endregion

		#region Validation
		/// <summary>
		/// Adds the rules the columns imply: required strings not null, strings within their length.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(Validation.CommonRules.NotNull, new Validation.ValidationRuleArgs("MaSinhVien", "Ma Sinh Vien"));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("MaSinhVien", "Ma Sinh Vien", 12));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("GhiChu", "Ghi Chu", 200));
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
			get {return "ThuVien_TraSach";}
		}

		///<summary>
		/// The column names of the table, in the order of the <see cref="ThuVienTraSachColumn"/> enum.
		///</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override String[] TableColumns
		{
			get
			{
				return new string[] {"Id", "MaSinhVien", "NgayTra", "GhiChu"};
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
			// A value that is not a TList<ThuVienTraSach> is stored as null.
			set { this.parentCollection = value as TList<ThuVienTraSach>; }
		}

		#endregion

		#region Data Properties

		/// <summary>
		/// Cancels any pending changes made to the current ThuVienTraSach object. 
		/// </summary>
		public override void CancelChanges()
		{
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as ThuVienTraSachEntityData;
			}
			else
			{
				// Without an accepted snapshot the entity resets to defaults, which include state
				// Added.
				this.entityData = new ThuVienTraSachEntityData();
			}
		}

		/// <summary>
		/// Accept the current changes made to the ThuVienTraSach object.
		/// </summary>		
		public override void AcceptChanges()
		{
			base.AcceptChanges();

			// The snapshot is a clone taken after the base call, so it holds state Unchanged.
			this._originalData = this.entityData.Clone() as ThuVienTraSachEntityData;
		}

		#endregion

		#region IEntityId<ThuVienTraSachKey> Members

		[XmlIgnore]
		public virtual ThuVienTraSachKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created on first read and bound to this entity.
					_entityId = new ThuVienTraSachKey(this);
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

		ThuVienTraSachKey _entityId;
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
				// Built once from the Id at first read, e.g. "ThuVienTraSach|42"; a later
				// change of the Id does not update the cached key.
				if (this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("ThuVienTraSach").Append("|").Append(this.Id.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set 
			{
				// Null is ignored, so a key once set cannot be cleared here.
				if (value != null) this.entityTrackingKey = value;
			}
		}
		#endregion

		#region ThuVienTraSachEntityData class
		/// <summary>
		/// This class holds the column values and the state of a <see cref="ThuVienTraSach"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		protected internal class ThuVienTraSachEntityData : ICloneable
		{
			#region Variable Declarations
			public System.Int32 Id = 0;
			public System.String MaSinhVien = string.Empty;
			public System.DateTime NgayTra = DateTime.MinValue;
			public System.String GhiChu = null;
			public System.Int32 OriginalId = 0;
			#endregion

			#region Clone Methods

			/// <summary>
			/// Clones ThuVienTraSachBase.ThuVienTraSachEntityData object.
			/// </summary>
			public object Clone()
			{
				ThuVienTraSachBase.ThuVienTraSachEntityData _tmp = new ThuVienTraSachBase.ThuVienTraSachEntityData();
				_tmp.Id = Id;
				_tmp.MaSinhVien = MaSinhVien;
				_tmp.NgayTra = NgayTra;
				_tmp.GhiChu = GhiChu;
				_tmp.OriginalId = OriginalId;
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
