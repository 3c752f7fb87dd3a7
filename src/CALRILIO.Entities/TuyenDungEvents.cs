#region Using Directives

using System.Data.SqlClient;

using CALRILIO.Entities;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// Provides a strong-typed Event Handler for the 'TuyenDung' entity.
	/// </summary>
	public delegate void TuyenDungEventHandler(object sender, TuyenDungEventArgs e);
}
