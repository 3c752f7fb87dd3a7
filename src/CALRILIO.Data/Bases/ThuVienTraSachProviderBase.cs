using CALRILIO.Entities;
using CALRILIO.Data;

namespace CALRILIO.Data.Bases
{
	///<summary>
	/// The base class which provides the strongly typed methods to interface with the datasource using the repository pattern.
	///</summary>
	public abstract class ThuVienTraSachProviderBase : ThuVienTraSachProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the ThuVienTraSachProviderBase class.
		/// </summary>
		protected ThuVienTraSachProviderBase() : base()
		{}
	} // end class
} // end namespace
