#region Using Directives

using System.Data.SqlClient;

using CALRILIO.Entities;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// Provides a strong-typed Event Handler for the 'TinTuc' entity.
	/// </summary>
	public delegate void TinTucEventHandler(object sender, TinTucEventArgs e);
}
