#region Using Directives
using System;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// The state of an entity against the stored row it stands for.
	/// </summary>
	[Serializable]
	public enum EntityState
	{
		/// <summary>
		/// The entity holds the stored values.
		/// </summary>
		Unchanged,
		/// <summary>
		/// The entity is new and has no stored row yet.
		/// </summary>
		Added,
		/// <summary>
		/// The entity holds edits that are not stored yet.
		/// </summary>
		Changed,
		/// <summary>
		/// The entity is marked for deletion.
		/// </summary>
		Deleted
	}
}
