#region Using Directives
using System;
#endregion

namespace CALRILIO.Data.Bases
{
	/// <summary>
	/// The root of every entity provider: raises the events around each command a provider runs.
	/// </summary>
	/// <typeparam name="TEntity">The entity type.</typeparam>
	/// <typeparam name="TKey">The key type of the entity.</typeparam>
	public abstract class EntityProviderBaseCore<TEntity, TKey>
	{
		#region Events
		/// <summary>
		/// Raised before a provider runs a command.
		/// </summary>
		public event EventHandler<CommandEventArgs> DataRequesting;

		/// <summary>
		/// Raised after a provider has run a command.
		/// </summary>
		public event EventHandler<CommandEventArgs> DataRequested;
		#endregion

		#region Methods
		/// <summary>
		/// Raises the <see cref="DataRequesting"/> event.
		/// </summary>
		public virtual void OnDataRequesting(CommandEventArgs e)
		{
			if (this.DataRequesting != null)
				this.DataRequesting(this, e);
		}

		/// <summary>
		/// Raises the <see cref="DataRequested"/> event.
		/// </summary>
		public virtual void OnDataRequested(CommandEventArgs e)
		{
			if (this.DataRequested != null)
				this.DataRequested(this, e);
		}
		#endregion
	}
}
