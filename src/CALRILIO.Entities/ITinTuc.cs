#region Using Directives
using System;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// The interface that describes the TinTuc entity.
	/// </summary>
	public interface ITinTuc
	{
	}
}
