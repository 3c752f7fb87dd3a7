#region Using Directives
using System;

using CALRILIO.Entities.Validation;
#endregion

namespace CALRILIO.Entities
{
	#region ThuVienTacGiaColumn Enumerations
	/// <summary>
	/// Enumerate the columns names of the 'ThuVienTacGia' entity.
	/// </summary>
	/// <remarks>
	/// The Text values map to the System.String.ToString method.
	/// A System.Int32 value maps to an enum value.
	/// </remarks>
	[Serializable]
	public enum ThuVienTacGiaColumn
	{
		/// <summary>
		/// Id : 
		/// </summary>
		[EnumTextValue("Id")]
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		Id = 1,
		/// <summary>
		/// TenTacGia : 
		/// </summary>
		[EnumTextValue("TenTacGia")]
		[ColumnEnum("TenTacGia", typeof(System.String), System.Data.DbType.StringFixedLength, false, false, false, 10)]
		TenTacGia,
		/// <summary>
		/// NamSinh : 
		/// </summary>
		[EnumTextValue("NamSinh")]
		[ColumnEnum("NamSinh", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		NamSinh
	} // enum
	#endregion
}
