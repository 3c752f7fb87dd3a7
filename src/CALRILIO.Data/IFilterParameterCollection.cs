#region Using Directives
using System;
#endregion

namespace CALRILIO.Data
{
	/// <summary>
	/// A source of filter parameters for the Find methods of the providers.
	/// </summary>
	public interface IFilterParameterCollection
	{
		/// <summary>
		/// Gets the parameters, with the where text that refers to them.
		/// </summary>
		SqlFilterParameterCollection GetParameters();
	}
}
