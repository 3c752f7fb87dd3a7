#region Using Directives
using System;

using CALRILIO.Entities.Validation;
#endregion

namespace CALRILIO.Entities
{
	#region TinTucColumn Enumerations
	/// <summary>
	/// Enumerate the columns names of the 'TinTuc' entity.
	/// </summary>
	/// <remarks>
	/// The Text values map to the System.String.ToString method.
	/// A System.Int32 value maps to an enum value.
	/// </remarks>
	[Serializable]
	public enum TinTucColumn
	{
		/// <summary>
		/// Id : 
		/// </summary>
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("Id")]
		Id = 1,
		/// <summary>
		/// IdLoaiTinTuc : 
		/// </summary>
		[ColumnEnum("IdLoaiTinTuc", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("IdLoaiTinTuc")]
		IdLoaiTinTuc,
		/// <summary>
		/// IdSubTinTuc : 
		/// </summary>
		[ColumnEnum("IdSubTinTuc", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("IdSubTinTuc")]
		IdSubTinTuc,
		/// <summary>
		/// TieuDe : 
		/// </summary>
		[EnumTextValue("TieuDe")]
		[ColumnEnum("TieuDe", typeof(System.String), System.Data.DbType.String, false, false, false, 200)]
		TieuDe,
		/// <summary>
		/// TomTat : 
		/// </summary>
		[ColumnEnum("TomTat", typeof(System.String), System.Data.DbType.String, false, false, false, 300)]
		[EnumTextValue("TomTat")]
		TomTat,
		/// <summary>
		/// NoiDung : 
		/// </summary>
		[ColumnEnum("NoiDung", typeof(System.String), System.Data.DbType.String, false, false, false)]
		[EnumTextValue("NoiDung")]
		NoiDung,
		/// <summary>
		/// AnhDaiDien : 
		/// </summary>
		[ColumnEnum("AnhDaiDien", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 200)]
		[EnumTextValue("AnhDaiDien")]
		AnhDaiDien,
		/// <summary>
		/// LinkTai : 
		/// </summary>
		[ColumnEnum("LinkTai", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 200)]
		[EnumTextValue("LinkTai")]
		LinkTai,
		/// <summary>
		/// TrangThaiLinkTai : 
		/// </summary>
		[EnumTextValue("TrangThaiLinkTai")]
		[ColumnEnum("TrangThaiLinkTai", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		TrangThaiLinkTai,
		/// <summary>
		/// Tag : 
		/// </summary>
		[EnumTextValue("Tag")]
		[ColumnEnum("Tag", typeof(System.String), System.Data.DbType.String, false, false, true, 200)]
		Tag,
		/// <summary>
		/// LuotXem : 
		/// </summary>
		[EnumTextValue("LuotXem")]
		[ColumnEnum("LuotXem", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		LuotXem,
		/// <summary>
		/// IdThanhVien : 
		/// </summary>
		[ColumnEnum("IdThanhVien", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("IdThanhVien")]
		IdThanhVien,
		/// <summary>
		/// NgayCapNhat : 
		/// </summary>
		[EnumTextValue("NgayCapNhat")]
		[ColumnEnum("NgayCapNhat", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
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
