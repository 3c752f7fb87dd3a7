#region Using Directives
using System;

using CALRILIO.Entities.Validation;
#endregion

namespace CALRILIO.Entities
{
	#region ThuVienTraSachColumn Enumerations
	/// <summary>
	/// Enumerate the columns names of the 'ThuVienTraSach' entity.
	/// </summary>
	/// <remarks>
	/// The Text values map to the System.String.ToString method.
	/// A System.Int32 value maps to an enum value.
	/// </remarks>
	[Serializable]
	public enum ThuVienTraSachColumn
	{
		/// <summary>
		/// Id : 
		/// </summary>
		[EnumTextValue("Id")]
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
		Id = 1,
		/// <summary>
		/// MaSinhVien : 
		/// </summary>
		[EnumTextValue("MaSinhVien")]
		[ColumnEnum("MaSinhVien", typeof(System.String), System.Data.DbType.AnsiString, false, false, false, 12)]
		MaSinhVien,
		/// <summary>
		/// NgayTra : 
		/// </summary>
		[EnumTextValue("NgayTra")]
		[ColumnEnum("NgayTra", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		NgayTra,
		/// <summary>
		/// GhiChu : 
		/// </summary>
		[ColumnEnum("GhiChu", typeof(System.String), System.Data.DbType.String, false, false, true, 200)]
		[EnumTextValue("GhiChu")]
		GhiChu
	} // enum
	#endregion
}
