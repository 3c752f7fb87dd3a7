using CALRILIO.Entities;
using CALRILIO.Data;

namespace CALRILIO.Data.Bases
{
	///<summary>
	/// The base class which provides the strongly typed methods to interface with the datasource using the repository pattern.
	///</summary>
	public abstract class ThuVienTaiLieuProviderBase : ThuVienTaiLieuProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the ThuVienTaiLieuProviderBase class.
		/// </summary>
		protected ThuVienTaiLieuProviderBase() : base()
		{}
	} // end class
} // end namespace
