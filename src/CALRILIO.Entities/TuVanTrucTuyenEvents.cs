#region Using Directives

using System.Data.SqlClient;

using CALRILIO.Entities;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// Provides a strong-typed Event Handler for the 'TuVanTrucTuyen' entity.
	/// </summary>
	public delegate void TuVanTrucTuyenEventHandler(object sender, TuVanTrucTuyenEventArgs e);
}
