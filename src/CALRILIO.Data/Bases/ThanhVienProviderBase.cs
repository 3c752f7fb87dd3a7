using CALRILIO.Entities;
using CALRILIO.Data;

namespace CALRILIO.Data.Bases
{	
	///<summary>
	/// The base class which provides the strongly typed methods to interface with the datasource using the repository pattern.
	///</summary>
	public abstract class ThanhVienProviderBase : ThanhVienProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the ThanhVienProviderBase class.
		/// </summary>
		protected ThanhVienProviderBase() : base()
		{}
	} // end class
} // end namespace
