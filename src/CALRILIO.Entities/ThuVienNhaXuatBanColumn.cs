#region Using Directives
using System;

using CALRILIO.Entities.Validation;
#endregion

namespace CALRILIO.Entities
{
	#region ThuVienNhaXuatBanColumn Enumerations
	/// <summary>
	/// Enumerate the columns names of the 'ThuVienNhaXuatBan' entity.
	/// </summary>
	/// <remarks>
	/// The Text values map to the System.String.ToString method.
	/// A System.Int32 value maps to an enum value.
	/// </remarks>
	[Serializable]
	public enum ThuVienNhaXuatBanColumn
	{
		/// <summary>
		/// Id : 
		/// </summary>
		[EnumTextValue("Id")]
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		Id = 1,
		/// <summary>
		/// TenNhaXuatBan : 
		/// </summary>
		[EnumTextValue("TenNhaXuatBan")]
		[ColumnEnum("TenNhaXuatBan", typeof(System.String), System.Data.DbType.String, false, false, false, 100)]
		TenNhaXuatBan
	} // enum
	#endregion
}
