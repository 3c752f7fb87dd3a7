#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;

namespace CALRILIO.Entities
{
	#region ThuVienTacGiaBase
	///<summary>
	/// This is a base class for ThuVienTacGia: the columns of the table ThuVien_TacGia, their state and key.
	///</summary>
	[Serializable]
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public abstract class ThuVienTacGiaBase : EntityBase, IEntityId<ThuVienTacGiaKey>
	{
		#region Variable Declarations
		ThuVienTacGiaEntityData entityData;
		ThuVienTacGiaEntityData _originalData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<ThuVienTacGia> parentCollection;
		private TList<ThuVienTaiLieu> _thuVienTaiLieuCollection;
		#endregion

		#region Constructors
		/// <summary>
		///		Creates a new <see cref="ThuVienTacGiaBase"/> instance.
		/// </summary>
		public ThuVienTacGiaBase()
		{
			this.entityData = new ThuVienTacGiaEntityData();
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
		/// The TenTacGia column.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false, 10)]
		public virtual System.String TenTacGia
		{
			get
			{
				return this.entityData.TenTacGia; 
			}
			
			set
			{
				if (this.entityData.TenTacGia == value)
					return;

				this.entityData.TenTacGia = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnPropertyChanged("TenTacGia");
			}
		}

		/// <summary>
		/// The NamSinh column.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, true)]
		public virtual System.Int32? NamSinh
		{
			get
			{
				return this.entityData.NamSinh; 
			}
			
			set
			{
				if (this.entityData.NamSinh == value)
					return;

				this.entityData.NamSinh = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnPropertyChanged("NamSinh");
			}
		}

		#endregion

		#region Relations

		/// <summary>
		/// The <see cref="ThuVienTaiLieu"/> rows of this ThuVienTacGia.
		/// </summary>
		public virtual TList<ThuVienTaiLieu> ThuVienTaiLieuCollection
		{
			get
			{
				// Created on first read, so the getter never returns null.
				if (this._thuVienTaiLieuCollection == null)
					this._thuVienTaiLieuCollection = new TList<ThuVienTaiLieu>();

				return this._thuVienTaiLieuCollection;
			}
			set { this._thuVienTaiLieuCollection = value; }
		}

		#endregion

		#region Validation
		/// <summary>
		/// Adds the rules the columns imply: required strings not null, strings within their length.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(Validation.CommonRules.NotNull, new Validation.ValidationRuleArgs("TenTacGia", "Ten Tac Gia"));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("TenTacGia", "Ten Tac Gia", 10));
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
			get {return "ThuVien_TacGia";}
		}

		///<summary>
		/// The column names of the table, in the order of the <see cref="ThuVienTacGiaColumn"/> enum.
		///</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override String[] TableColumns
		{
			get
			{
				return new string[] {"Id", "TenTacGia", "NamSinh"};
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
			// A value that is not a TList<ThuVienTacGia> is stored as null.
			set { this.parentCollection = value as TList<ThuVienTacGia>; }
		}

		#endregion

		#region Data Properties

		/// <summary>
		/// Cancels any pending changes made to the current ThuVienTacGia object. 
		/// </summary>
		public override void CancelChanges()
		{
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as ThuVienTacGiaEntityData;
			}
			else
			{
				// Without an accepted snapshot the entity resets to defaults, which include state
				// Added.
				this.entityData = new ThuVienTacGiaEntityData();
			}
		}

		/// <summary>
		/// Accept the current changes made to the ThuVienTacGia object.
		/// </summary>		
		public override void AcceptChanges()
		{
			base.AcceptChanges();

			// The snapshot is a clone taken after the base call, so it holds state Unchanged.
			this._originalData = this.entityData.Clone() as ThuVienTacGiaEntityData;
		}

		#endregion

		#region IEntityId<ThuVienTacGiaKey> Members

		[XmlIgnore]
		public virtual ThuVienTacGiaKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created on first read and bound to this entity.
					_entityId = new ThuVienTacGiaKey(this);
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

		ThuVienTacGiaKey _entityId;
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
				// Built once from the Id at first read, e.g. "ThuVienTacGia|42"; a later
				// change of the Id does not update the cached key.
				if (this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("ThuVienTacGia").Append("|").Append(this.Id.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set 
			{
				// Null is ignored, so a key once set cannot be cleared here.
				if (value != null) this.entityTrackingKey = value;
			}
		}
		#endregion

		#region ThuVienTacGiaEntityData class
		/// <summary>
		/// This class holds the column values and the state of a <see cref="ThuVienTacGia"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		protected internal class ThuVienTacGiaEntityData : ICloneable
		{
			#region Variable Declarations
			public System.Int32 Id = 0;
			public System.String TenTacGia = string.Empty;
			public System.Int32? NamSinh = null;
			#endregion

			#region Clone Methods

			/// <summary>
			/// Clones ThuVienTacGiaBase.ThuVienTacGiaEntityData object.
			/// </summary>
			public object Clone()
			{
				ThuVienTacGiaBase.ThuVienTacGiaEntityData _tmp = new ThuVienTacGiaBase.ThuVienTacGiaEntityData();
				_tmp.Id = Id;
				_tmp.TenTacGia = TenTacGia;
				_tmp.NamSinh = NamSinh;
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
