#region Using Directives
using System;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// The interface that describes the TuVanTrucTuyen entity.
	/// </summary>
	public interface ITuVanTrucTuyen
	{
	}
}
