#region Using Directives
using System;
using System.ComponentModel;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// The core of every entity: state, tracking key, validation, event suppression and property change notice.
	/// </summary>
	/// <remarks>
	/// The entity bases create their data after this constructor runs, so nothing here reads
	/// <see cref="EntityState"/> before the derived constructor has finished.
	/// </remarks>
	[Serializable]
	public abstract class EntityBaseCore : INotifyPropertyChanged
	{
		#region Variables
		[NonSerialized]
		private CALRILIO.Entities.Validation.ValidationRules validationRules;
		private bool suppressEntityEvents;
		[NonSerialized]
		private bool isEntityTracked;
		/// <summary>
		/// True while a row created through binding has not been ended with EndEdit.
		/// </summary>
		protected bool bindingIsNew;
		#endregion

		#region Constructors
		/// <summary>
		/// Creates the core of a new entity.
		/// </summary>
		protected EntityBaseCore()
		{
		}
		#endregion

		#region Abstract Members
		/// <summary>The state of the entity against its stored row.</summary>
		public abstract EntityState EntityState { get; set; }

		/// <summary>The key the entity is tracked under: type name, a pipe and the primary key.</summary>
		public abstract string EntityTrackingKey { get; set; }

		/// <summary>The name of the table the entity stands for.</summary>
		public abstract string TableName { get; }

		/// <summary>The column names of that table.</summary>
		public abstract string[] TableColumns { get; }

		/// <summary>The list that holds the entity.</summary>
		public abstract object ParentCollection { get; set; }

		/// <summary>Restores the values of the last <see cref="AcceptChanges"/>.</summary>
		public abstract void CancelChanges();

		/// <summary>Adds the entity's rules to <see cref="ValidationRules"/>.</summary>
		protected abstract void AddValidationRules();
		#endregion

		#region State
		/// <summary>
		/// Marks the current values as stored: the state becomes Unchanged.
		/// </summary>
		public virtual void AcceptChanges()
		{
			this.EntityState = EntityState.Unchanged;
		}

		/// <summary>True when the entity is not Unchanged.</summary>
		public bool IsDirty
		{
			get { return this.EntityState != EntityState.Unchanged; }
		}

		/// <summary>True when the entity is marked for deletion.</summary>
		public bool IsDeleted
		{
			get { return this.EntityState == EntityState.Deleted; }
		}

		/// <summary>True while the <see cref="EntityManager"/> holds this instance under its key.</summary>
		public bool IsEntityTracked
		{
			get { return this.isEntityTracked; }
			internal set { this.isEntityTracked = value; }
		}

		/// <summary>While true, the entity raises no column, list or property change events.</summary>
		public bool SuppressEntityEvents
		{
			get { return this.suppressEntityEvents; }
			set { this.suppressEntityEvents = value; }
		}
		#endregion

		#region Validation
		/// <summary>
		/// The rules of this entity, added by <see cref="AddValidationRules"/> on first use.
		/// </summary>
		protected CALRILIO.Entities.Validation.ValidationRules ValidationRules
		{
			get
			{
				if (this.validationRules == null)
				{
					this.validationRules = new CALRILIO.Entities.Validation.ValidationRules(this);
					AddValidationRules();
				}
				return this.validationRules;
			}
		}

		/// <summary>
		/// The messages of the broken rules, one a line; empty when the entity is valid.
		/// </summary>
		public string Error
		{
			get { return string.Join(Environment.NewLine, this.ValidationRules.Validate()); }
		}
		#endregion

		#region INotifyPropertyChanged
		/// <summary>Raised when a property changes, unless events are suppressed.</summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises <see cref="PropertyChanged"/> for the property, unless events are suppressed.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (this.suppressEntityEvents)
				return;

			PropertyChangedEventHandler handler = this.PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion
	}
}
