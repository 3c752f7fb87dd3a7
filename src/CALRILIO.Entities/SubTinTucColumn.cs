#region Using Directives
using System;

using CALRILIO.Entities.Validation;
#endregion

namespace CALRILIO.Entities
{
	#region SubTinTucColumn Enumerations
	/// <summary>
	/// Enumerate the columns names of the 'SubTinTuc' entity.
	/// </summary>
	/// <remarks>
	/// The Text values map to the System.String.ToString method.
	/// A System.Int32 value maps to an enum value.
	/// </remarks>
	[Serializable]
	public enum SubTinTucColumn
	{
		/// <summary>
		/// Id : 
		/// </summary>
		[EnumTextValue("Id")]
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		Id = 1,
		/// <summary>
		/// IdLoaiTinTuc : 
		/// </summary>
		[EnumTextValue("IdLoaiTinTuc")]
		[ColumnEnum("IdLoaiTinTuc", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		IdLoaiTinTuc,
		/// <summary>
		/// TenSubTinTuc : 
		/// </summary>
		[EnumTextValue("TenSubTinTuc")]
		[ColumnEnum("TenSubTinTuc", typeof(System.String), System.Data.DbType.String, false, false, false, 100)]
		TenSubTinTuc,
		/// <summary>
		/// NoiDung : 
		/// </summary>
		[EnumTextValue("NoiDung")]
		[ColumnEnum("NoiDung", typeof(System.String), System.Data.DbType.String, false, false, true)]
		NoiDung,
		/// <summary>
		/// LinkTai : 
		/// </summary>
		[EnumTextValue("LinkTai")]
		[ColumnEnum("LinkTai", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 200)]
		LinkTai,
		/// <summary>
		/// TrangThaiTai : 
		/// </summary>
		[ColumnEnum("TrangThaiTai", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		[EnumTextValue("TrangThaiTai")]
		TrangThaiTai,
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
