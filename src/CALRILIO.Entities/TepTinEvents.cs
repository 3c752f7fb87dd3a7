#region Using Directives

using System.Data.SqlClient;

using CALRILIO.Entities;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// Provides a strong-typed Event Handler for the 'TepTin' entity.
	/// </summary>
	public delegate void TepTinEventHandler(object sender, TepTinEventArgs e);
}
