#region Using Directives
using System;
using System.Collections;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// Helpers shared by the entities.
	/// </summary>
	public static class EntityHelper
	{
		/// <summary>
		/// Gives a deep copy of the entity: its whole graph is copied through
		/// <see cref="ICloneableEx"/>, each object once.
		/// </summary>
		public static T Clone<T>(T entity)
		{
			return (T) ((ICloneableEx) entity).Clone(new Hashtable());
		}
	}
}
