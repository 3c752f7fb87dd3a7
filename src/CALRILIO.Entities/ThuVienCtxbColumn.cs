#region Using Directives
using System;

using CALRILIO.Entities.Validation;
#endregion

namespace CALRILIO.Entities
{
	#region ThuVienCtxbColumn Enumerations
	/// <summary>
	/// Enumerate the columns names of the 'ThuVienCtxb' entity.
	/// </summary>
	/// <remarks>
	/// The Text values map to the System.String.ToString method.
	/// A System.Int32 value maps to an enum value.
	/// </remarks>
	[Serializable]
	public enum ThuVienCtxbColumn
	{
		/// <summary>
		/// Id : 
		/// </summary>
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("Id")]
		Id = 1,
		/// <summary>
		/// IdNhaXuatBan : 
		/// </summary>
		[ColumnEnum("IdNhaXuatBan", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("IdNhaXuatBan")]
		IdNhaXuatBan,
		/// <summary>
		/// IdTaiLieu : 
		/// </summary>
		[EnumTextValue("IdTaiLieu")]
		[ColumnEnum("IdTaiLieu", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		IdTaiLieu,
		/// <summary>
		/// LanXb : 
		/// </summary>
		[EnumTextValue("LanXB")]
		[ColumnEnum("LanXB", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		LanXb,
		/// <summary>
		/// NamXb : 
		/// </summary>
		[ColumnEnum("NamXB", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("NamXB")]
		NamXb,
		/// <summary>
		/// KhoGiay : 
		/// </summary>
		[ColumnEnum("KhoGiay", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 10)]
		[EnumTextValue("KhoGiay")]
		KhoGiay,
		/// <summary>
		/// SoTrang : 
		/// </summary>
		[EnumTextValue("SoTrang")]
		[ColumnEnum("SoTrang", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		SoTrang,
		/// <summary>
		/// Gia : 
		/// </summary>
		[EnumTextValue("Gia")]
		[ColumnEnum("Gia", typeof(System.Double), System.Data.DbType.Double, false, false, true)]
		Gia,
		/// <summary>
		/// KemCd : 
		/// </summary>
		[EnumTextValue("KemCD")]
		[ColumnEnum("KemCD", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		KemCd,
		/// <summary>
		/// NgayCapNhat : 
		/// </summary>
		[ColumnEnum("NgayCapNhat", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		[EnumTextValue("NgayCapNhat")]
		NgayCapNhat
	} // enum
	#endregion
}
