#region Using Directives
using System;
#endregion

namespace CALRILIO.Entities
{
	#region ThuVienCtxbKey
	/// <summary>
	/// The primary key of a <see cref="ThuVienCtxb"/> entity.
	/// </summary>
	[Serializable]
	public class ThuVienCtxbKey
	{
		#region Variable Declarations
		private ThuVienCtxbBase entity;
		private int id;
		#endregion

		#region Constructors

		/// <summary>
		/// Creates an empty <see cref="ThuVienCtxbKey"/>.
		/// </summary>
		public ThuVienCtxbKey()
		{
		}

		/// <summary>
		/// Creates the key of the given entity, holding its Id.
		/// </summary>
		public ThuVienCtxbKey(ThuVienCtxbBase entity)
		{
			this.entity = entity;
			this.id = entity.Id;
		}

		#endregion

		#region Properties

		/// <summary>
		/// The entity this key belongs to.
		/// </summary>
		public ThuVienCtxbBase Entity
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
