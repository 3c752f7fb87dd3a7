namespace CALRILIO.Data.SqlClient
{
	/// <summary>
	/// Constants shared by the SqlClient providers.
	/// </summary>
	public static class SqlUtil
	{
		/// <summary>
		/// The name that each GetPaged command text gives its page of rows (a CTE in Commands.sql).
		/// The providers append a unique suffix to every occurrence on each call.
		/// </summary>
		public const string PAGE_INDEX = "PageIndexRows";
	}
}
