#region Using Directives
using System;
#endregion

namespace CALRILIO.Entities
{
	#region ThuVienMuonSachKey
	/// <summary>
	/// The primary key of a <see cref="ThuVienMuonSach"/> entity.
	/// </summary>
	[Serializable]
	public class ThuVienMuonSachKey
	{
		#region Variable Declarations
		private ThuVienMuonSachBase entity;
		private int id;
		#endregion

		#region Constructors

		/// <summary>
		/// Creates an empty <see cref="ThuVienMuonSachKey"/>.
		/// </summary>
		public ThuVienMuonSachKey()
		{
		}

		/// <summary>
		/// Creates the key of the given entity, holding its Id.
		/// </summary>
		public ThuVienMuonSachKey(ThuVienMuonSachBase entity)
		{
			this.entity = entity;
			this.id = entity.Id;
		}

		#endregion

		#region Properties

		/// <summary>
		/// The entity this key belongs to.
		/// </summary>
		public ThuVienMuonSachBase Entity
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
