#region Using Directives
using System;
using System.Collections.Generic;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// Keeps one instance per tracking key, so every read of a row gives the same object.
	/// </summary>
	public static class EntityManager
	{
		#region Variables
		private static readonly Dictionary<string, EntityBaseCore> trackedEntities = new Dictionary<string, EntityBaseCore>();
		private static TrackingPolicy trackingPolicy = TrackingPolicy.TrackingUnchanged | TrackingPolicy.TrackingChanged;
		#endregion

		#region Properties
		/// <summary>
		/// Which entity states stay tracked. Without TrackingChanged an entity stops being
		/// tracked on its first change.
		/// </summary>
		public static TrackingPolicy TrackingPolicy
		{
			get { return trackingPolicy; }
			set { trackingPolicy = value; }
		}

		/// <summary>
		/// True when changed entities stay tracked.
		/// </summary>
		public static bool TrackChangedEntities
		{
			get { return (trackingPolicy & TrackingPolicy.TrackingChanged) == TrackingPolicy.TrackingChanged; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Gives the instance tracked under key or, when there is none, a new one (state Added),
		/// tracked under key when tracking is enabled.
		/// </summary>
		/// <param name="key">The entity's tracking key.</param>
		/// <param name="typeString">The class name of the entity.</param>
		/// <param name="entityFactoryType">The factory the provider names; the entity is created with its own constructor.</param>
		/// <param name="isTrackingEnabled">True to look up and track the instance.</param>
		public static T LocateOrCreate<T>(string key, string typeString, Type entityFactoryType, bool isTrackingEnabled) where T : EntityBaseCore, new()
		{
			lock (trackedEntities)
			{
				T entity = LocateEntity<T>(key, isTrackingEnabled);
				if (entity != null)
					return entity;

				entity = new T();
				if (isTrackingEnabled)
				{
					trackedEntities[key] = entity;
					entity.IsEntityTracked = true;
				}
				return entity;
			}
		}

		/// <summary>
		/// Gives the instance tracked under key, or null when none is tracked or tracking is off.
		/// </summary>
		public static T LocateEntity<T>(string key, bool isTrackingEnabled) where T : EntityBaseCore
		{
			if (!isTrackingEnabled || key == null)
				return null;

			lock (trackedEntities)
			{
				EntityBaseCore entity;
				trackedEntities.TryGetValue(key, out entity);
				return entity as T;
			}
		}

		/// <summary>
		/// Stops tracking the instance held under key. A null or unknown key is ignored.
		/// </summary>
		/// <returns>True when an instance was tracked under key.</returns>
		public static bool StopTracking(string key)
		{
			if (key == null)
				return false;

			lock (trackedEntities)
			{
				EntityBaseCore entity;
				if (!trackedEntities.TryGetValue(key, out entity))
					return false;

				trackedEntities.Remove(key);
				entity.IsEntityTracked = false;
				return true;
			}
		}
		#endregion
	}
}
