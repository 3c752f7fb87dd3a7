#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;

namespace CALRILIO.Entities
{
	#region ThuVienMuonSachBase
	///<summary>
	/// This is a base class for ThuVienMuonSach: the columns of the table ThuVien_MuonSach, their state and key.
	///</summary>
	[Serializable]
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public abstract class ThuVienMuonSachBase : EntityBase, IEntityId<ThuVienMuonSachKey>
	{
		#region Variable Declarations
		ThuVienMuonSachEntityData entityData;
		ThuVienMuonSachEntityData _originalData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<ThuVienMuonSach> parentCollection;
		private ThuVienDocGia _maSinhVienSource;
		#endregion

		#region Constructors
		/// <summary>
		///		Creates a new <see cref="ThuVienMuonSachBase"/> instance.
		/// </summary>
		public ThuVienMuonSachBase()
		{
			this.entityData = new ThuVienMuonSachEntityData();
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
		/// The NgayMuon column.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual System.DateTime NgayMuon
		{
			get
			{
				return this.entityData.NgayMuon; 
			}
			
			set
			{
				if (this.entityData.NgayMuon == value)
					return;

				this.entityData.NgayMuon = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnPropertyChanged("NgayMuon");
			}
		}

		/// <summary>
		/// The NgayHen column.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual System.DateTime NgayHen
		{
			get
			{
				return this.entityData.NgayHen; 
			}
			
			set
			{
				if (this.entityData.NgayHen == value)
					return;

				this.entityData.NgayHen = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnPropertyChanged("NgayHen");
			}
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
			get {return "ThuVien_MuonSach";}
		}

		///<summary>
		/// The column names of the table, in the order of the <see cref="ThuVienMuonSachColumn"/> enum.
		///</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override String[] TableColumns
		{
			get
			{
				return new string[] {"Id", "MaSinhVien", "NgayMuon", "NgayHen"};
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
			// A value that is not a TList<ThuVienMuonSach> is stored as null.
			set { this.parentCollection = value as TList<ThuVienMuonSach>; }
		}

		#endregion

		#region Data Properties

		/// <summary>
		/// Cancels any pending changes made to the current ThuVienMuonSach object. 
		/// </summary>
		public override void CancelChanges()
		{
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as ThuVienMuonSachEntityData;
			}
			else
			{
				// Without an accepted snapshot the entity resets to defaults, which include state
				// Added.
				this.entityData = new ThuVienMuonSachEntityData();
			}
		}

		/// <summary>
		/// Accept the current changes made to the ThuVienMuonSach object.
		/// </summary>		
		public override void AcceptChanges()
		{
			base.AcceptChanges();

			// The snapshot is a clone taken after the base call, so it holds state Unchanged.
			this._originalData = this.entityData.Clone() as ThuVienMuonSachEntityData;
		}

		#endregion

		#region IEntityId<ThuVienMuonSachKey> Members

		[XmlIgnore]
		public virtual ThuVienMuonSachKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created on first read and bound to this entity.
					_entityId = new ThuVienMuonSachKey(this);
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

		ThuVienMuonSachKey _entityId;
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
				// Built once from the Id at first read, e.g. "ThuVienMuonSach|42"; a later
				// change of the Id does not update the cached key.
				if (this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("ThuVienMuonSach").Append("|").Append(this.Id.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set 
			{
				// Null is ignored, so a key once set cannot be cleared here.
				if (value != null) this.entityTrackingKey = value;
			}
		}
		#endregion

		#region ThuVienMuonSachEntityData class
		/// <summary>
		/// This class holds the column values and the state of a <see cref="ThuVienMuonSach"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		protected internal class ThuVienMuonSachEntityData : ICloneable
		{
			#region Variable Declarations
			public System.Int32 Id = 0;
			public System.String MaSinhVien = string.Empty;
			public System.DateTime NgayMuon = DateTime.MinValue;
			public System.DateTime NgayHen = DateTime.MinValue;
			#endregion

			#region Clone Methods

			/// <summary>
			/// Clones ThuVienMuonSachBase.ThuVienMuonSachEntityData object.
			/// </summary>
			public object Clone()
			{
				ThuVienMuonSachBase.ThuVienMuonSachEntityData _tmp = new ThuVienMuonSachBase.ThuVienMuonSachEntityData();
				_tmp.Id = Id;
				_tmp.MaSinhVien = MaSinhVien;
				_tmp.NgayMuon = NgayMuon;
				_tmp.NgayHen = NgayHen;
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
