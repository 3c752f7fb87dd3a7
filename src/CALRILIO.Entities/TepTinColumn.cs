#region Using Directives
using System;

using CALRILIO.Entities.Validation;
#endregion

namespace CALRILIO.Entities
{
	#region TepTinColumn Enumerations
	/// <summary>
	/// Enumerate the columns names of the 'TepTin' entity.
	/// </summary>
	/// <remarks>
	/// The Text values map to the System.String.ToString method.
	/// A System.Int32 value maps to an enum value.
	/// </remarks>
	[Serializable]
	public enum TepTinColumn
	{
		/// <summary>
		/// Id : 
		/// </summary>
		[EnumTextValue("Id")]
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		Id = 1,
		/// <summary>
		/// TenTepTin : 
		/// </summary>
		[EnumTextValue("TenTepTin")]
		[ColumnEnum("TenTepTin", typeof(System.String), System.Data.DbType.AnsiString, false, false, false, 100)]
		TenTepTin,
		/// <summary>
		/// NgayCapNhat : 
		/// </summary>
		[EnumTextValue("NgayCapNhat")]
		[ColumnEnum("NgayCapNhat", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		NgayCapNhat
	} // enum
	#endregion
}
