#region Using Directives
using System;
using System.Text;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// Builds the keys entities are tracked under.
	/// </summary>
	public static class EntityLocator
	{
		/// <summary>
		/// Gives the tracking key of an entity type and its primary key values: the type's short
		/// name, then each value after a pipe, e.g. "BoSuuTap|42". It equals the entity's
		/// EntityTrackingKey.
		/// </summary>
		public static string ConstructKeyFromPkItems(Type entityType, params object[] pkItems)
		{
			StringBuilder key = new StringBuilder(entityType.Name);
			foreach (object pkItem in pkItems)
				key.Append("|").Append(pkItem);
			return key.ToString();
		}
	}
}
