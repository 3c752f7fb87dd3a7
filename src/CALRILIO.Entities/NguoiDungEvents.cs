#region Using Directives

using System.Data.SqlClient;

using CALRILIO.Entities;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// Provides a strong-typed Event Handler for the 'NguoiDung' entity.
	/// </summary>
	public delegate void NguoiDungEventHandler(object sender, NguoiDungEventArgs e);
}
