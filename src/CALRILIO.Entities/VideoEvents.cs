#region Using Directives

using System.Data.SqlClient;

using CALRILIO.Entities;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// Provides a strong-typed Event Handler for the 'Video' entity.
	/// </summary>
	public delegate void VideoEventHandler(object sender, VideoEventArgs e);
}
