#region Using Directives
using System;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// An entity that exposes its primary key as a key object.
	/// </summary>
	public interface IEntityId<TKey>
	{
		/// <summary>
		/// The key object of the entity.
		/// </summary>
		TKey EntityId { get; set; }
	}
}
