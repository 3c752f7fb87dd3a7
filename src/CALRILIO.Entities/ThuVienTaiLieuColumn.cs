#region Using Directives
using System;

using CALRILIO.Entities.Validation;
#endregion

namespace CALRILIO.Entities
{
	#region ThuVienTaiLieuColumn Enumerations
	/// <summary>
	/// Enumerate the columns names of the 'ThuVienTaiLieu' entity.
	/// </summary>
	/// <remarks>
	/// The Text values map to the System.String.ToString method.
	/// A System.Int32 value maps to an enum value.
	/// </remarks>
	[Serializable]
	public enum ThuVienTaiLieuColumn
	{
		/// <summary>
		/// Id : 
		/// </summary>
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("Id")]
		Id = 1,
		/// <summary>
		/// IdTacGia : 
		/// </summary>
		[ColumnEnum("IdTacGia", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("IdTacGia")]
		IdTacGia,
		/// <summary>
		/// TenTaiLieu : 
		/// </summary>
		[EnumTextValue("TenTaiLieu")]
		[ColumnEnum("TenTaiLieu", typeof(System.String), System.Data.DbType.String, false, false, false, 100)]
		TenTaiLieu,
		/// <summary>
		/// Loai : 
		/// </summary>
		[ColumnEnum("Loai", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		[EnumTextValue("Loai")]
		Loai,
		/// <summary>
		/// NgayCapNhat : 
		/// </summary>
		[EnumTextValue("NgayCapNhat")]
		[ColumnEnum("NgayCapNhat", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		NgayCapNhat,
		/// <summary>
		/// TrangThai : 
		/// </summary>
		[EnumTextValue("TrangThai")]
		[ColumnEnum("TrangThai", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		TrangThai
	} // enum
	#endregion
}
