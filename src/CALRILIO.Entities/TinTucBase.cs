#region Using directives

using System;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Globalization;
using System.Text;
using CALRILIO.Entities.Validation;


using CALRILIO.Entities;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// This class is the base class for the <see cref="TinTuc"/>
	/// object.  This class provides the basic implementation of the 
	/// properties and methods necessary for cache management and
	///  child entity loading in the derived class.  
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	[DataObject]
	public abstract class TinTucBase : EntityBase, CALRILIO.Entities.ITinTuc, CALRILIO.Entities.IEntityId<TinTucKey>, System.IComparable, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable
	{

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TinTucBase"/>.
		/// </summary>
		public TinTucBase()
		{
			// Starts with default data in state Added and no edit snapshot.
			entityData = new TinTucEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TinTucBase"/> class.
		/// </summary>
		/// <param name="_idLoaiTinTuc">The id loai tin tuc.</param>
		/// <param name="_idSubTinTuc">The id sub tin tuc.</param>
		/// <param name="_tieuDe">The tieu de.</param>
		/// <param name="_tomTat">The tom tat.</param>
		/// <param name="_noiDung">The noi dung.</param>
		/// <param name="_anhDaiDien">The anh dai dien.</param>
		/// <param name="_linkTai">The link tai.</param>
		/// <param name="_trangThaiLinkTai">The trang thai link tai.</param>
		/// <param name="_tag">The tag.</param>
		/// <param name="_luotXem">The luot xem.</param>
		/// <param name="_idThanhVien">The id thanh vien.</param>
		/// <param name="_ngayCapNhat">The ngay cap nhat.</param>
		/// <param name="_trangThai">The trang thai.</param>
		public TinTucBase( int _idLoaiTinTuc, int _idSubTinTuc, string _tieuDe, string _tomTat, string _noiDung, string _anhDaiDien, string _linkTai, bool _trangThaiLinkTai, string _tag, int _luotXem, int _idThanhVien, System.DateTime _ngayCapNhat, bool _trangThai )
		{
			entityData = new TinTucEntityData();
			backupData = null;
		
			// These setters run while the state is Added, so it stays Added. No handlers can be
			// attached yet, so no column events reach anyone.
			this.IdLoaiTinTuc = _idLoaiTinTuc;
			this.IdSubTinTuc = _idSubTinTuc;
			this.TieuDe = _tieuDe;
			this.TomTat = _tomTat;
			this.NoiDung = _noiDung;
			this.AnhDaiDien = _anhDaiDien;
			this.LinkTai = _linkTai;
			this.TrangThaiLinkTai = _trangThaiLinkTai;
			this.Tag = _tag;
			this.LuotXem = _luotXem;
			this.IdThanhVien = _idThanhVien;
			this.NgayCapNhat = _ngayCapNhat;
			this.TrangThai = _trangThai;
		}
		#endregion
		
		#region CreateClassObject
		/// <summary>
		/// Create method to create new TinTuc
		/// </summary>
		/// <param name="_idLoaiTinTuc">The id loai tin tuc.</param>
		/// <param name="_idSubTinTuc">The id sub tin tuc.</param>
		/// <param name="_tieuDe">The tieu de.</param>
		/// <param name="_tomTat">The tom tat.</param>
		/// <param name="_noiDung">The noi dung.</param>
		/// <param name="_anhDaiDien">The anh dai dien.</param>
		/// <param name="_linkTai">The link tai.</param>
		/// <param name="_trangThaiLinkTai">The trang thai link tai.</param>
		/// <param name="_tag">The tag.</param>
		/// <param name="_luotXem">The luot xem.</param>
		/// <param name="_idThanhVien">The id thanh vien.</param>
		/// <param name="_ngayCapNhat">The ngay cap nhat.</param>
		/// <param name="_trangThai">The trang thai.</param>
		/// <returns>An instance of TinTuc.</returns>
		public static TinTuc CreateTinTuc(int _idLoaiTinTuc, int _idSubTinTuc, string _tieuDe, string _tomTat, string _noiDung, string _anhDaiDien, string _linkTai, bool _trangThaiLinkTai, string _tag, int _luotXem, int _idThanhVien, System.DateTime _ngayCapNhat, bool _trangThai)
		{
		
			// Uses the public setters, so the same validation and events apply as for any later
			// change. Id is not set and remains 0.
			TinTuc newTinTuc = new TinTuc();
			
			newTinTuc.IdLoaiTinTuc = _idLoaiTinTuc;
			newTinTuc.IdSubTinTuc = _idSubTinTuc;
			newTinTuc.TieuDe = _tieuDe;
			newTinTuc.TomTat = _tomTat;
			newTinTuc.NoiDung = _noiDung;
			newTinTuc.AnhDaiDien = _anhDaiDien;
			newTinTuc.LinkTai = _linkTai;
			newTinTuc.TrangThaiLinkTai = _trangThaiLinkTai;
			newTinTuc.Tag = _tag;
			newTinTuc.LuotXem = _luotXem;
			newTinTuc.IdThanhVien = _idThanhVien;
			newTinTuc.NgayCapNhat = _ngayCapNhat;
			newTinTuc.TrangThai = _trangThai;
			
			return newTinTuc;
		}
		#endregion
	
		#region Properties
			
		/// <value>This type is int.</value>
		[Description("")]		
		[Bindable(true)]
		[DataObjectField(true, true, false)]
		[ReadOnly(false)]
		public virtual int Id
		{
			get { return entityData.Id; }

			set
			{
				if (entityData.Id == value)
					return;

				// Each setter runs in the same order: it returns early when the value is equal, so
				// no event fires and the state does not change. It raises ColumnChanging with the
				// old value, stores the new value, moves Unchanged to Changed while leaving Added
				// and other states alone, and then raises ColumnChanged and PropertyChanged with
				// the new value.
				OnColumnChanging(TinTucColumn.Id, entityData.Id);

				entityData.Id = value;
				
				// Update the EntityId property.
				this.EntityId.Id = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TinTucColumn.Id, entityData.Id);
				OnPropertyChanged("Id");
			}
		}

		/// <value>This type is int.</value>
		[DataObjectField(false, false, false)]
		[Bindable(true)]
		[Description("")]
		public virtual int IdLoaiTinTuc
		{
			get { return entityData.IdLoaiTinTuc; }

			set
			{
				if (entityData.IdLoaiTinTuc == value)
					return;

				OnColumnChanging(TinTucColumn.IdLoaiTinTuc, entityData.IdLoaiTinTuc);

				entityData.IdLoaiTinTuc = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TinTucColumn.IdLoaiTinTuc, entityData.IdLoaiTinTuc);
				OnPropertyChanged("IdLoaiTinTuc");
			}
		}

		/// <value>This type is int.</value>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(true)]
		public virtual int IdSubTinTuc
		{
			get { return entityData.IdSubTinTuc; }

			set
			{
				if (entityData.IdSubTinTuc == value)
					return;

				OnColumnChanging(TinTucColumn.IdSubTinTuc, entityData.IdSubTinTuc);

				entityData.IdSubTinTuc = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TinTucColumn.IdSubTinTuc, entityData.IdSubTinTuc);
				OnPropertyChanged("IdSubTinTuc");
			}
		}

		/// <value>This type is nvarchar(200).</value>
		[DataObjectField(false, false, false, 200)]
		[Description("")]
		[Bindable(true)]
		public virtual string TieuDe
		{
			get { return entityData.TieuDe; }

			set
			{
				if (entityData.TieuDe == value)
					return;

				OnColumnChanging(TinTucColumn.TieuDe, entityData.TieuDe);

				entityData.TieuDe = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TinTucColumn.TieuDe, entityData.TieuDe);
				OnPropertyChanged("TieuDe");
			}
		}

		/// <value>This type is nvarchar(300).</value>
		[DataObjectField(false, false, false, 300)]
		[Bindable(true)]
		[Description("")]
		public virtual string TomTat
		{
			get { return entityData.TomTat; }

			set
			{
				if (entityData.TomTat == value)
					return;

				OnColumnChanging(TinTucColumn.TomTat, entityData.TomTat);

				entityData.TomTat = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TinTucColumn.TomTat, entityData.TomTat);
				OnPropertyChanged("TomTat");
			}
		}

		/// <value>This type is nvarchar.</value>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(true)]
		public virtual string NoiDung
		{
			get { return entityData.NoiDung; }

			set
			{
				if (entityData.NoiDung == value)
					return;

				OnColumnChanging(TinTucColumn.NoiDung, entityData.NoiDung);

				entityData.NoiDung = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TinTucColumn.NoiDung, entityData.NoiDung);
				OnPropertyChanged("NoiDung");
			}
		}

		/// <value>This type is nvarchar(200).</value>
		[DataObjectField(false, false, true, 200)]
		[Bindable(true)]
		[Description("")]
		public virtual string AnhDaiDien
		{
			get { return entityData.AnhDaiDien; }

			set
			{
				if (entityData.AnhDaiDien == value)
					return;

				OnColumnChanging(TinTucColumn.AnhDaiDien, entityData.AnhDaiDien);

				entityData.AnhDaiDien = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TinTucColumn.AnhDaiDien, entityData.AnhDaiDien);
				OnPropertyChanged("AnhDaiDien");
			}
		}

		/// <value>This type is nvarchar(200).</value>
		[DataObjectField(false, false, true, 200)]
		[Bindable(true)]
		[Description("")]
		public virtual string LinkTai
		{
			get { return entityData.LinkTai; }

			set
			{
				if (entityData.LinkTai == value)
					return;

				OnColumnChanging(TinTucColumn.LinkTai, entityData.LinkTai);

				entityData.LinkTai = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TinTucColumn.LinkTai, entityData.LinkTai);
				OnPropertyChanged("LinkTai");
			}
		}

		/// <value>This type is bit.</value>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(true)]
		public virtual bool TrangThaiLinkTai
		{
			get { return entityData.TrangThaiLinkTai; }

			set
			{
				if (entityData.TrangThaiLinkTai == value)
					return;

				OnColumnChanging(TinTucColumn.TrangThaiLinkTai, entityData.TrangThaiLinkTai);

				entityData.TrangThaiLinkTai = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TinTucColumn.TrangThaiLinkTai, entityData.TrangThaiLinkTai);
				OnPropertyChanged("TrangThaiLinkTai");
			}
		}

		/// <value>This type is nvarchar(200).</value>
		[DataObjectField(false, false, true, 200)]
		[Description("")]
		[Bindable(true)]
		public virtual string Tag
		{
			get { return entityData.Tag; }

			set
			{
				if (entityData.Tag == value)
					return;

				OnColumnChanging(TinTucColumn.Tag, entityData.Tag);

				entityData.Tag = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TinTucColumn.Tag, entityData.Tag);
				OnPropertyChanged("Tag");
			}
		}

		/// <value>This type is int.</value>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(true)]
		public virtual int LuotXem
		{
			get { return entityData.LuotXem; }

			set
			{
				if (entityData.LuotXem == value)
					return;

				OnColumnChanging(TinTucColumn.LuotXem, entityData.LuotXem);

				entityData.LuotXem = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TinTucColumn.LuotXem, entityData.LuotXem);
				OnPropertyChanged("LuotXem");
			}
		}

		/// <value>This type is int.</value>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(true)]
		public virtual int IdThanhVien
		{
			get { return entityData.IdThanhVien; }

			set
			{
				if (entityData.IdThanhVien == value)
					return;

				OnColumnChanging(TinTucColumn.IdThanhVien, entityData.IdThanhVien);

				entityData.IdThanhVien = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TinTucColumn.IdThanhVien, entityData.IdThanhVien);
				OnPropertyChanged("IdThanhVien");
			}
		}

		/// <value>This type is datetime.</value>
		[DataObjectField(false, false, false)]
		[Bindable(true)]
		[Description("")]
		public virtual System.DateTime NgayCapNhat
		{
			get { return entityData.NgayCapNhat; }

			set
			{
				if (entityData.NgayCapNhat == value)
					return;

				OnColumnChanging(TinTucColumn.NgayCapNhat, entityData.NgayCapNhat);

				entityData.NgayCapNhat = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TinTucColumn.NgayCapNhat, entityData.NgayCapNhat);
				OnPropertyChanged("NgayCapNhat");
			}
		}

		/// <value>This type is bit.</value>
		[DataObjectField(false, false, false)]
		[Bindable(true)]
		[Description("")]
		public virtual bool TrangThai
		{
			get { return entityData.TrangThai; }

			set
			{
				if (entityData.TrangThai == value)
					return;

				OnColumnChanging(TinTucColumn.TrangThai, entityData.TrangThai);

				entityData.TrangThai = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TinTucColumn.TrangThai, entityData.TrangThai);
				OnPropertyChanged("TrangThai");
			}
		}
 
		[Bindable(true)]
		[Browsable(false), XmlIgnore()]
		public virtual LoaiTinTuc IdLoaiTinTucSource
		{
			get { return entityData.IdLoaiTinTucSource; }
			set { entityData.IdLoaiTinTucSource = value; }
		}
		[Bindable(true)]
		[Browsable(false), XmlIgnore()]
		public virtual SubTinTuc IdSubTinTucSource
		{
			get { return entityData.IdSubTinTucSource; }
			set { entityData.IdSubTinTucSource = value; }
		}
		[Bindable(true)]
		[Browsable(false), XmlIgnore()]
		public virtual ThanhVien IdThanhVienSource
		{
			get { return entityData.IdThanhVienSource; }
			set { entityData.IdThanhVienSource = value; }
		}
		#endregion
	
		#region Validation in partial class
		
		/// <summary>
		/// Add the validation rule.
		/// </summary>
		protected override void AddValidationRules()
		{
			// The length limits match the column sizes: 200 for TieuDe, AnhDaiDien, LinkTai and
			// Tag, and 300 for TomTat. NoiDung is nvarchar without a size, so it gets only the
			// NotNull rule.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("TieuDe", "Tieu De"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TieuDe", "Tieu De", 200));
			
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("TomTat", "Tom Tat"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TomTat", "Tom Tat", 300));
			
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoiDung", "Noi Dung"));
			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("AnhDaiDien", "Anh Dai Dien", 200));
			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("LinkTai", "Link Tai", 200));
			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Tag", "Tag", 200));
		}		
		#endregion
		
		#region TableMetadata Property
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			get	{ return "TinTuc"; }
		}
		
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			// A new array is built on each read, so changing it affects no other caller.
			get { return new string[] {
			"Id",
			"IdLoaiTinTuc",
			"IdSubTinTuc",
			"TieuDe",
			"TomTat",
			"NoiDung",
			"AnhDaiDien",
			"LinkTai",
			"TrangThaiLinkTai",
			"Tag",
			"LuotXem",
			"IdThanhVien",
			"NgayCapNhat",
			"TrangThai"}; }
		}
		#endregion
		
		#region AddNewEventHandler
		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// Fires when adding a new entity is cancelled.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				// The handler is read into a local once, so a handler that unsubscribes between
				// the null check and the call cannot cause a null call.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (null != handler) handler(this, EventArgs.Empty);
			}
		}
		#endregion
		#region IEditableObject members
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Only the first BeginEdit takes a snapshot. Later calls inside the same edit are
				// ignored, so CancelEdit always returns to the state before the outer edit began,
				// EntityState included.
				this.backupData = entityData.Clone() as TinTucEntityData;
				inTxn = true;
			}
		}


		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The restored data comes from entityData.Clone(), which copies the related Source
				// entities. After a cancel, the Source properties hold those copies, not the
				// instances that were set before the edit.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;

				// A row added through binding and then cancelled is taken out of its parent
				// collection.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((TinTuc)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				
				// A new row that is dirty becomes Added. An existing Unchanged row becomes
				// Changed, and Added or other states are kept.
				if ( IsDirty )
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
				// Cleared whether or not the row was dirty, so a later cancel never removes a row
				// that has already been committed.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region Parent
		[Browsable(false), XmlIgnore()]
		public override Object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				// Any value that is not a TList<TinTuc> is stored as null.
				this.parentCollection = value as TList<TinTuc>;
			}
		}
		
		private void OnEntityChanged()
		{
			// No notification reaches the parent collection while an edit is open or events are
			// suppressed. A grid edit does not report each field as it changes.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as TinTuc);
			}
		}
		#endregion
		
		#region Copy Methods
		/// <summary>
		/// Returns a copy of the current entity that is flagged as New.
		///</summary>
		///<returns>A copy of the current entity that is flagged as New.</returns> 	
		protected virtual TinTuc Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			TinTuc newTinTuc = new TinTuc();
			
			
			// The copy is registered before related entities are copied, so a chain of references
			// that leads back to this article resolves to this copy instead of copying again.
			// Hashtable.Add throws if the dictionary already holds this entity, so callers must
			// not pass one that does.
			existingCopies.Add(this, newTinTuc);

			// Turns off column events on the copy so the property copies below raise no
			// ColumnChanging or ColumnChanged and reach no parent collection.
			newTinTuc.SuppressEntityEvents = true;
			
				newTinTuc.Id = this.Id;
			
				newTinTuc.IdLoaiTinTuc = this.IdLoaiTinTuc;
			
				newTinTuc.IdSubTinTuc = this.IdSubTinTuc;
			
				newTinTuc.TieuDe = this.TieuDe;
			
				newTinTuc.TomTat = this.TomTat;
			
				newTinTuc.NoiDung = this.NoiDung;
			
				newTinTuc.AnhDaiDien = this.AnhDaiDien;
			
				newTinTuc.LinkTai = this.LinkTai;
			
				newTinTuc.TrangThaiLinkTai = this.TrangThaiLinkTai;
			
				newTinTuc.Tag = this.Tag;
			
				newTinTuc.LuotXem = this.LuotXem;
			
				newTinTuc.IdThanhVien = this.IdThanhVien;
			
				newTinTuc.NgayCapNhat = this.NgayCapNhat;
			
				newTinTuc.TrangThai = this.TrangThai;
			if (this.IdLoaiTinTucSource != null && existingCopies.Contains(this.IdLoaiTinTucSource))
				newTinTuc.IdLoaiTinTucSource = existingCopies[this.IdLoaiTinTucSource] as LoaiTinTuc;
			else
				newTinTuc.IdLoaiTinTucSource = MakeCopyOf(this.IdLoaiTinTucSource, existingCopies) as LoaiTinTuc;
			
			if (this.IdSubTinTucSource != null && existingCopies.Contains(this.IdSubTinTucSource))
				newTinTuc.IdSubTinTucSource = existingCopies[this.IdSubTinTucSource] as SubTinTuc;
			else
				newTinTuc.IdSubTinTucSource = MakeCopyOf(this.IdSubTinTucSource, existingCopies) as SubTinTuc;
			
			if (this.IdThanhVienSource != null && existingCopies.Contains(this.IdThanhVienSource))
				newTinTuc.IdThanhVienSource = existingCopies[this.IdThanhVienSource] as ThanhVien;
			else
				newTinTuc.IdThanhVienSource = MakeCopyOf(this.IdThanhVienSource, existingCopies) as ThanhVien;
		
			// The state is copied last. A new TinTuc starts as Added and the setters above leave
			// Added alone, so without this line every copy would be Added. With it, the copy
			// carries this entity's state.
			newTinTuc.EntityState = this.EntityState;

			newTinTuc.SuppressEntityEvents = false;
			
			return newTinTuc;
		}
		
		/// <summary>
		/// Returns a copy of the current entity that is flagged as New.
		///</summary>
		///<returns>A copy of the current entity that is flagged as New.</returns> 	
		public virtual TinTuc Copy()
		{
			return this.Copy(null);
		}


		#endregion

		#region ICloneableEx Members

		/// <summary>
		/// Returns a copy of the current entity.
		/// </summary>
		public object Clone()
		{
			// Starts from a fresh dictionary, so no earlier copies are reused.
			return this.Copy(null);
		}

		// This is another cloning method that can be used with it's own existing copies parameter.
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		#endregion
		#region Make Copy of Methods
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;

			// null yields null. Anything that does not implement ICloneable throws
			// NotSupportedException.
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;

			// ICloneableEx is preferred so that the shared dictionary carries through and already
			// copied entities are reused. A plain ICloneable gets no dictionary. null yields null,
			// and any other type throws NotSupportedException.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		#endregion

		#region Deep Copy Methods
		/// <summary>
		/// Creates a deep copy of the current TinTuc entity.
		/// </summary>
		/// <returns>TinTuc</returns>
		public virtual TinTuc DeepCopy()
		{
			return EntityHelper.Clone<TinTuc>(this as TinTuc);
		}
		#endregion

