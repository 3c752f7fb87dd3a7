#region Using Directives
using System;
#endregion

namespace CALRILIO.Entities
{
	#region ThuVienTacGiaKey
	/// <summary>
	/// The primary key of a <see cref="ThuVienTacGia"/> entity.
	/// </summary>
	[Serializable]
	public class ThuVienTacGiaKey
	{
		#region Variable Declarations
		private ThuVienTacGiaBase entity;
		private int id;
		#endregion

		#region Constructors

		/// <summary>
		/// Creates an empty <see cref="ThuVienTacGiaKey"/>.
		/// </summary>
		public ThuVienTacGiaKey()
		{
		}

		/// <summary>
		/// Creates the key of the given entity, holding its Id.
		/// </summary>
		public ThuVienTacGiaKey(ThuVienTacGiaBase entity)
		{
			this.entity = entity;
			this.id = entity.Id;
		}

		#endregion

		#region Properties

		/// <summary>
		/// The entity this key belongs to.
		/// </summary>
		public ThuVienTacGiaBase Entity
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
