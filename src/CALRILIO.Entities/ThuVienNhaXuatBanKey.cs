#region Using Directives
using System;
#endregion

namespace CALRILIO.Entities
{
	#region ThuVienNhaXuatBanKey
	/// <summary>
	/// The primary key of a <see cref="ThuVienNhaXuatBan"/> entity.
	/// </summary>
	[Serializable]
	public class ThuVienNhaXuatBanKey
	{
		#region Variable Declarations
		private ThuVienNhaXuatBanBase entity;
		private int id;
		#endregion

		#region Constructors

		/// <summary>
		/// Creates an empty <see cref="ThuVienNhaXuatBanKey"/>.
		/// </summary>
		public ThuVienNhaXuatBanKey()
		{
		}

		/// <summary>
		/// Creates the key of the given entity, holding its Id.
		/// </summary>
		public ThuVienNhaXuatBanKey(ThuVienNhaXuatBanBase entity)
		{
			this.entity = entity;
			this.id = entity.Id;
		}

		#endregion

		#region Properties

		/// <summary>
		/// The entity this key belongs to.
		/// </summary>
		public ThuVienNhaXuatBanBase Entity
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
