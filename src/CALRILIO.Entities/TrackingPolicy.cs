#region Using Directives
using System;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// Tells which entity states are tracked.
	/// </summary>
	[Flags]
	public enum TrackingPolicy
	{
		/// <summary>
		/// Unchanged entities are tracked.
		/// </summary>
		TrackingUnchanged = 1,
		/// <summary>
		/// Changed entities are tracked.
		/// </summary>
		TrackingChanged = 2
	}
}
