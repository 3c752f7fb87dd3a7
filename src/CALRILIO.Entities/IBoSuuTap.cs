#region Using Directives
using System;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// The interface that describes the BoSuuTap entity.
	/// </summary>
	public interface IBoSuuTap
	{
	}
}
