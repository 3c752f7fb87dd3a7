#region Using Directives
using System;
#endregion

namespace CALRILIO.Entities
{
	#region ChiTietLichTuanKey
	/// <summary>
	/// The primary key of a <see cref="ChiTietLichTuan"/> entity.
	/// </summary>
	[Serializable]
	public class ChiTietLichTuanKey
	{
		#region Variable Declarations
		private ChiTietLichTuanBase entity;
		private int id;
		#endregion

		#region Constructors

		/// <summary>
		/// Creates an empty <see cref="ChiTietLichTuanKey"/>.
		/// </summary>
		public ChiTietLichTuanKey()
		{
		}

		/// <summary>
		/// Creates the key of the given entity, holding its Id.
		/// </summary>
		public ChiTietLichTuanKey(ChiTietLichTuanBase entity)
		{
			this.entity = entity;
			this.id = entity.Id;
		}

		#endregion

		#region Properties

		/// <summary>
		/// The entity this key belongs to.
		/// </summary>
		public ChiTietLichTuanBase Entity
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
