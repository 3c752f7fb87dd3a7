#region Using Directives
using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
#endregion

namespace CALRILIO.Entities
{
	#region HinhAnh
	///<summary>
	/// The HinhAnh row as an image of a BoSuuTap (BoSuuTap.HinhAnhCollection): only its Id is held here.
	///</summary>
	[CLSCompliant(true)]
	[Serializable]
	public class HinhAnh : EntityBase, System.ICloneable, ICloneableEx
	{
		#region Variable Declarations
		private int id;
		private int originalId;
		private EntityState entityState = EntityState.Added;
		private EntityState originalState = EntityState.Added;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<HinhAnh> parentCollection;
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="HinhAnh"/> class.
		/// </summary>
		public HinhAnh()
		{
		}

		#endregion Constructors

		#region Properties

		/// <summary>
		/// The Id column; a change moves an Unchanged entity to Changed.
		/// </summary>
		public virtual int Id
		{
			get { return this.id; }
			set
			{
				if (this.id == value)
					return;

				this.id = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
			}
		}

		#endregion

		#region EntityBaseCore Members

		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			get { return this.entityState; }
			set { this.entityState = value; }
		}

		/// <summary>
		/// The key used to track the entity, "HinhAnh|Id", built at first read; a null set is ignored.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("HinhAnh").Append("|").Append(this.Id.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				if (value != null)
					this.entityTrackingKey = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "HinhAnh"; }
		}

		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get { return new string[] {"Id"}; }
		}

		/// <summary>
		/// The list this entity belongs to; a value that is not a TList&lt;HinhAnh&gt; is stored as null.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<HinhAnh>; }
		}

		/// <summary>
		/// Restores the Id and state of the last AcceptChanges, or the defaults of a new entity.
		/// </summary>
		public override void CancelChanges()
		{
			this.id = this.originalId;
			this.entityState = this.originalState;
		}

		/// <summary>
		/// Marks the entity Unchanged and keeps its Id for CancelChanges.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this.originalId = this.id;
			this.originalState = this.entityState;
		}

		/// <summary>
		/// HinhAnh has no validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
		}

		#endregion

		#region ICloneable Members

		/// <summary>
		/// Creates a new HinhAnh with the same Id and state.
		/// </summary>
		public object Clone()
		{
			HinhAnh copy = new HinhAnh();
			copy.id = this.id;
			copy.entityState = this.entityState;
			return copy;
		}

		/// <summary>
		/// Creates a copy, reusing the one already made in existingCopies.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			if (existingCopies == null)
				existingCopies = new Hashtable();

			if (existingCopies.Contains(this))
				return existingCopies[this];

			object copy = this.Clone();
			existingCopies.Add(this, copy);
			return copy;
		}

		#endregion
	}
	#endregion
}
