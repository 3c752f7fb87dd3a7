#region Using Directives
using System;
#endregion

namespace CALRILIO.Entities
{
	#region BoSuuTapKey
	/// <summary>
	/// The primary key of a <see cref="BoSuuTap"/> entity.
	/// </summary>
	[Serializable]
	public class BoSuuTapKey
	{
		#region Variable Declarations
		private BoSuuTapBase entity;
		private int id;
		#endregion

		#region Constructors

		/// <summary>
		/// Creates an empty <see cref="BoSuuTapKey"/>.
		/// </summary>
		public BoSuuTapKey()
		{
		}

		/// <summary>
		/// Creates the key of the given entity, holding its Id.
		/// </summary>
		public BoSuuTapKey(BoSuuTapBase entity)
		{
			this.entity = entity;
			this.id = entity.Id;
		}

		#endregion

		#region Properties

		/// <summary>
		/// The entity this key belongs to.
		/// </summary>
		public BoSuuTapBase Entity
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
