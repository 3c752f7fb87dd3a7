#region Using directives

using System;

using CALRILIO.Data.Bases;
#endregion

namespace CALRILIO.Data.SqlClient
{
	/// <summary>
	/// The SQL Server data provider: builds one Sql provider per table from a connection string.
	/// </summary>
	public class SqlNetTiersProvider : CALRILIO.Data.NetTiersProvider
	{
		#region Private Fields
		private SqlBoSuuTapProvider _boSuuTapProvider;
		private SqlChiTietLichTuanProvider _chiTietLichTuanProvider;
		private SqlLoaiThanhVienProvider _loaiThanhVienProvider;
		private SqlThanhVienProvider _thanhVienProvider;
		private SqlThuVienCtxbProvider _thuVienCtxbProvider;
		private SqlThuVienDocGiaProvider _thuVienDocGiaProvider;
		private SqlThuVienTacGiaProvider _thuVienTacGiaProvider;
		private SqlThuVienTraSachProvider _thuVienTraSachProvider;
		private SqlTinTucProvider _tinTucProvider;
		private SqlTuVanTrucTuyenProvider _tuVanTrucTuyenProvider;
		private SqlThuVienNhaXuatBanProvider _thuVienNhaXuatBanProvider;
		private SqlThuVienTaiLieuProvider _thuVienTaiLieuProvider;
		private SqlThuVienMuonSachProvider _thuVienMuonSachProvider;
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlNetTiersProvider"/> class.
		/// </summary>
		/// <param name="connectionString">Connection string.</param>
		/// <param name="useStoredProcedure">useStoredProcedure.</param>
		/// <param name="providerInvariantName">Provider invariant name. Not used.</param>
		public SqlNetTiersProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_boSuuTapProvider = new SqlBoSuuTapProvider(connectionString, useStoredProcedure, providerInvariantName);
			_chiTietLichTuanProvider = new SqlChiTietLichTuanProvider(connectionString, useStoredProcedure, providerInvariantName);
			_loaiThanhVienProvider = new SqlLoaiThanhVienProvider(connectionString, useStoredProcedure, providerInvariantName);
			_thanhVienProvider = new SqlThanhVienProvider(connectionString, useStoredProcedure, providerInvariantName);
			_thuVienCtxbProvider = new SqlThuVienCtxbProvider(connectionString, useStoredProcedure, providerInvariantName);
			_thuVienDocGiaProvider = new SqlThuVienDocGiaProvider(connectionString, useStoredProcedure, providerInvariantName);
			_thuVienTacGiaProvider = new SqlThuVienTacGiaProvider(connectionString, useStoredProcedure, providerInvariantName);
			_thuVienTraSachProvider = new SqlThuVienTraSachProvider(connectionString, useStoredProcedure, providerInvariantName);
			_tinTucProvider = new SqlTinTucProvider(connectionString, useStoredProcedure, providerInvariantName);
			_tuVanTrucTuyenProvider = new SqlTuVanTrucTuyenProvider(connectionString, useStoredProcedure, providerInvariantName);
			_thuVienNhaXuatBanProvider = new SqlThuVienNhaXuatBanProvider(connectionString, useStoredProcedure, providerInvariantName);
			_thuVienTaiLieuProvider = new SqlThuVienTaiLieuProvider(connectionString, useStoredProcedure, providerInvariantName);
			_thuVienMuonSachProvider = new SqlThuVienMuonSachProvider(connectionString, useStoredProcedure, providerInvariantName);
		}

		#endregion

		#region Providers

		/// <summary>
		/// Gets the provider for the BoSuuTap table.
		/// </summary>
		public override BoSuuTapProviderBase BoSuuTapProvider
		{
			get { return _boSuuTapProvider; }
		}

		/// <summary>
		/// Gets the provider for the ChiTietLichTuan table.
		/// </summary>
		public override ChiTietLichTuanProviderBase ChiTietLichTuanProvider
		{
			get { return _chiTietLichTuanProvider; }
		}

		/// <summary>
		/// Gets the provider for the LoaiThanhVien table.
		/// </summary>
		public override LoaiThanhVienProviderBase LoaiThanhVienProvider
		{
			get { return _loaiThanhVienProvider; }
		}

		/// <summary>
		/// Gets the provider for the ThanhVien table.
		/// </summary>
		public override ThanhVienProviderBase ThanhVienProvider
		{
			get { return _thanhVienProvider; }
		}

		/// <summary>
		/// Gets the provider for the ThuVienCtxb table.
		/// </summary>
		public override ThuVienCtxbProviderBase ThuVienCtxbProvider
		{
			get { return _thuVienCtxbProvider; }
		}

		/// <summary>
		/// Gets the provider for the ThuVienDocGia table.
		/// </summary>
		public override ThuVienDocGiaProviderBase ThuVienDocGiaProvider
		{
			get { return _thuVienDocGiaProvider; }
		}

		/// <summary>
		/// Gets the provider for the ThuVienTacGia table.
		/// </summary>
		public override ThuVienTacGiaProviderBase ThuVienTacGiaProvider
		{
			get { return _thuVienTacGiaProvider; }
		}

		/// <summary>
		/// Gets the provider for the ThuVienTraSach table.
		/// </summary>
		public override ThuVienTraSachProviderBase ThuVienTraSachProvider
		{
			get { return _thuVienTraSachProvider; }
		}

		/// <summary>
		/// Gets the provider for the TinTuc table.
		/// </summary>
		public override TinTucProviderBase TinTucProvider
		{
			get { return _tinTucProvider; }
		}

		/// <summary>
		/// Gets the provider for the TuVanTrucTuyen table.
		/// </summary>
		public override TuVanTrucTuyenProviderBase TuVanTrucTuyenProvider
		{
			get { return _tuVanTrucTuyenProvider; }
		}

		/// <summary>
		/// Gets the provider for the ThuVienNhaXuatBan table.
		/// </summary>
		public override ThuVienNhaXuatBanProviderBase ThuVienNhaXuatBanProvider
		{
			get { return _thuVienNhaXuatBanProvider; }
		}

		/// <summary>
		/// Gets the provider for the ThuVienTaiLieu table.
		/// </summary>
		public override ThuVienTaiLieuProviderBase ThuVienTaiLieuProvider
		{
			get { return _thuVienTaiLieuProvider; }
		}

		/// <summary>
		/// Gets the provider for the ThuVienMuonSach table.
		/// </summary>
		public override ThuVienMuonSachProviderBase ThuVienMuonSachProvider
		{
			get { return _thuVienMuonSachProvider; }
		}
		#endregion
	}
}
