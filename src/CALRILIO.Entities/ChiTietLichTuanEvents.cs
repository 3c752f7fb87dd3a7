#region Using Directives

using CALRILIO.Entities;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// Provides a strong-typed Event Handler for the 'ChiTietLichTuan' entity.
	/// </summary>
	public delegate void ChiTietLichTuanEventHandler(object sender, ChiTietLichTuanEventArgs e);
}
