#region Using Directives

using System.Data.SqlClient;

using CALRILIO.Entities;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// Provides a strong-typed Event Handler for the 'ThuVienTacGia' entity.
	/// </summary>
	public delegate void ThuVienTacGiaEventHandler(object sender, ThuVienTacGiaEventArgs e);
}
