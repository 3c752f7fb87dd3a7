#region Using Directives

using System.Data.SqlClient;

using CALRILIO.Entities;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// Provides a strong-typed Event Handler for the 'SubTinTuc' entity.
	/// </summary>
	public delegate void SubTinTucEventHandler(object sender, SubTinTucEventArgs e);
}
