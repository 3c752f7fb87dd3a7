#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;

namespace CALRILIO.Entities
{
	#region ThuVienCtxbBase
	///<summary>
	/// This is a base class for ThuVienCtxb: the columns of the table ThuVien_CTXB, their state and key.
	///</summary>
	[Serializable]
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public abstract class ThuVienCtxbBase : EntityBase, IEntityId<ThuVienCtxbKey>
	{
		#region Variable Declarations
		ThuVienCtxbEntityData entityData;
		ThuVienCtxbEntityData _originalData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<ThuVienCtxb> parentCollection;
		private ThuVienNhaXuatBan _idNhaXuatBanSource;
		private ThuVienTaiLieu _idTaiLieuSource;
		#endregion

		#region Constructors
		/// <summary>
		///		Creates a new <see cref="ThuVienCtxbBase"/> instance.
		/// </summary>
		public ThuVienCtxbBase()
		{
			this.entityData = new ThuVienCtxbEntityData();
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
		/// The IdNhaXuatBan column.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual System.Int32 IdNhaXuatBan
		{
			get
			{
				return this.entityData.IdNhaXuatBan; 
			}
			
			set
			{
				if (this.entityData.IdNhaXuatBan == value)
					return;

				this.entityData.IdNhaXuatBan = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnPropertyChanged("IdNhaXuatBan");
			}
		}

		/// <summary>
		/// The IdTaiLieu column.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual System.Int32 IdTaiLieu
		{
			get
			{
				return this.entityData.IdTaiLieu; 
			}
			
			set
			{
				if (this.entityData.IdTaiLieu == value)
					return;

				this.entityData.IdTaiLieu = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnPropertyChanged("IdTaiLieu");
			}
		}

		/// <summary>
		/// The LanXB column.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, true)]
		public virtual System.Int32? LanXb
		{
			get
			{
				return this.entityData.LanXb; 
			}
			
			set
			{
				if (this.entityData.LanXb == value)
					return;

				this.entityData.LanXb = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnPropertyChanged("LanXb");
			}
		}

		/// <summary>
		/// The NamXB column.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, true)]
		public virtual System.Int32? NamXb
		{
			get
			{
				return this.entityData.NamXb; 
			}
			
			set
			{
				if (this.entityData.NamXb == value)
					return;

				this.entityData.NamXb = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnPropertyChanged("NamXb");
			}
		}

		/// <summary>
		/// The KhoGiay column.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, true, 10)]
		public virtual System.String KhoGiay
		{
			get
			{
				return this.entityData.KhoGiay; 
			}
			
			set
			{
				if (this.entityData.KhoGiay == value)
					return;

				this.entityData.KhoGiay = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnPropertyChanged("KhoGiay");
			}
		}

		/// <summary>
		/// The SoTrang column.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, true)]
		public virtual System.Int32? SoTrang
		{
			get
			{
				return this.entityData.SoTrang; 
			}
			
			set
			{
				if (this.entityData.SoTrang == value)
					return;

				this.entityData.SoTrang = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnPropertyChanged("SoTrang");
			}
		}

		/// <summary>
		/// The Gia column.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, true)]
		public virtual System.Double? Gia
		{
			get
			{
				return this.entityData.Gia; 
			}
			
			set
			{
				if (this.entityData.Gia == value)
					return;

				this.entityData.Gia = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnPropertyChanged("Gia");
			}
		}

		/// <summary>
		/// The KemCD column.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual System.Boolean KemCd
		{
			get
			{
				return this.entityData.KemCd; 
			}
			
			set
			{
				if (this.entityData.KemCd == value)
					return;

				this.entityData.KemCd = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnPropertyChanged("KemCd");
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

		#endregion

		#region Relations

		/// <summary>
		/// The <see cref="ThuVienNhaXuatBan"/> that IdNhaXuatBan refers to; setting it does not change IdNhaXuatBan.
		/// </summary>
		[XmlIgnore]
		public virtual ThuVienNhaXuatBan IdNhaXuatBanSource
		{
			get { return this._idNhaXuatBanSource; }
			set { this._idNhaXuatBanSource = value; }
		}

		/// <summary>
		/// The <see cref="ThuVienTaiLieu"/> that IdTaiLieu refers to; setting it does not change IdTaiLieu.
		/// </summary>
		[XmlIgnore]
		public virtual ThuVienTaiLieu IdTaiLieuSource
		{
			get { return this._idTaiLieuSource; }
			set { this._idTaiLieuSource = value; }
		}

		#endregion

		#region Validation
		/// <summary>
		/// Adds the rules the columns imply: required strings not null, strings within their length.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("KhoGiay", "Kho Giay", 10));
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
			get {return "ThuVien_CTXB";}
		}

		///<summary>
		/// The column names of the table, in the order of the <see cref="ThuVienCtxbColumn"/> enum.
		///</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override String[] TableColumns
		{
			get
			{
				return new string[] {"Id", "IdNhaXuatBan", "IdTaiLieu", "LanXB", "NamXB", "KhoGiay", "SoTrang", "Gia", "KemCD", "NgayCapNhat"};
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
			// A value that is not a TList<ThuVienCtxb> is stored as null.
			set { this.parentCollection = value as TList<ThuVienCtxb>; }
		}

		#endregion

		#region Data Properties

		/// <summary>
		/// Cancels any pending changes made to the current ThuVienCtxb object. 
		/// </summary>
		public override void CancelChanges()
		{
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as ThuVienCtxbEntityData;
			}
			else
			{
				// Without an accepted snapshot the entity resets to defaults, which include state
				// Added.
				this.entityData = new ThuVienCtxbEntityData();
			}
		}

		/// <summary>
		/// Accept the current changes made to the ThuVienCtxb object.
		/// </summary>		
		public override void AcceptChanges()
		{
			base.AcceptChanges();

			// The snapshot is a clone taken after the base call, so it holds state Unchanged.
			this._originalData = this.entityData.Clone() as ThuVienCtxbEntityData;
		}

		#endregion

		#region IEntityId<ThuVienCtxbKey> Members

		[XmlIgnore]
		public virtual ThuVienCtxbKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created on first read and bound to this entity.
					_entityId = new ThuVienCtxbKey(this);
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

		ThuVienCtxbKey _entityId;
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
				// Built once from the Id at first read, e.g. "ThuVienCtxb|42"; a later
				// change of the Id does not update the cached key.
				if (this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("ThuVienCtxb").Append("|").Append(this.Id.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set 
			{
				// Null is ignored, so a key once set cannot be cleared here.
				if (value != null) this.entityTrackingKey = value;
			}
		}
		#endregion

		#region ThuVienCtxbEntityData class
		/// <summary>
		/// This class holds the column values and the state of a <see cref="ThuVienCtxb"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		protected internal class ThuVienCtxbEntityData : ICloneable
		{
			#region Variable Declarations
			public System.Int32 Id = 0;
			public System.Int32 IdNhaXuatBan = 0;
			public System.Int32 IdTaiLieu = 0;
			public System.Int32? LanXb = null;
			public System.Int32? NamXb = null;
			public System.String KhoGiay = null;
			public System.Int32? SoTrang = null;
			public System.Double? Gia = null;
			public System.Boolean KemCd = false;
			public System.DateTime NgayCapNhat = DateTime.MinValue;
			#endregion

			#region Clone Methods

			/// <summary>
			/// Clones ThuVienCtxbBase.ThuVienCtxbEntityData object.
			/// </summary>
			public object Clone()
			{
				ThuVienCtxbBase.ThuVienCtxbEntityData _tmp = new ThuVienCtxbBase.ThuVienCtxbEntityData();
				_tmp.Id = Id;
				_tmp.IdNhaXuatBan = IdNhaXuatBan;
				_tmp.IdTaiLieu = IdTaiLieu;
				_tmp.LanXb = LanXb;
				_tmp.NamXb = NamXb;
				_tmp.KhoGiay = KhoGiay;
				_tmp.SoTrang = SoTrang;
				_tmp.Gia = Gia;
				_tmp.KemCd = KemCd;
				_tmp.NgayCapNhat = NgayCapNhat;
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
