#region Using Directives
using System;
#endregion

namespace CALRILIO.Data.Bases
{
	///<summary>
	/// The base class of <see cref="TuyenDungProviderBase"/>.
	///</summary>
	public abstract class TuyenDungProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the TuyenDungProviderBaseCore class.
		/// </summary>
		protected TuyenDungProviderBaseCore()
		{
		}
	} // end class
} // end namespace
