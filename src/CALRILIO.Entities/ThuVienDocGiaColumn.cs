#region Using Directives
using System;

using CALRILIO.Entities.Validation;
#endregion

namespace CALRILIO.Entities
{
	#region ThuVienDocGiaColumn Enumerations
	/// <summary>
	/// Enumerate the columns names of the 'ThuVienDocGia' entity.
	/// </summary>
	/// <remarks>
	/// The Text values map to the System.String.ToString method.
	/// A System.Int32 value maps to an enum value.
	/// </remarks>
	[Serializable]
	public enum ThuVienDocGiaColumn
	{
		/// <summary>
		/// MaSinhVien : 
		/// </summary>
		[EnumTextValue("MaSinhVien")]
		[ColumnEnum("MaSinhVien", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 12)]
		MaSinhVien = 1,
		/// <summary>
		/// NgayCap : 
		/// </summary>
		[EnumTextValue("NgayCap")]
		[ColumnEnum("NgayCap", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		NgayCap,
		/// <summary>
		/// HoTen : 
		/// </summary>
		[EnumTextValue("HoTen")]
		[ColumnEnum("HoTen", typeof(System.String), System.Data.DbType.String, false, false, false, 100)]
		HoTen,
		/// <summary>
		/// GioiTinh : 
		/// </summary>
		[ColumnEnum("GioiTinh", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		[EnumTextValue("GioiTinh")]
		GioiTinh,
		/// <summary>
		/// TrangThai : 
		/// </summary>
		[EnumTextValue("TrangThai")]
		[ColumnEnum("TrangThai", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		TrangThai
	} // enum
	#endregion
}
