#region Using Directives
using System;
#endregion

namespace CALRILIO.Entities
{
	#region ChiTietLichTuanColumn Enumerations
	/// <summary>
	/// Enumerate the columns names of the 'ChiTietLichTuan' entity.
	/// </summary>
	/// <remarks>
	/// The Text values map to the System.String.ToString method.
	/// A System.Int32 value maps to an enum value.
	/// </remarks>
	[Serializable]
	public enum ChiTietLichTuanColumn
	{
		/// <summary>
		/// Id : 
		/// </summary>
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("Id")]
		Id = 1,
		/// <summary>
		/// IdLichTuan : 
		/// </summary>
		[ColumnEnum("IdLichTuan", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("IdLichTuan")]
		IdLichTuan,
		/// <summary>
		/// Thu : 
		/// </summary>
		[ColumnEnum("Thu", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("Thu")]
		Thu,
		/// <summary>
		/// Ngay : 
		/// </summary>
		[ColumnEnum("Ngay", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		[EnumTextValue("Ngay")]
		Ngay,
		/// <summary>
		/// ThoiGian : 
		/// </summary>
		[ColumnEnum("ThoiGian", typeof(System.String), System.Data.DbType.AnsiString, false, false, false, 5)]
		[EnumTextValue("ThoiGian")]
		ThoiGian,
		/// <summary>
		/// NoiDung : 
		/// </summary>
		[ColumnEnum("NoiDung", typeof(System.String), System.Data.DbType.String, false, false, false, 300)]
		[EnumTextValue("NoiDung")]
		NoiDung,
		/// <summary>
		/// ThanhPhan : 
		/// </summary>
		[ColumnEnum("ThanhPhan", typeof(System.String), System.Data.DbType.String, false, false, false, 100)]
		[EnumTextValue("ThanhPhan")]
		ThanhPhan,
		/// <summary>
		/// DiaDiem : 
		/// </summary>
		[ColumnEnum("DiaDiem", typeof(System.String), System.Data.DbType.String, false, false, false, 100)]
		[EnumTextValue("DiaDiem")]
		DiaDiem,
		/// <summary>
		/// ChuTri : 
		/// </summary>
		[ColumnEnum("ChuTri", typeof(System.String), System.Data.DbType.String, false, false, false, 100)]
		[EnumTextValue("ChuTri")]
		ChuTri,
		/// <summary>
		/// NgayCapNhat : 
		/// </summary>
		[ColumnEnum("NgayCapNhat", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		[EnumTextValue("NgayCapNhat")]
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
