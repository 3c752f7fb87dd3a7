#region Using Directives
using System;
#endregion

namespace CALRILIO.Entities
{
	#region LoaiThanhVienKey
	/// <summary>
	/// The primary key of a <see cref="LoaiThanhVien"/> entity.
	/// </summary>
	[Serializable]
	public class LoaiThanhVienKey
	{
		#region Variable Declarations
		private LoaiThanhVienBase entity;
		private int id;
		#endregion

		#region Constructors

		/// <summary>
		/// Creates an empty <see cref="LoaiThanhVienKey"/>.
		/// </summary>
		public LoaiThanhVienKey()
		{
		}

		/// <summary>
		/// Creates the key of the given entity, holding its Id.
		/// </summary>
		public LoaiThanhVienKey(LoaiThanhVienBase entity)
		{
			this.entity = entity;
			this.id = entity.Id;
		}

		#endregion

		#region Properties

		/// <summary>
		/// The entity this key belongs to.
		/// </summary>
		public LoaiThanhVienBase Entity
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
