#region Using Directives
using System;
#endregion

namespace CALRILIO.Entities
{
	#region ThuVienTraSachKey
	/// <summary>
	/// The primary key of a <see cref="ThuVienTraSach"/> entity.
	/// </summary>
	[Serializable]
	public class ThuVienTraSachKey
	{
		#region Variable Declarations
		private ThuVienTraSachBase entity;
		private int id;
		#endregion

		#region Constructors

		/// <summary>
		/// Creates an empty <see cref="ThuVienTraSachKey"/>.
		/// </summary>
		public ThuVienTraSachKey()
		{
		}

		/// <summary>
		/// Creates the key of the given entity, holding its Id.
		/// </summary>
		public ThuVienTraSachKey(ThuVienTraSachBase entity)
		{
			this.entity = entity;
			this.id = entity.Id;
		}

		#endregion

		#region Properties

		/// <summary>
		/// The entity this key belongs to.
		/// </summary>
		public ThuVienTraSachBase Entity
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
