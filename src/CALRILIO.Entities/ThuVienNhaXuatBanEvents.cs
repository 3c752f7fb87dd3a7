#region Using Directives

using System.Data.SqlClient;

using CALRILIO.Entities;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// Provides a strong-typed Event Handler for the 'ThuVienNhaXuatBan' entity.
	/// </summary>
	public delegate void ThuVienNhaXuatBanEventHandler(object sender, ThuVienNhaXuatBanEventArgs e);
}
