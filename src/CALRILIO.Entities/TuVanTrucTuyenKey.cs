#region Using Directives
using System;
#endregion

namespace CALRILIO.Entities
{
	#region TuVanTrucTuyenKey
	/// <summary>
	/// The primary key of a <see cref="TuVanTrucTuyen"/> entity.
	/// </summary>
	[Serializable]
	public class TuVanTrucTuyenKey
	{
		#region Variable Declarations
		private TuVanTrucTuyenBase entity;
		private int id;
		#endregion

		#region Constructors

		/// <summary>
		/// Creates an empty <see cref="TuVanTrucTuyenKey"/>.
		/// </summary>
		public TuVanTrucTuyenKey()
		{
		}

		/// <summary>
		/// Creates the key of the given entity, holding its Id.
		/// </summary>
		public TuVanTrucTuyenKey(TuVanTrucTuyenBase entity)
		{
			this.entity = entity;
			this.id = entity.Id;
		}

		#endregion

		#region Properties

		/// <summary>
		/// The entity this key belongs to.
		/// </summary>
		public TuVanTrucTuyenBase Entity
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
