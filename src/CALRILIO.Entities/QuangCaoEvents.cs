#region Using Directives

using System.Data.SqlClient;

using CALRILIO.Entities;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// Provides a strong-typed Event Handler for the 'QuangCao' entity.
	/// </summary>
	public delegate void QuangCaoEventHandler(object sender, QuangCaoEventArgs e);
}
