#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;

namespace CALRILIO.Entities
{
	#region ThuVienDocGiaBase
	///<summary>
	/// This is a base class for ThuVienDocGia: the columns of the table ThuVien_DocGia, their state and key.
	///</summary>
	[Serializable]
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public abstract class ThuVienDocGiaBase : EntityBase, IEntityId<ThuVienDocGiaKey>
	{
		#region Variable Declarations
		ThuVienDocGiaEntityData entityData;
		ThuVienDocGiaEntityData _originalData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<ThuVienDocGia> parentCollection;
		private TList<ThuVienTraSach> _thuVienTraSachCollection;
		private TList<ThuVienMuonSach> _thuVienMuonSachCollection;
		#endregion

		#region Constructors
		/// <summary>
		///		Creates a new <see cref="ThuVienDocGiaBase"/> instance.
		/// </summary>
		public ThuVienDocGiaBase()
		{
			this.entityData = new ThuVienDocGiaEntityData();
		}
		#endregion

		#region Properties

		/// <summary>
		/// The MaSinhVien column (primary key).
		/// </summary>
		[System.ComponentModel.DataObjectField(true, false, false, 12)]
		public virtual System.String MaSinhVien
		{
			get
			{
				return this.entityData.MaSinhVien; 
			}
			
			set
			{
				// Setting the current value returns early, so the state is not marked Changed.
				if (this.entityData.MaSinhVien == value)
					return;

				this.entityData.MaSinhVien = value;
				// The key object is kept in step so lookups by EntityId see the new MaSinhVien.
				this.EntityId.MaSinhVien = value;

				// Only Unchanged moves to Changed; Added stays Added, so a new row is still
				// inserted and not updated.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnPropertyChanged("MaSinhVien");
			}
		}

		/// <summary>
		/// The NgayCap column.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual System.DateTime NgayCap
		{
			get
			{
				return this.entityData.NgayCap; 
			}
			
			set
			{
				if (this.entityData.NgayCap == value)
					return;

				this.entityData.NgayCap = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnPropertyChanged("NgayCap");
			}
		}

		/// <summary>
		/// The HoTen column.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false, 100)]
		public virtual System.String HoTen
		{
			get
			{
				return this.entityData.HoTen; 
			}
			
			set
			{
				if (this.entityData.HoTen == value)
					return;

				this.entityData.HoTen = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnPropertyChanged("HoTen");
			}
		}

		/// <summary>
		/// The GioiTinh column.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual System.Boolean GioiTinh
		{
			get
			{
				return this.entityData.GioiTinh; 
			}
			
			set
			{
				if (this.entityData.GioiTinh == value)
					return;

				this.entityData.GioiTinh = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnPropertyChanged("GioiTinh");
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

		/// <summary>
		/// The MaSinhVien of the stored row, set by the data layer; Update finds the row by it.
		/// </summary>
		public virtual System.String OriginalMaSinhVien
		{
			get { return this.entityData.OriginalMaSinhVien; }
			set { this.entityData.OriginalMaSinhVien = value; }
		}

		#endregion

		#region Relations

		/// <summary>
		/// The <see cref="ThuVienTraSach"/> rows of this ThuVienDocGia.
		/// </summary>
		public virtual TList<ThuVienTraSach> ThuVienTraSachCollection
		{
			get
			{
				// Created on first read, so the getter never returns null.
				if (this._thuVienTraSachCollection == null)
					this._thuVienTraSachCollection = new TList<ThuVienTraSach>();

				return this._thuVienTraSachCollection;
			}
			set { this._thuVienTraSachCollection = value; }
		}

		/// <summary>
		/// The <see cref="ThuVienMuonSach"/> rows of this ThuVienDocGia.
		/// </summary>
		public virtual TList<ThuVienMuonSach> ThuVienMuonSachCollection
		{
			get
			{
				// Created on first read, so the getter never returns null.
				if (this._thuVienMuonSachCollection == null)
					this._thuVienMuonSachCollection = new TList<ThuVienMuonSach>();

				return this._thuVienMuonSachCollection;
			}
			set { this._thuVienMuonSachCollection = value; }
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
			ValidationRules.AddRule(Validation.CommonRules.NotNull, new Validation.ValidationRuleArgs("HoTen", "Ho Ten"));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("HoTen", "Ho Ten", 100));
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
			get {return "ThuVien_DocGia";}
		}

		///<summary>
		/// The column names of the table, in the order of the <see cref="ThuVienDocGiaColumn"/> enum.
		///</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override String[] TableColumns
		{
			get
			{
				return new string[] {"MaSinhVien", "NgayCap", "HoTen", "GioiTinh", "TrangThai"};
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
			// A value that is not a TList<ThuVienDocGia> is stored as null.
			set { this.parentCollection = value as TList<ThuVienDocGia>; }
		}

		#endregion

		#region Data Properties

		/// <summary>
		/// Cancels any pending changes made to the current ThuVienDocGia object. 
		/// </summary>
		public override void CancelChanges()
		{
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as ThuVienDocGiaEntityData;
			}
			else
			{
				// Without an accepted snapshot the entity resets to defaults, which include state
				// Added.
				this.entityData = new ThuVienDocGiaEntityData();
			}
		}

		/// <summary>
		/// Accept the current changes made to the ThuVienDocGia object.
		/// </summary>		
		public override void AcceptChanges()
		{
			base.AcceptChanges();

			// The snapshot is a clone taken after the base call, so it holds state Unchanged.
			this._originalData = this.entityData.Clone() as ThuVienDocGiaEntityData;
		}

		#endregion

		#region IEntityId<ThuVienDocGiaKey> Members

		[XmlIgnore]
		public virtual ThuVienDocGiaKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created on first read and bound to this entity.
					_entityId = new ThuVienDocGiaKey(this);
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

		ThuVienDocGiaKey _entityId;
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
				// Built once from the MaSinhVien at first read, e.g. "ThuVienDocGia|SV001"; a later
				// change of the MaSinhVien does not update the cached key.
				if (this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("ThuVienDocGia").Append("|").Append(this.MaSinhVien).ToString();
				return this.entityTrackingKey;
			}
			set 
			{
				// Null is ignored, so a key once set cannot be cleared here.
				if (value != null) this.entityTrackingKey = value;
			}
		}
		#endregion

		#region ThuVienDocGiaEntityData class
		/// <summary>
		/// This class holds the column values and the state of a <see cref="ThuVienDocGia"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		protected internal class ThuVienDocGiaEntityData : ICloneable
		{
			#region Variable Declarations
			public System.String MaSinhVien = string.Empty;
			public System.DateTime NgayCap = DateTime.MinValue;
			public System.String HoTen = string.Empty;
			public System.Boolean GioiTinh = false;
			public System.Boolean TrangThai = false;
			public System.String OriginalMaSinhVien = null;
			#endregion

			#region Clone Methods

			/// <summary>
			/// Clones ThuVienDocGiaBase.ThuVienDocGiaEntityData object.
			/// </summary>
			public object Clone()
			{
				ThuVienDocGiaBase.ThuVienDocGiaEntityData _tmp = new ThuVienDocGiaBase.ThuVienDocGiaEntityData();
				_tmp.MaSinhVien = MaSinhVien;
				_tmp.NgayCap = NgayCap;
				_tmp.HoTen = HoTen;
				_tmp.GioiTinh = GioiTinh;
				_tmp.TrangThai = TrangThai;
				_tmp.OriginalMaSinhVien = OriginalMaSinhVien;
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
