#region Using Directives
using System;
#endregion

namespace CALRILIO.Entities
{
	#region ThuVienDocGiaKey
	/// <summary>
	/// The primary key of a <see cref="ThuVienDocGia"/> entity.
	/// </summary>
	[Serializable]
	public class ThuVienDocGiaKey
	{
		#region Variable Declarations
		private ThuVienDocGiaBase entity;
		private string maSinhVien;
		#endregion

		#region Constructors

		/// <summary>
		/// Creates an empty <see cref="ThuVienDocGiaKey"/>.
		/// </summary>
		public ThuVienDocGiaKey()
		{
		}

		/// <summary>
		/// Creates the key of the given entity, holding its MaSinhVien.
		/// </summary>
		public ThuVienDocGiaKey(ThuVienDocGiaBase entity)
		{
			this.entity = entity;
			this.maSinhVien = entity.MaSinhVien;
		}

		#endregion

		#region Properties

		/// <summary>
		/// The entity this key belongs to.
		/// </summary>
		public ThuVienDocGiaBase Entity
		{
			get { return this.entity; }
			set { this.entity = value; }
		}

		/// <summary>
		/// The MaSinhVien column value.
		/// </summary>
		public string MaSinhVien
		{
			get { return this.maSinhVien; }
			set { this.maSinhVien = value; }
		}

		#endregion
	}
	#endregion
}
