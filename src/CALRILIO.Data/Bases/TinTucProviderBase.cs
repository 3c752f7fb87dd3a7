using CALRILIO.Entities;
using CALRILIO.Data;

namespace CALRILIO.Data.Bases
{	
	///<summary>
	/// The base class which provides the strongly typed methods to interface with the datasource using the repository pattern.
	///</summary>
	public abstract class TinTucProviderBase : TinTucProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the TinTucProviderBase class.
		/// </summary>
		protected TinTucProviderBase() : base()
		{}
	} // end class
} // end namespace
