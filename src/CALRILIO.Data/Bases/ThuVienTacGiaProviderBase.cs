using CALRILIO.Entities;
using CALRILIO.Data;

namespace CALRILIO.Data.Bases
{
	///<summary>
	/// The base class for the DatabaseLayer classes of the <see cref="ThuVienTacGia"/> entity.
	/// A DatabaseLayer class encapsulates and implements all the data access code for the entity.
	///</summary>
	public abstract class ThuVienTacGiaProviderBase : ThuVienTacGiaProviderBaseCore
	{
	} // end class
} // end namespace
