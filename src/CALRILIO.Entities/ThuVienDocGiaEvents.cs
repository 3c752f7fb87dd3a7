#region Using Directives

using System.Data.SqlClient;

using CALRILIO.Entities;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// Provides a strong-typed Event Handler for the 'ThuVienDocGia' entity.
	/// </summary>
	public delegate void ThuVienDocGiaEventHandler(object sender, ThuVienDocGiaEventArgs e);
}
