#region Using Directives
using System;

using CALRILIO.Entities.Validation;
#endregion

namespace CALRILIO.Entities
{
	#region QuangCaoColumn Enumerations
	/// <summary>
	/// Enumerate the columns names of the 'QuangCao' entity.
	/// </summary>
	/// <remarks>
	/// The Text values map to the System.String.ToString method.
	/// A System.Int32 value maps to an enum value.
	/// </remarks>
	[Serializable]
	public enum QuangCaoColumn
	{
		/// <summary>
		/// Id : 
		/// </summary>
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("Id")]
		Id = 1,
		/// <summary>
		/// IdLoaiQuangCao : 
		/// </summary>
		[ColumnEnum("IdLoaiQuangCao", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("IdLoaiQuangCao")]
		IdLoaiQuangCao,
		/// <summary>
		/// TenQuangCao : 
		/// </summary>
		[EnumTextValue("TenQuangCao")]
		[ColumnEnum("TenQuangCao", typeof(System.String), System.Data.DbType.String, false, false, false, 50)]
		TenQuangCao,
		/// <summary>
		/// DienGiai : 
		/// </summary>
		[EnumTextValue("DienGiai")]
		[ColumnEnum("DienGiai", typeof(System.String), System.Data.DbType.String, false, false, true, 200)]
		DienGiai,
		/// <summary>
		/// AnhDaiDien : 
		/// </summary>
		[EnumTextValue("AnhDaiDien")]
		[ColumnEnum("AnhDaiDien", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 200)]
		AnhDaiDien,
		/// <summary>
		/// TrangThai : 
		/// </summary>
		[ColumnEnum("TrangThai", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		[EnumTextValue("TrangThai")]
		TrangThai
	} // enum
	#endregion
}
