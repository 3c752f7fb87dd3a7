#region Using Directives
using System;

using CALRILIO.Entities.Validation;
#endregion

namespace CALRILIO.Entities
{
	#region VideoColumn Enumerations
	/// <summary>
	/// Enumerate the columns names of the 'Video' entity.
	/// </summary>
	/// <remarks>
	/// The Text values map to the System.String.ToString method.
	/// A System.Int32 value maps to an enum value.
	/// </remarks>
	[Serializable]
	public enum VideoColumn
	{
		/// <summary>
		/// Id : 
		/// </summary>
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("Id")]
		Id = 1,
		/// <summary>
		/// TieuDe : 
		/// </summary>
		[ColumnEnum("TieuDe", typeof(System.String), System.Data.DbType.String, false, false, false, 100)]
		[EnumTextValue("TieuDe")]
		TieuDe,
		/// <summary>
		/// DienGiai : 
		/// </summary>
		[ColumnEnum("DienGiai", typeof(System.String), System.Data.DbType.String, false, false, false, 300)]
		[EnumTextValue("DienGiai")]
		DienGiai,
		/// <summary>
		/// MaCode : 
		/// </summary>
		[EnumTextValue("MaCode")]
		[ColumnEnum("MaCode", typeof(System.String), System.Data.DbType.AnsiString, false, false, false, 50)]
		MaCode,
		/// <summary>
		/// TrangThai : 
		/// </summary>
		[ColumnEnum("TrangThai", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		[EnumTextValue("TrangThai")]
		TrangThai
	} // enum
	#endregion
}
