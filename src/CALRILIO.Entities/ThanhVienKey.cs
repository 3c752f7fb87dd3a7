#region Using Directives
using System;
#endregion

namespace CALRILIO.Entities
{
	#region ThanhVienKey
	/// <summary>
	/// The primary key of a <see cref="ThanhVien"/> entity.
	/// </summary>
	[Serializable]
	public class ThanhVienKey
	{
		#region Variable Declarations
		private ThanhVienBase entity;
		private int id;
		#endregion

		#region Constructors

		/// <summary>
		/// Creates an empty <see cref="ThanhVienKey"/>.
		/// </summary>
		public ThanhVienKey()
		{
		}

		/// <summary>
		/// Creates the key of the given entity, holding its Id.
		/// </summary>
		public ThanhVienKey(ThanhVienBase entity)
		{
			this.entity = entity;
			this.id = entity.Id;
		}

		#endregion

		#region Properties

		/// <summary>
		/// The entity this key belongs to.
		/// </summary>
		public ThanhVienBase Entity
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
