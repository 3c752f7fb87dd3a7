#region Using Directives
using System;
#endregion

namespace CALRILIO.Data
{
	/// <summary>
	/// Decides which tracked entities a load may overwrite with the stored values.
	/// </summary>
	[Serializable]
	public enum LoadPolicy
	{
		/// <summary>
		/// Changed entities are overwritten; unchanged ones already hold the stored values.
		/// </summary>
		DiscardChanges,
		/// <summary>
		/// Only unchanged entities are overwritten, so local edits survive a load.
		/// </summary>
		PreserveChanges
	}
}
