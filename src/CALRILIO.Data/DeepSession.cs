#region Using Directives
using System;
using System.Collections.Generic;

using CALRILIO.Entities;
#endregion

namespace CALRILIO.Data
{
	/// <summary>
	/// The state shared by every step of one deep load or deep save: the child types asked for,
	/// the objects already handled (which prevents recursive loading) and the SkipChildren flag.
	/// </summary>
	public class DeepSession
	{
		#region Variables
		private readonly List<string> childTypeNames = new List<string>();
		private readonly Dictionary<object, List<string>> visited = new Dictionary<object, List<string>>(ReferenceEqualityComparer.Instance);
		private bool skipChildren;
		#endregion

		#region Constructors
		/// <summary>
		/// Creates a session that places no limit on the child types.
		/// </summary>
		public DeepSession() : this(null)
		{
		}

		/// <summary>
		/// Creates a session for the given child types.
		/// </summary>
		/// <param name="childTypes">The child types to load or save (or to skip, by the deep load/save type).</param>
		public DeepSession(Type[] childTypes)
		{
			if (childTypes != null)
			{
				foreach (Type childType in childTypes)
				{
					this.childTypeNames.Add(GetTypeName(childType));
				}
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// When true, child collections ("List&lt;...&gt;" keys) are not loaded or saved.
		/// </summary>
		public bool SkipChildren
		{
			get { return this.skipChildren; }
			set { this.skipChildren = value; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Tells whether the child named by the type part of <paramref name="key"/> is wanted.
		/// With include, only the listed types are wanted (all when none is listed); otherwise every type but the listed ones.
		/// </summary>
		internal bool IsTypeWanted(string key, bool include)
		{
			if (this.childTypeNames.Count == 0)
				return true;

			string typeName = key.Split('|')[0];
			bool listed = this.childTypeNames.Contains(typeName);
			return include ? listed : !listed;
		}

		/// <summary>
		/// Records that <paramref name="target"/> is handled for <paramref name="key"/>.
		/// Returns false when it was already handled in this session.
		/// </summary>
		internal bool Visit(object target, string key)
		{
			List<string> keys;
			if (!this.visited.TryGetValue(target, out keys))
			{
				keys = new List<string>();
				this.visited.Add(target, keys);
			}
			if (keys.Contains(key))
				return false;

			keys.Add(key);
			return true;
		}

		/// <summary>
		/// The name a key uses for a type: "List&lt;T&gt;" for a TList of T, otherwise the type's name.
		/// </summary>
		private static string GetTypeName(Type type)
		{
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(TList<>))
				return "List<" + type.GetGenericArguments()[0].Name + ">";
			return type.Name;
		}
		#endregion
	}
}
