#region Using Directives
using System;
#endregion

namespace CALRILIO.Entities
{
	#region ThuVienTaiLieuKey
	/// <summary>
	/// The primary key of a <see cref="ThuVienTaiLieu"/> entity.
	/// </summary>
	[Serializable]
	public class ThuVienTaiLieuKey
	{
		#region Variable Declarations
		private ThuVienTaiLieuBase entity;
		private int id;
		#endregion

		#region Constructors

		/// <summary>
		/// Creates an empty <see cref="ThuVienTaiLieuKey"/>.
		/// </summary>
		public ThuVienTaiLieuKey()
		{
		}

		/// <summary>
		/// Creates the key of the given entity, holding its Id.
		/// </summary>
		public ThuVienTaiLieuKey(ThuVienTaiLieuBase entity)
		{
			this.entity = entity;
			this.id = entity.Id;
		}

		#endregion

		#region Properties

		/// <summary>
		/// The entity this key belongs to.
		/// </summary>
		public ThuVienTaiLieuBase Entity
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