#region IRevertibleChangeTracking Members

		///<summary>
		/// Reverts all changes made to the entity since either it was created or the last time <see cref="AcceptChanges"/> was called.
		///</summary>
		public override void CancelChanges()
		{
			// Any open edit is cancelled first. Otherwise a later EndEdit or CancelEdit would act
			// on data that this method has already replaced.
			IEditableObject obj = (IEditableObject)this;
			obj.CancelEdit();
			
			entityData = null;
			
			if (_originalData != null)
			{
				// Returns to the snapshot from the last AcceptChanges. If AcceptChanges never ran,
				// the data falls back to the defaults: Id 0, empty required strings, null optional
				// strings, NgayCapNhat at DateTime.MinValue and state Added.
				entityData = _originalData.Clone() as TinTucEntityData;
			}
			else
			{
				entityData = new TinTucEntityData();
			}
		}
		
		/// <summary>
		/// Resets the tracking changes.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, so whatever the base call sets, including
			// EntityState, which lives in entityData, is captured in the snapshot.
			base.AcceptChanges();
			
			_originalData = null;
			_originalData = entityData.Clone() as TinTucEntityData;
		}

		/// <summary>
		/// Determines whether the specified column value has changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TinTucColumn column)
		{
			// This compares against the snapshot from AcceptChanges, so AcceptChanges must have
			// run before this is called. Strings compare by value, and null differs from an empty
			// string. A column not listed here reports false.
			switch (column)
			{
				case TinTucColumn.Id:
					return (entityData.Id != _originalData.Id);
				case TinTucColumn.IdLoaiTinTuc:
					return (entityData.IdLoaiTinTuc != _originalData.IdLoaiTinTuc);
				case TinTucColumn.IdSubTinTuc:
					return (entityData.IdSubTinTuc != _originalData.IdSubTinTuc);
				case TinTucColumn.TieuDe:
					return (entityData.TieuDe != _originalData.TieuDe);
				case TinTucColumn.TomTat:
					return (entityData.TomTat != _originalData.TomTat);
				case TinTucColumn.NoiDung:
					return (entityData.NoiDung != _originalData.NoiDung);
				case TinTucColumn.AnhDaiDien:
					return (entityData.AnhDaiDien != _originalData.AnhDaiDien);
				case TinTucColumn.LinkTai:
					return (entityData.LinkTai != _originalData.LinkTai);
				case TinTucColumn.TrangThaiLinkTai:
					return (entityData.TrangThaiLinkTai != _originalData.TrangThaiLinkTai);
				case TinTucColumn.Tag:
					return (entityData.Tag != _originalData.Tag);
				case TinTucColumn.LuotXem:
					return (entityData.LuotXem != _originalData.LuotXem);
				case TinTucColumn.IdThanhVien:
					return (entityData.IdThanhVien != _originalData.IdThanhVien);
				case TinTucColumn.NgayCapNhat:
					return (entityData.NgayCapNhat != _originalData.NgayCapNhat);
				case TinTucColumn.TrangThai:
					return (entityData.TrangThai != _originalData.TrangThai);
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the the data was modified.
		/// </summary>
		/// <returns>
		/// <c>true</c> if this instance has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			// Checks the same fourteen columns as IsPropertyChanged, against the same snapshot.
			// The Source references and EntityState are not compared.
			bool hasDataChanged = false;
			
			hasDataChanged = hasDataChanged || (entityData.Id != _originalData.Id);
			hasDataChanged = hasDataChanged || (entityData.IdLoaiTinTuc != _originalData.IdLoaiTinTuc);
			hasDataChanged = hasDataChanged || (entityData.IdSubTinTuc != _originalData.IdSubTinTuc);
			hasDataChanged = hasDataChanged || (entityData.TieuDe != _originalData.TieuDe);
			hasDataChanged = hasDataChanged || (entityData.TomTat != _originalData.TomTat);
			hasDataChanged = hasDataChanged || (entityData.NoiDung != _originalData.NoiDung);
			hasDataChanged = hasDataChanged || (entityData.AnhDaiDien != _originalData.AnhDaiDien);
			hasDataChanged = hasDataChanged || (entityData.LinkTai != _originalData.LinkTai);
			hasDataChanged = hasDataChanged || (entityData.TrangThaiLinkTai != _originalData.TrangThaiLinkTai);
			hasDataChanged = hasDataChanged || (entityData.Tag != _originalData.Tag);
			hasDataChanged = hasDataChanged || (entityData.LuotXem != _originalData.LuotXem);
			hasDataChanged = hasDataChanged || (entityData.IdThanhVien != _originalData.IdThanhVien);
			hasDataChanged = hasDataChanged || (entityData.NgayCapNhat != _originalData.NgayCapNhat);
			hasDataChanged = hasDataChanged || (entityData.TrangThai != _originalData.TrangThai);
			return hasDataChanged;
		}

		/// <summary>
		/// Gets the original entity.
		/// </summary>
		/// <returns>TinTuc</returns>
		public TinTuc GetOriginalEntity()
		{			
			// CreateTinTuc takes no Id. The rebuilt entity therefore has Id 0 and state Added,
			// whatever the original row held. Without a snapshot, the result is a copy of the
			// current data instead.
			if (_originalData != null)
				return TinTuc.CreateTinTuc(_originalData.IdLoaiTinTuc, _originalData.IdSubTinTuc, _originalData.TieuDe, _originalData.TomTat, _originalData.NoiDung, _originalData.AnhDaiDien, _originalData.LinkTai, _originalData.TrangThaiLinkTai, _originalData.Tag, _originalData.LuotXem, _originalData.IdThanhVien, _originalData.NgayCapNhat, _originalData.TrangThai);
			else
				return this.Clone() as TinTuc;
		}
#endregion

#region IComparable Members
		/// <summary>
		/// Indicates whether the current entity is equal to another entity of the same type.
		/// </summary>
		/// <param name="Object1">The Object1.</param>
		/// <returns>
		/// <c>true</c> the entity object are equal; otherwise <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
  			// Any TinTucBase, derived types included, is compared field by field. DBNull compares
  			// as not equal.
  			if (Object1 == null || Object1 == DBNull.Value || !(Object1 is TinTucBase))
			{
				return false;
			}
			return TinTucBase.ValueEquals(this, (TinTucBase)Object1);
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"></see>.
		/// </returns>
		public override int GetHashCode()
		{
		
			// The hash is the XOR of every column, so it changes whenever any field changes. Do
			// not change an article while it is a key in a hashed collection. Null optional
			// strings hash as empty strings: null and "" hash alike even though Equals treats them
			// as different.
			return this.Id.GetHashCode() ^ this.IdLoaiTinTuc.GetHashCode() ^ this.IdSubTinTuc.GetHashCode() ^ this.TieuDe.GetHashCode() ^ this.TomTat.GetHashCode() ^ this.NoiDung.GetHashCode() ^ 
					((AnhDaiDien == null)?string.Empty:AnhDaiDien.ToString()).GetHashCode() ^ 
					((LinkTai == null)?string.Empty:LinkTai.ToString()).GetHashCode() ^ 
					this.TrangThaiLinkTai.GetHashCode() ^ 
					((Tag == null)?string.Empty:Tag.ToString()).GetHashCode() ^ 
					this.LuotXem.GetHashCode() ^ 
					this.IdThanhVien.GetHashCode() ^ 
					this.NgayCapNhat.GetHashCode() ^ 
					this.TrangThai.GetHashCode();
		}

		/// <summary>
		/// Indicates whether the current entity is equal to another entity of the same type.
		/// </summary>
		/// <param name="toObject">The to object.</param>
		/// <returns>
		/// <c>true</c> the entity object are equal; otherwise <c>false</c>.
		/// </returns>
		public virtual bool Equals(TinTucBase toObject)
		{
			if (toObject == null)
			{
				return false;
			}
			return TinTucBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether the specified entities are equal.
		/// </summary>
		/// <param name="Object1">The object1.</param>
		/// <param name="Object2">The object2.</param>
		/// <returns>
		/// 	<c>true</c> if the specified entities are equal; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(TinTucBase Object1, TinTucBase Object2)
		{
			bool equalObjects = true;
			// Two nulls are equal, and exactly one null is not. After that, every column is
			// checked, including Id, so two rows with the same content but different Ids are not
			// equal.
			if ((Object1 == null) && (Object2 == null))
			{
				return true;
			}
			if ((Object1 == null) || (Object2 == null))
			{
				return false;
			}
			
			if (Object1.Id != Object2.Id) equalObjects = false;
			if (Object1.IdLoaiTinTuc != Object2.IdLoaiTinTuc) equalObjects = false;
			if (Object1.IdSubTinTuc != Object2.IdSubTinTuc) equalObjects = false;
			if (Object1.TieuDe != Object2.TieuDe) equalObjects = false;
			if (Object1.TomTat != Object2.TomTat) equalObjects = false;
			if (Object1.NoiDung != Object2.NoiDung) equalObjects = false;
			// This comes out the same as a plain != comparison: two nulls are equal, and null
			// against any string, even an empty one, is not.
			if (Object1.AnhDaiDien != null && Object2.AnhDaiDien!= null)
			{
				if (Object1.AnhDaiDien != Object2.AnhDaiDien) equalObjects = false;
			}
			else if (!(Object1.AnhDaiDien == null && Object2.AnhDaiDien== null))
			{
				equalObjects = false;
			}
				
			if (Object1.LinkTai != null && Object2.LinkTai!= null)
			{
				if (Object1.LinkTai != Object2.LinkTai) equalObjects = false;
			}
			else if (!(Object1.LinkTai == null && Object2.LinkTai== null))
			{
				equalObjects = false;
			}
				
			if (Object1.TrangThaiLinkTai != Object2.TrangThaiLinkTai) equalObjects = false;
			if (Object1.Tag != null && Object2.Tag!= null)
			{
				if (Object1.Tag != Object2.Tag) equalObjects = false;
			}
			else if (!(Object1.Tag == null && Object2.Tag== null))
			{
				equalObjects = false;
			}
				
			if (Object1.LuotXem != Object2.LuotXem) equalObjects = false;
			if (Object1.IdThanhVien != Object2.IdThanhVien) equalObjects = false;
			if (Object1.NgayCapNhat != Object2.NgayCapNhat) equalObjects = false;
			if (Object1.TrangThai != Object2.TrangThai) equalObjects = false;
					
			return equalObjects;
		}
		#endregion
		
		#region CompareTo
		///<summary>
		/// Perform a comparison between obj and current entity.
		///</summary>
		///<returns>A signed number indicating the relative values of this instance and the obj parameter..</returns>
		public virtual int CompareTo(object obj)
		{
			throw new NotImplementedException();
		}
		#endregion
		
		#region IComponent Members
		/// <summary>
		/// Gets or sets the site.
		/// </summary>
		/// <value>The site.</value>
		[Browsable(false)]
		[XmlIgnore()]
		[SoapIgnore()]
		public ISite Site {get { return _site; } set {_site = value; }}
		private ISite _site = null;
		#endregion

		#region IDisposable Members
		/// <summary>
		/// Occurs when the entity is disposed by a call to Dispose().
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by this entity.
		/// </summary>
		public virtual void Dispose()
		{
			// Cleared before Disposed is raised, so handlers already see the entity detached from
			// its collection.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
        				
		/// <summary>
		/// Releases the unmanaged resources used by this entity and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">
		/// If true, this method releases all resources held by any managed objects that 
		/// this entity references.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{	
			if (disposing)
			{
				// Invokes the delegates.
				EventHandler handler = Disposed;
				// Disposed is raised only on the disposing path.
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}

		#endregion
		#region IEntityId<TinTucKey> Members
		
		/// <summary>
		/// An object representing the id of the current entity.
		/// </summary>
		[XmlIgnore]
		public virtual TinTucKey EntityId
		{
			get
			{
				if ( _entityId == null )
				{
					// The key is created on first read and bound to this entity. Setting a key
					// rebinds it to this entity; setting null makes the next read build a new one.
					_entityId = new TinTucKey(this);
				}

				return _entityId;
			}
			
			set
			{
				if ( value != null )
				{
					value.Entity = this;
				}

				_entityId = value;
			}
		}
		private TinTucKey _entityId;
		#endregion
		#region EntityState
		/// <summary>
		/// Gets the entity state.
		/// </summary>
		/// <value>The entity state.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState 
		{ 
			// The state is stored inside the data object. Every swap of entityData, such as in
			// CancelEdit or CancelChanges, also swaps the state.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		#endregion
		#region TableData Class
		/// <summary>
		/// Wrapper class for the data in <see cref="TinTucBase"/> that
		/// can be serialized.
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TinTucEntityData : ICloneable, ICloneableEx
		{
		/// <summary>
		/// The id.
		/// </summary>
		public int Id;
		
		[Browsable(false), XmlIgnore()]
		public virtual LoaiTinTuc IdLoaiTinTucSource
		{
			get { return _idLoaiTinTucSource; }
			set { _idLoaiTinTucSource = value; }
		}
		
		[Browsable(false), XmlIgnore()]
		public virtual SubTinTuc IdSubTinTucSource
		{
			get { return _idSubTinTucSource; }
			set { _idSubTinTucSource = value; }
		}
		
		[Browsable(false), XmlIgnore()]
		public virtual ThanhVien IdThanhVienSource
		{
			get { return _idThanhVienSource; }
			set { _idThanhVienSource = value; }
		}

		/// <summary>
		/// Clones the current data.
		/// </summary>
		/// <returns>A strongly typed <see cref="System.Object"/> instance.</returns>
		public object Clone()
		{
			TinTucEntityData cloneData = new TinTucEntityData();
		
			cloneData.Id = this.Id;
		
			cloneData.IdLoaiTinTuc = this.IdLoaiTinTuc;
		
			cloneData.IdSubTinTuc = this.IdSubTinTuc;
		
			cloneData.TieuDe = this.TieuDe;
		
			cloneData.TomTat = this.TomTat;
		
			cloneData.NoiDung = this.NoiDung;
		
			cloneData.AnhDaiDien = this.AnhDaiDien;
		
			cloneData.LinkTai = this.LinkTai;
		
			cloneData.TrangThaiLinkTai = this.TrangThaiLinkTai;
		
			cloneData.Tag = this.Tag;
		
			cloneData.LuotXem = this.LuotXem;
		
			cloneData.IdThanhVien = this.IdThanhVien;
		
			cloneData.NgayCapNhat = this.NgayCapNhat;
		
			cloneData.TrangThai = this.TrangThai;
 
			// The related entities are copied without a shared dictionary. Each call produces
			// independent copies, and an entity that is reached twice is copied twice.
			if (this.IdLoaiTinTucSource != null)
				cloneData.IdLoaiTinTucSource = TinTucBase.MakeCopyOf(this.IdLoaiTinTucSource) as LoaiTinTuc;
			if (this.IdSubTinTucSource != null)
				cloneData.IdSubTinTucSource = TinTucBase.MakeCopyOf(this.IdSubTinTucSource) as SubTinTuc;
			if (this.IdThanhVienSource != null)
				cloneData.IdThanhVienSource = TinTucBase.MakeCopyOf(this.IdThanhVienSource) as ThanhVien;
			
			cloneData.EntityState = this.EntityState;
			return cloneData;
		}
		
		/// <summary>
		/// Clones the specified existing copies.
		/// </summary>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns>A strongly typed <see cref="TinTucEntityData"/> instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			// Unlike the entity Copy, the data object does not register itself in the dictionary.
			// Only related entities are looked up and added through their own Clone.
			if (existingCopies == null)
				existingCopies = new Hashtable();
			
			TinTucEntityData cloneData = new TinTucEntityData();

			cloneData.Id = this.Id;
		
			cloneData.IdLoaiTinTuc = this.IdLoaiTinTuc;
		
			cloneData.IdSubTinTuc = this.IdSubTinTuc;
		
			cloneData.TieuDe = this.TieuDe;
		
			cloneData.TomTat = this.TomTat;
		
			cloneData.NoiDung = this.NoiDung;
		
			cloneData.AnhDaiDien = this.AnhDaiDien;
		
			cloneData.LinkTai = this.LinkTai;
		
			cloneData.TrangThaiLinkTai = this.TrangThaiLinkTai;
		
			cloneData.Tag = this.Tag;
		
			cloneData.LuotXem = this.LuotXem;
		
			cloneData.IdThanhVien = this.IdThanhVien;
		
			cloneData.NgayCapNhat = this.NgayCapNhat;
		
			cloneData.TrangThai = this.TrangThai;
 
			if (this.IdLoaiTinTucSource != null && existingCopies.Contains(this.IdLoaiTinTucSource)) 
				cloneData.IdLoaiTinTucSource = existingCopies[this.IdLoaiTinTucSource] as LoaiTinTuc;
			else
				cloneData.IdLoaiTinTucSource = TinTucBase.MakeCopyOf(this.IdLoaiTinTucSource, existingCopies) as LoaiTinTuc;
			
			if (this.IdSubTinTucSource != null && existingCopies.Contains(this.IdSubTinTucSource)) 
				cloneData.IdSubTinTucSource = existingCopies[this.IdSubTinTucSource] as SubTinTuc;
			else
				cloneData.IdSubTinTucSource = TinTucBase.MakeCopyOf(this.IdSubTinTucSource, existingCopies) as SubTinTuc;
			
			if (this.IdThanhVienSource != null && existingCopies.Contains(this.IdThanhVienSource)) 
				cloneData.IdThanhVienSource = existingCopies[this.IdThanhVienSource] as ThanhVien;
			else
				cloneData.IdThanhVienSource = TinTucBase.MakeCopyOf(this.IdThanhVienSource, existingCopies) as ThanhVien;

			cloneData.EntityState = this.EntityState;
			return cloneData;
		}
		
		/// <summary>
		/// Gets or sets the state of the entity.
		/// </summary>
		/// <value>The state of the entity.</value>
		[Browsable(false),XmlIgnore()]
		public EntityState EntityState { get { return currentEntityState; } set { currentEntityState = value; } }

		
		/// <summary>
		/// A new data object starts as Added, so constructors and CreateTinTuc yield Added
		/// entities, and their property sets leave that state unchanged.
		/// </summary>
		private EntityState currentEntityState = EntityState.Added;		
		public int IdLoaiTinTuc = 0;
				
		public int IdSubTinTuc = 0;
				
		/// <summary>
		/// The required text columns start empty, not null, which matches the NotNull rules. The
		/// nullable columns, AnhDaiDien, LinkTai and Tag, start as null.
		/// </summary>
		public string TieuDe = string.Empty;
				
		public string TomTat = string.Empty;
				
		public string NoiDung = string.Empty;
				
		public string AnhDaiDien = null;
				
		public string LinkTai = null;
				
		public bool TrangThaiLinkTai = false;
				
		public string Tag = null;
				
		public int LuotXem = 0;
				
		public int IdThanhVien = 0;
				
		public DateTime NgayCapNhat = DateTime.MinValue;
				
		public bool TrangThai = false;
		private LoaiTinTuc _idLoaiTinTucSource = null;
		private SubTinTuc _idSubTinTucSource = null;
		private ThanhVien _idThanhVienSource = null;
		}
		
		#endregion
			
		#region Private Members

		/// <summary>
		/// Not serialized, so a deserialized article has no parent collection and notifies none
		/// until one is assigned again.
		/// </summary>
		[NonSerialized]
		private TList<TinTuc> parentCollection;
		
		private bool inTxn = false;
		
		private TinTucEntityData entityData;
		private TinTucEntityData _originalData;
		private TinTucEntityData backupData;
		
		private string entityTrackingKey;
		
		#endregion
		
		#region EntityTrackingKey
		/// <summary>
		/// Gets or sets the entity tracking key.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if (null == entityTrackingKey)
					entityTrackingKey = new StringBuilder("TinTuc")
					.Append("|").Append( this.Id.ToString() ).ToString();
				return entityTrackingKey;
			}
			set
			{
				if (null != value)
					entityTrackingKey = value;
			}
		}
		#endregion
			
		#region ToString Methods
		/// <summary>
		/// Returns a <see cref="System.String"/> that represents the current <see cref="System.Object"/>.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that represents the current <see cref="System.Object"/>.</returns>
		public override string ToString()
		{
			// Argument 14 is the line break, 15 the type name and 16 the error line, which is
			// empty when Error is empty. The invariant culture gives the same text on every
			// machine: an unset NgayCapNhat prints as "01/01/0001 00:00:00".
			return string.Format(CultureInfo.InvariantCulture, 
			@"{15}{14}- Id: {0}{14}- IdLoaiTinTuc: {1}{14}- IdSubTinTuc: {2}{14}- TieuDe: {3}{14}- TomTat: {4}{14}- NoiDung: {5}{14}- AnhDaiDien: {6}{14}- LinkTai: {7}{14}- TrangThaiLinkTai: {8}{14}- Tag: {9}{14}- LuotXem: {10}{14}- IdThanhVien: {11}{14}- NgayCapNhat: {12}{14}- TrangThai: {13}{14}{16}", 
				this.Id, 
				this.IdLoaiTinTuc, 
				this.IdSubTinTuc, 
				this.TieuDe, 
				this.TomTat, 
				this.NoiDung, 
				((AnhDaiDien == null)?string.Empty:AnhDaiDien.ToString()), 
				((LinkTai == null)?string.Empty:LinkTai.ToString()), 
				this.TrangThaiLinkTai, 
				((Tag == null)?string.Empty:Tag.ToString()), 
				this.LuotXem, 
				this.IdThanhVien, 
				this.NgayCapNhat, 
				this.TrangThai, 
			System.Environment.NewLine, GetType(), Error.Length == 0 ? String.Empty : string.Format("- Error: {0}\n", base.Error));
		}

		#endregion
		
		#region OnColumnChanged / OnColumnChanging
		/// <summary>
		/// Called when the property value is about to changed.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(TinTucColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Called when the property value has just changed.
		/// </summary>
		/// <param name="column">The column.</param>
        public virtual void OnColumnChanged(TinTucColumn column)
        {
			OnColumnChanged(column, null);
        }
        
		/// <summary>
		/// Called when the property value is about to changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(TinTucColumn column, object value)
		{
			// A tracked entity that is not new drops out of the EntityManager cache on its first
			// change, unless the manager is set to keep changed entities.
			if (IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
			
			if (!SuppressEntityEvents)
			{
				TinTucEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new TinTucEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Called when the property value has just changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
        public virtual void OnColumnChanged(TinTucColumn column, object value)
        {
			if (!SuppressEntityEvents)
			{
				TinTucEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new TinTucEventArgs(column, value));
				}
				OnEntityChanged();
			}
        }
        
        /// <summary>
        /// Occurs when a property value is changing.
        /// </summary>
        [field: NonSerialized]
        public event TinTucEventHandler ColumnChanging;
        
		/// <summary>
		/// Occurs when a property value has changed.
		/// </summary>
        [field: NonSerialized]
        public event TinTucEventHandler ColumnChanged;

		#endregion
	} // End Class
} // End Namespace
