#region Using Directives
using System;

using CALRILIO.Entities.Validation;
#endregion

namespace CALRILIO.Entities
{
	#region NguoiDungColumn Enumerations
	/// <summary>
	/// Enumerate the columns names of the 'NguoiDung' entity.
	/// </summary>
	/// <remarks>
	/// The Text values map to the System.String.ToString method.
	/// A System.Int32 value maps to an enum value.
	/// </remarks>
	[Serializable]
	public enum NguoiDungColumn
	{
		/// <summary>
		/// Id : 
		/// </summary>
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("Id")]
		Id = 1,
		/// <summary>
		/// HoTen : 
		/// </summary>
		[EnumTextValue("HoTen")]
		[ColumnEnum("HoTen", typeof(System.String), System.Data.DbType.String, false, false, false, 100)]
		HoTen,
		/// <summary>
		/// TenTruyCap : Tên truy cập
		/// </summary>
		[EnumTextValue("TenTruyCap")]
		[ColumnEnum("TenTruyCap", typeof(System.String), System.Data.DbType.AnsiString, false, false, false, 50)]
		TenTruyCap,
		/// <summary>
		/// MatKhau : 
		/// </summary>
		[ColumnEnum("MatKhau", typeof(System.String), System.Data.DbType.AnsiString, false, false, false, 100)]
		[EnumTextValue("MatKhau")]
		MatKhau,
		/// <summary>
		/// MaTruyCap : 
		/// </summary>
		[EnumTextValue("MaTruyCap")]
		[ColumnEnum("MaTruyCap", typeof(System.String), System.Data.DbType.AnsiString, false, false, false, 100)]
		MaTruyCap,
		/// <summary>
		/// NgayCapNhat : Ngày cập nhật
		/// </summary>
		[EnumTextValue("NgayCapNhat")]
		[ColumnEnum("NgayCapNhat", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		NgayCapNhat,
		/// <summary>
		/// IdQuyenTruyCap : 
		/// </summary>
		[ColumnEnum("IdQuyenTruyCap", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("IdQuyenTruyCap")]
		IdQuyenTruyCap
	} // enum
	#endregion
}
