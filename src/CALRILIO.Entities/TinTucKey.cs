#region Using Directives
using System;
#endregion

namespace CALRILIO.Entities
{
	#region TinTucKey
	/// <summary>
	/// The primary key of a <see cref="TinTuc"/> entity.
	/// </summary>
	[Serializable]
	public class TinTucKey
	{
		#region Variable Declarations
		private TinTucBase entity;
		private int id;
		#endregion

		#region Constructors

		/// <summary>
		/// Creates an empty <see cref="TinTucKey"/>.
		/// </summary>
		public TinTucKey()
		{
		}

		/// <summary>
		/// Creates the key of the given entity, holding its Id.
		/// </summary>
		public TinTucKey(TinTucBase entity)
		{
			this.entity = entity;
			this.id = entity.Id;
		}

		#endregion

		#region Properties

		/// <summary>
		/// The entity this key belongs to.
		/// </summary>
		public TinTucBase Entity
		{
			get { return this.entity; }
			set { this.entity = value; }
		}

		/// <summary>
		/// The Id column value.
		/// </summary>
		public int Id
		{
			get { return this.id; }
			set { this.id = value; }
		}

		#endregion
	}
	#endregion
}
