#region Using Directives
using System;

using CALRILIO.Entities.Validation;
#endregion

namespace CALRILIO.Entities
{
	#region ThuVienMuonSachColumn Enumerations
	/// <summary>
	/// Enumerate the columns names of the 'ThuVienMuonSach' entity.
	/// </summary>
	/// <remarks>
	/// The Text values map to the System.String.ToString method.
	/// A System.Int32 value maps to an enum value.
	/// </remarks>
	[Serializable]
	public enum ThuVienMuonSachColumn
	{
		/// <summary>
		/// Id : 
		/// </summary>
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("Id")]
		Id = 1,
		/// <summary>
		/// MaSinhVien : 
		/// </summary>
		[EnumTextValue("MaSinhVien")]
		[ColumnEnum("MaSinhVien", typeof(System.String), System.Data.DbType.AnsiString, false, false, false, 12)]
		MaSinhVien,
		/// <summary>
		/// NgayMuon : 
		/// </summary>
		[EnumTextValue("NgayMuon")]
		[ColumnEnum("NgayMuon", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		NgayMuon,
		/// <summary>
		/// NgayHen : 
		/// </summary>
		[EnumTextValue("NgayHen")]
		[ColumnEnum("NgayHen", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		NgayHen
	} // enum
	#endregion
}
