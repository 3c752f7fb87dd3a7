#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;

namespace CALRILIO.Entities
{
	#region ThuVienTaiLieuBase
	///<summary>
	/// This is a base class for ThuVienTaiLieu: the columns of the table ThuVien_TaiLieu, their state and key.
	///</summary>
	[Serializable]
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public abstract class ThuVienTaiLieuBase : EntityBase, IEntityId<ThuVienTaiLieuKey>
	{
		#region Variable Declarations
		ThuVienTaiLieuEntityData entityData;
		ThuVienTaiLieuEntityData _originalData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<ThuVienTaiLieu> parentCollection;
		private ThuVienTacGia _idTacGiaSource;
		#endregion

		#region Constructors
		/// <summary>
		///		Creates a new <see cref="ThuVienTaiLieuBase"/> instance.
		/// </summary>
		public ThuVienTaiLieuBase()
		{
			this.entityData = new ThuVienTaiLieuEntityData();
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
		/// The IdTacGia column.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual System.Int32 IdTacGia
		{
			get
			{
				return this.entityData.IdTacGia; 
			}
			
			set
			{
				if (this.entityData.IdTacGia == value)
					return;

				this.entityData.IdTacGia = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnPropertyChanged("IdTacGia");
			}
		}

		/// <summary>
		/// The TenTaiLieu column.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false, 100)]
		public virtual System.String TenTaiLieu
		{
			get
			{
				return this.entityData.TenTaiLieu; 
			}
			
			set
			{
				if (this.entityData.TenTaiLieu == value)
					return;

				this.entityData.TenTaiLieu = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnPropertyChanged("TenTaiLieu");
			}
		}

		/// <summary>
		/// The Loai column.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		public virtual System.String Loai
		{
			get
			{
				return this.entityData.Loai; 
			}
			
			set
			{
				if (this.entityData.Loai == value)
					return;

				this.entityData.Loai = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnPropertyChanged("Loai");
			}
		}

		/// <summary>
		/// The NgayCapNhat column.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false)]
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

		#region Relations

		/// <summary>
		/// The <see cref="ThuVienTacGia"/> that IdTacGia refers to; setting it does not change IdTacGia.
		/// </summary>
		[XmlIgnore]
		public virtual ThuVienTacGia IdTacGiaSource
		{
			get { return this._idTacGiaSource; }
			set { this._idTacGiaSource = value; }
		}

		#endregion

		#region Validation
		/// <summary>
		/// Adds the rules the columns imply: required strings not null, strings within their length.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(Validation.CommonRules.NotNull, new Validation.ValidationRuleArgs("TenTaiLieu", "Ten Tai Lieu"));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("TenTaiLieu", "Ten Tai Lieu", 100));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Loai", "Loai", 50));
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
			get {return "ThuVien_TaiLieu";}
		}

		///<summary>
		/// The column names of the table, in the order of the <see cref="ThuVienTaiLieuColumn"/> enum.
		///</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override String[] TableColumns
		{
			get
			{
				return new string[] {"Id", "IdTacGia", "TenTaiLieu", "Loai", "NgayCapNhat", "TrangThai"};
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
			// A value that is not a TList<ThuVienTaiLieu> is stored as null.
			set { this.parentCollection = value as TList<ThuVienTaiLieu>; }
		}

		#endregion

		#region Data Properties

		/// <summary>
		/// Cancels any pending changes made to the current ThuVienTaiLieu object. 
		/// </summary>
		public override void CancelChanges()
		{
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as ThuVienTaiLieuEntityData;
			}
			else
			{
				// Without an accepted snapshot the entity resets to defaults, which include state
				// Added.
				this.entityData = new ThuVienTaiLieuEntityData();
			}
		}

		/// <summary>
		/// Accept the current changes made to the ThuVienTaiLieu object.
		/// </summary>		
		public override void AcceptChanges()
		{
			base.AcceptChanges();

			// The snapshot is a clone taken after the base call, so it holds state Unchanged.
			this._originalData = this.entityData.Clone() as ThuVienTaiLieuEntityData;
		}

		#endregion

		#region IEntityId<ThuVienTaiLieuKey> Members

		[XmlIgnore]
		public virtual ThuVienTaiLieuKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created on first read and bound to this entity.
					_entityId = new ThuVienTaiLieuKey(this);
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

		ThuVienTaiLieuKey _entityId;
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
				// Built once from the Id at first read, e.g. "ThuVienTaiLieu|42"; a later
				// change of the Id does not update the cached key.
				if (this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("ThuVienTaiLieu").Append("|").Append(this.Id.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set 
			{
				// Null is ignored, so a key once set cannot be cleared here.
				if (value != null) this.entityTrackingKey = value;
			}
		}
		#endregion

		#region ThuVienTaiLieuEntityData class
		/// <summary>
		/// This class holds the column values and the state of a <see cref="ThuVienTaiLieu"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		protected internal class ThuVienTaiLieuEntityData : ICloneable
		{
			#region Variable Declarations
			public System.Int32 Id = 0;
			public System.Int32 IdTacGia = 0;
			public System.String TenTaiLieu = string.Empty;
			public System.String Loai = null;
			public System.DateTime NgayCapNhat = DateTime.MinValue;
			public System.Boolean TrangThai = false;
			#endregion

			#region Clone Methods

			/// <summary>
			/// Clones ThuVienTaiLieuBase.ThuVienTaiLieuEntityData object.
			/// </summary>
			public object Clone()
			{
				ThuVienTaiLieuBase.ThuVienTaiLieuEntityData _tmp = new ThuVienTaiLieuBase.ThuVienTaiLieuEntityData();
				_tmp.Id = Id;
				_tmp.IdTacGia = IdTacGia;
				_tmp.TenTaiLieu = TenTaiLieu;
				_tmp.Loai = Loai;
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
