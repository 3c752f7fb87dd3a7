#region Using Directives
using System;

using CALRILIO.Entities.Validation;
#endregion

namespace CALRILIO.Entities
{
	#region ThanhVienColumn Enumerations
	/// <summary>
	/// Enumerate the columns names of the 'ThanhVien' entity.
	/// </summary>
	/// <remarks>
	/// The Text values map to the System.String.ToString method.
	/// A System.Int32 value maps to an enum value.
	/// </remarks>
	[Serializable]
	public enum ThanhVienColumn
	{
		/// <summary>
		/// Id : 
		/// </summary>
		[EnumTextValue("Id")]
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		Id = 1,
		/// <summary>
		/// IdLoaiThanhVien : 
		/// </summary>
		[EnumTextValue("IdLoaiThanhVien")]
		[ColumnEnum("IdLoaiThanhVien", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		IdLoaiThanhVien,
		/// <summary>
		/// TenThanhVien : 
		/// </summary>
		[EnumTextValue("TenThanhVien")]
		[ColumnEnum("TenThanhVien", typeof(System.String), System.Data.DbType.String, false, false, false, 100)]
		TenThanhVien,
		/// <summary>
		/// AnhDaiDien : 
		/// </summary>
		[ColumnEnum("AnhDaiDien", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 200)]
		[EnumTextValue("AnhDaiDien")]
		AnhDaiDien,
		/// <summary>
		/// NgayCapNhat : 
		/// </summary>
		[EnumTextValue("NgayCapNhat")]
		[ColumnEnum("NgayCapNhat", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		NgayCapNhat,
		/// <summary>
		/// TrangThai : 
		/// </summary>
		[ColumnEnum("TrangThai", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		[EnumTextValue("TrangThai")]
		TrangThai
	} // enum
	#endregion
}
