#region Using Directives

using CALRILIO.Entities;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// Provides a strong-typed Event Handler for the 'BoSuuTap' entity.
	/// </summary>
	public delegate void BoSuuTapEventHandler(object sender, BoSuuTapEventArgs e);
}
