#region Using Directives

using System.Data.SqlClient;

using CALRILIO.Entities;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// Provides a strong-typed Event Handler for the 'ThuVienTraSach' entity.
	/// </summary>
	public delegate void ThuVienTraSachEventHandler(object sender, ThuVienTraSachEventArgs e);
}
