#region Using Directives

using System.Data.SqlClient;

using CALRILIO.Entities;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// Provides a strong-typed Event Handler for the 'ThuVienCtxb' entity.
	/// </summary>
	public delegate void ThuVienCtxbEventHandler(object sender, ThuVienCtxbEventArgs e);
}
