#region Using Directives

using System.Data.SqlClient;

using CALRILIO.Entities;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// Provides a strong-typed Event Handler for the 'ThuVienMuonSach' entity.
	/// </summary>
	public delegate void ThuVienMuonSachEventHandler(object sender, ThuVienMuonSachEventArgs e);
}
