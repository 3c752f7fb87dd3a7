#region Using Directives
using System;
#endregion

namespace CALRILIO.Data.Bases
{
	///<summary>
	/// The base class of <see cref="TepTinProviderBase"/>.
	///</summary>
	public abstract class TepTinProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the TepTinProviderBaseCore class.
		/// </summary>
		protected TepTinProviderBaseCore()
		{
		}
	} // end class
} // end namespace
