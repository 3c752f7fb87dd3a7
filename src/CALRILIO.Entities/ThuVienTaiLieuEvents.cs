#region Using Directives

using System.Data.SqlClient;

using CALRILIO.Entities;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// Provides a strong-typed Event Handler for the 'ThuVienTaiLieu' entity.
	/// </summary>
	public delegate void ThuVienTaiLieuEventHandler(object sender, ThuVienTaiLieuEventArgs e);
}
