#region Using Directives
using System;
#endregion

namespace CALRILIO.Data
{
	/// <summary>
	/// Tells a deep save how to read its array of child types.
	/// </summary>
	[Serializable]
	public enum DeepSaveType
	{
		/// <summary>
		/// Only the listed child types are saved (all of them when none is listed).
		/// </summary>
		IncludeChildren,
		/// <summary>
		/// Every child type except the listed ones is saved.
		/// </summary>
		ExcludeChildren
	}
}
