#region Using Directives
using System;
#endregion

namespace CALRILIO.Data
{
	/// <summary>
	/// Tells a deep load how to read its array of child types.
	/// </summary>
	[Serializable]
	public enum DeepLoadType
	{
		/// <summary>
		/// Only the listed child types are loaded (all of them when none is listed).
		/// </summary>
		IncludeChildren,
		/// <summary>
		/// Every child type except the listed ones is loaded.
		/// </summary>
		ExcludeChildren
	}
}
