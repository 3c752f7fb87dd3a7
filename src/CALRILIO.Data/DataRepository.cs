#region Using Directives
using System;

using CALRILIO.Data.Bases;
#endregion

namespace CALRILIO.Data
{
	/// <summary>
	/// The entry point of the data layer: holds the loaded provider and hands out its table providers.
	/// </summary>
	public static class DataRepository
	{
		#region Variables
		private static NetTiersProvider provider;
		#endregion

		#region Provider
		/// <summary>
		/// Makes <paramref name="provider"/> the provider of the data layer.
		/// </summary>
		public static void LoadProvider(NetTiersProvider provider)
		{
			DataRepository.provider = provider;
		}

		/// <summary>
		/// Gets the loaded provider.
		/// </summary>
		public static NetTiersProvider Provider
		{
			get { return provider; }
		}
		#endregion

		#region Table Providers
		/// <summary>
		/// Gets the provider for the BoSuuTap table.
		/// </summary>
		public static BoSuuTapProviderBase BoSuuTapProvider
		{
			get { return Provider.BoSuuTapProvider; }
		}

		/// <summary>
		/// Gets the provider for the ChiTietLichTuan table.
		/// </summary>
		public static ChiTietLichTuanProviderBase ChiTietLichTuanProvider
		{
			get { return Provider.ChiTietLichTuanProvider; }
		}

		/// <summary>
		/// Gets the provider for the LoaiThanhVien table.
		/// </summary>
		public static LoaiThanhVienProviderBase LoaiThanhVienProvider
		{
			get { return Provider.LoaiThanhVienProvider; }
		}

		/// <summary>
		/// Gets the provider for the ThanhVien table.
		/// </summary>
		public static ThanhVienProviderBase ThanhVienProvider
		{
			get { return Provider.ThanhVienProvider; }
		}

		/// <summary>
		/// Gets the provider for the ThuVienCtxb table.
		/// </summary>
		public static ThuVienCtxbProviderBase ThuVienCtxbProvider
		{
			get { return Provider.ThuVienCtxbProvider; }
		}

		/// <summary>
		/// Gets the provider for the ThuVienDocGia table.
		/// </summary>
		public static ThuVienDocGiaProviderBase ThuVienDocGiaProvider
		{
			get { return Provider.ThuVienDocGiaProvider; }
		}

		/// <summary>
		/// Gets the provider for the ThuVienTacGia table.
		/// </summary>
		public static ThuVienTacGiaProviderBase ThuVienTacGiaProvider
		{
			get { return Provider.ThuVienTacGiaProvider; }
		}

		/// <summary>
		/// Gets the provider for the ThuVienTraSach table.
		/// </summary>
		public static ThuVienTraSachProviderBase ThuVienTraSachProvider
		{
			get { return Provider.ThuVienTraSachProvider; }
		}

		/// <summary>
		/// Gets the provider for the TinTuc table.
		/// </summary>
		public static TinTucProviderBase TinTucProvider
		{
			get { return Provider.TinTucProvider; }
		}

		/// <summary>
		/// Gets the provider for the TuVanTrucTuyen table.
		/// </summary>
		public static TuVanTrucTuyenProviderBase TuVanTrucTuyenProvider
		{
			get { return Provider.TuVanTrucTuyenProvider; }
		}

		/// <summary>
		/// Gets the provider for the ThuVienNhaXuatBan table.
		/// </summary>
		public static ThuVienNhaXuatBanProviderBase ThuVienNhaXuatBanProvider
		{
			get { return Provider.ThuVienNhaXuatBanProvider; }
		}

		/// <summary>
		/// Gets the provider for the ThuVienTaiLieu table.
		/// </summary>
		public static ThuVienTaiLieuProviderBase ThuVienTaiLieuProvider
		{
			get { return Provider.ThuVienTaiLieuProvider; }
		}

		/// <summary>
		/// Gets the provider for the ThuVienMuonSach table.
		/// </summary>
		public static ThuVienMuonSachProviderBase ThuVienMuonSachProvider
		{
			get { return Provider.ThuVienMuonSachProvider; }
		}
		#endregion
	}
}
