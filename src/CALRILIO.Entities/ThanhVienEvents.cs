#region Using Directives

using System.Data.SqlClient;

using CALRILIO.Entities;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// Provides a strong-typed Event Handler for the 'ThanhVien' entity.
	/// </summary>
	public delegate void ThanhVienEventHandler(object sender, ThanhVienEventArgs e);
}
