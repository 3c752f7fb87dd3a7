#region Using Directives
using System;

using CALRILIO.Entities.Validation;
#endregion

namespace CALRILIO.Entities
{
	#region TuyenDungColumn Enumerations
	/// <summary>
	/// Enumerate the columns names of the 'TuyenDung' entity.
	/// </summary>
	/// <remarks>
	/// The Text values map to the System.String.ToString method.
	/// A System.Int32 value maps to an enum value.
	/// </remarks>
	[Serializable]
	public enum TuyenDungColumn
	{
		/// <summary>
		/// Id : 
		/// </summary>
		[EnumTextValue("Id")]
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		Id = 1,
		/// <summary>
		/// TieuDe : 
		/// </summary>
		[ColumnEnum("TieuDe", typeof(System.String), System.Data.DbType.String, false, false, false, 150)]
		[EnumTextValue("TieuDe")]
		TieuDe,
		/// <summary>
		/// NoiDung : 
		/// </summary>
		[ColumnEnum("NoiDung", typeof(System.String), System.Data.DbType.String, false, false, false)]
		[EnumTextValue("NoiDung")]
		NoiDung,
		/// <summary>
		/// TepTin : 
		/// </summary>
		[EnumTextValue("TepTin")]
		[ColumnEnum("TepTin", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 100)]
		TepTin,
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
