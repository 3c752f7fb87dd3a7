#region Using Directives
using System;

using CALRILIO.Entities.Validation;
#endregion

namespace CALRILIO.Entities
{
	#region TuVanTrucTuyenColumn Enumerations
	/// <summary>
	/// Enumerate the columns names of the 'TuVanTrucTuyen' entity.
	/// </summary>
	/// <remarks>
	/// The Text values map to the System.String.ToString method.
	/// A System.Int32 value maps to an enum value.
	/// </remarks>
	[Serializable]
	public enum TuVanTrucTuyenColumn
	{
		/// <summary>
		/// Id : 
		/// </summary>
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("Id")]
		Id = 1,
		/// <summary>
		/// TenTuVan : 
		/// </summary>
		[EnumTextValue("TenTuVan")]
		[ColumnEnum("TenTuVan", typeof(System.String), System.Data.DbType.String, false, false, false, 50)]
		TenTuVan,
		/// <summary>
		/// Nick : 
		/// </summary>
		[ColumnEnum("Nick", typeof(System.String), System.Data.DbType.AnsiString, false, false, false, 50)]
		[EnumTextValue("Nick")]
		Nick,
		/// <summary>
		/// TrangThai : 
		/// </summary>
		[ColumnEnum("TrangThai", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		[EnumTextValue("TrangThai")]
		TrangThai
	} // enum
	#endregion
}
