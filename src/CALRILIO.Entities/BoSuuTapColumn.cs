#region Using Directives
using System;
#endregion

namespace CALRILIO.Entities
{
	#region BoSuuTapColumn Enumerations
	/// <summary>
	/// Enumerate the columns names of the 'BoSuuTap' entity.
	/// </summary>
	/// <remarks>
	/// The Text values map to the System.String.ToString method.
	/// A System.Int32 value maps to an enum value.
	/// </remarks>
	[Serializable]
	public enum BoSuuTapColumn
	{
		/// <summary>
		/// Id : 
		/// </summary>
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("Id")]
		Id = 1,
		/// <summary>
		/// Ten : 
		/// </summary>
		[ColumnEnum("Ten", typeof(System.String), System.Data.DbType.String, false, false, false, 100)]
		[EnumTextValue("Ten")]
		Ten,
		/// <summary>
		/// DienGiai : 
		/// </summary>
		[ColumnEnum("DienGiai", typeof(System.String), System.Data.DbType.String, false, false, true, 300)]
		[EnumTextValue("DienGiai")]
		DienGiai,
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
