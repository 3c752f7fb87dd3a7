#region Using Directives
using System;

using CALRILIO.Data.Bases;
#endregion

namespace CALRILIO.Data
{
	/// <summary>
	/// The base of a data provider: the settings the providers read while loading, and one provider per table.
	/// </summary>
	public abstract class NetTiersProvider
	{
		#region Variables
		private bool enableEntityTracking = false;
		private bool useEntityFactory = true;
		private LoadPolicy currentLoadPolicy = LoadPolicy.PreserveChanges;
		private Type entityCreationalFactoryType;
		#endregion

		#region Settings
		/// <summary>
		/// When true, loaded entities are tracked, so two reads of one row give the same instance.
		/// </summary>
		public bool EnableEntityTracking
		{
			get { return this.enableEntityTracking; }
			set { this.enableEntityTracking = value; }
		}

		/// <summary>
		/// When true, loads create entities through the entity manager (with a tracking key).
		/// </summary>
		public bool UseEntityFactory
		{
			get { return this.useEntityFactory; }
			set { this.useEntityFactory = value; }
		}

		/// <summary>
		/// Decides which tracked entities a load may overwrite.
		/// </summary>
		public LoadPolicy CurrentLoadPolicy
		{
			get { return this.currentLoadPolicy; }
			set { this.currentLoadPolicy = value; }
		}

		/// <summary>
		/// The factory type handed to the entity manager when it creates entities.
		/// </summary>
		public Type EntityCreationalFactoryType
		{
			get { return this.entityCreationalFactoryType; }
			set { this.entityCreationalFactoryType = value; }
		}
		#endregion

		#region Providers
		/// <summary>
		/// Gets the provider for the BoSuuTap table.
		/// </summary>
		public abstract BoSuuTapProviderBase BoSuuTapProvider { get; }

		/// <summary>
		/// Gets the provider for the ChiTietLichTuan table.
		/// </summary>
		public abstract ChiTietLichTuanProviderBase ChiTietLichTuanProvider { get; }

		/// <summary>
		/// Gets the provider for the LoaiThanhVien table.
		/// </summary>
		public abstract LoaiThanhVienProviderBase LoaiThanhVienProvider { get; }

		/// <summary>
		/// Gets the provider for the ThanhVien table.
		/// </summary>
		public abstract ThanhVienProviderBase ThanhVienProvider { get; }

		/// <summary>
		/// Gets the provider for the ThuVienCtxb table.
		/// </summary>
		public abstract ThuVienCtxbProviderBase ThuVienCtxbProvider { get; }

		/// <summary>
		/// Gets the provider for the ThuVienDocGia table.
		/// </summary>
		public abstract ThuVienDocGiaProviderBase ThuVienDocGiaProvider { get; }

		/// <summary>
		/// Gets the provider for the ThuVienTacGia table.
		/// </summary>
		public abstract ThuVienTacGiaProviderBase ThuVienTacGiaProvider { get; }

		/// <summary>
		/// Gets the provider for the ThuVienTraSach table.
		/// </summary>
		public abstract ThuVienTraSachProviderBase ThuVienTraSachProvider { get; }

		/// <summary>
		/// Gets the provider for the TinTuc table.
		/// </summary>
		public abstract TinTucProviderBase TinTucProvider { get; }

		/// <summary>
		/// Gets the provider for the TuVanTrucTuyen table.
		/// </summary>
		public abstract TuVanTrucTuyenProviderBase TuVanTrucTuyenProvider { get; }

		/// <summary>
		/// Gets the provider for the ThuVienNhaXuatBan table.
		/// </summary>
		public abstract ThuVienNhaXuatBanProviderBase ThuVienNhaXuatBanProvider { get; }

		/// <summary>
		/// Gets the provider for the ThuVienTaiLieu table.
		/// </summary>
		public abstract ThuVienTaiLieuProviderBase ThuVienTaiLieuProvider { get; }

		/// <summary>
		/// Gets the provider for the ThuVienMuonSach table.
		/// </summary>
		public abstract ThuVienMuonSachProviderBase ThuVienMuonSachProvider { get; }
		#endregion
	}
}
