/*
 * Checks that the where text, parameter sets and order-by text produced by the column builders are
 * exactly what the providers accept. The first test does this against the database, and the other
 * two check the builders' output as plain strings. The database test puts a fresh Guid fragment
 * into every name, so its filters match only rows from this run even when the tables hold others.
 * The string tests need no database. They pin the exact SQL: column names as the database spells
 * them, doubled quotes, AND/OR joining, LOWER wrapping when case is ignored, and @ParamN numbering
 * in Append order.
 */
using System;
using System.Data;
using CALRILIO.Data;
using CALRILIO.Data.Bases;
using CALRILIO.Entities;
using Xunit;

namespace CALRILIO.Tests
{
	/// <summary>
	/// The filter, parameter and sort builders, and the providers taking what they build.
	/// </summary>
	public class BuilderTests
	{
		/// <summary>
		/// A ThanhVienFilters where text and a sort builder's order-by go to GetPaged, a ThuVienCtxbQuery and
		/// a ThuVienCtxbSortBuilder to Find; each gives back exactly the rows it should, in order.
		/// </summary>
		[Fact]
		public void GetPagedAndFindTakeTheBuildersOutput()
		{
			// Called before any DataRepository provider is used, as every database test here does.
			TestDatabase.Load();
			// Eight hex characters of a new Guid. Every name below carries them, so the filter and
			// Find match only rows this run made.
			string tag = Guid.NewGuid().ToString("N").Substring(0, 8);

			LoaiThanhVien loai = new LoaiThanhVien();
			loai.TenLoaiThanhVien = "loai " + tag;
			DataRepository.LoaiThanhVienProvider.Insert(null, loai);
			// The names contain an apostrophe, so the where text only works if the builder doubles
			// it.
			ThanhVien a = InsertThanhVien(loai.Id, tag + "'a");
			ThanhVien b = InsertThanhVien(loai.Id, tag + "'b");
			InsertThanhVien(loai.Id, tag + "'c");

			// The two Appends target the same column, so matching two rows needs OR. The values
			// are upper-cased while the stored names are not, so they must also match ignoring
			// case. The arguments (true, false) give exactly that, as the string test below
			// confirms.
			ThanhVienFilters filters = new ThanhVienFilters(true, false);
			filters.Append(ThanhVienColumn.TenThanhVien, (tag + "'A").ToUpperInvariant());
			filters.Append(ThanhVienColumn.TenThanhVien, (tag + "'B").ToUpperInvariant());
			SqlSortBuilder<ThanhVienColumn> thanhVienSort = new SqlSortBuilder<ThanhVienColumn>();
			// Descending by name puts "'b" before "'a", so b's Id must come first. The third
			// member, "'c", matches neither condition.
			thanhVienSort.AppendDESC(ThanhVienColumn.TenThanhVien);
			int count;
			TList<ThanhVien> members = DataRepository.ThanhVienProvider.GetPaged(null, filters.ToString(), thanhVienSort.ToString(), 0, 10, out count);
			Assert.Equal(2, count);
			Assert.Equal(new int[] { b.Id, a.Id }, new int[] { members[0].Id, members[1].Id });

			// A ThuVienCtxb row refers to a ThuVienTaiLieu and a ThuVienNhaXuatBan, and the
			// ThuVienTaiLieu refers to a ThuVienTacGia. They are inserted in that order so each Id
			// exists before it is used.
			ThuVienTacGia tacGia = new ThuVienTacGia();
			tacGia.TenTacGia = tag;
			DataRepository.ThuVienTacGiaProvider.Insert(null, tacGia);
			ThuVienTaiLieu taiLieu = new ThuVienTaiLieu();
			taiLieu.IdTacGia = tacGia.Id;
			taiLieu.TenTaiLieu = "tai lieu " + tag;
			taiLieu.NgayCapNhat = DateTime.Now;
			taiLieu.TrangThai = true;
			DataRepository.ThuVienTaiLieuProvider.Insert(null, taiLieu);
			ThuVienNhaXuatBan nhaXuatBan = new ThuVienNhaXuatBan();
			nhaXuatBan.TenNhaXuatBan = "nxb " + tag;
			DataRepository.ThuVienNhaXuatBanProvider.Insert(null, nhaXuatBan);
			// Three editions share one publisher: 2001 and 2005 in "a4", 2009 in "a5". The query
			// below must therefore match exactly two.
			ThuVienCtxb first = InsertCtxb(nhaXuatBan.Id, taiLieu.Id, 2001, "a4");
			ThuVienCtxb second = InsertCtxb(nhaXuatBan.Id, taiLieu.Id, 2005, "a4");
			InsertCtxb(nhaXuatBan.Id, taiLieu.Id, 2009, "a5");

			// (true, true) ignores case and joins with AND. The stored "a4" matches "A4" while
			// "a5" does not, and both conditions must hold.
			ThuVienCtxbQuery query = new ThuVienCtxbQuery(true, true);
			query.Append(ThuVienCtxbColumn.IdNhaXuatBan, nhaXuatBan.Id.ToString());
			query.Append(ThuVienCtxbColumn.KhoGiay, "A4");
			ThuVienCtxbSortBuilder ctxbSort = new ThuVienCtxbSortBuilder();
			ctxbSort.AppendDESC(ThuVienCtxbColumn.NamXb);
			// Find takes the query object itself, not its text. NamXb descending puts the 2005
			// edition before the 2001 one.
			TList<ThuVienCtxb> editions = DataRepository.ThuVienCtxbProvider.Find(null, query, ctxbSort.ToString(), 0, 10, out count);
			Assert.Equal(2, count);
			Assert.Equal(new int[] { second.Id, first.Id }, new int[] { editions[0].Id, editions[1].Id });
		}

		/// <summary>
		/// Where text: DB column names, quotes doubled, AND by default, OR on request, and ignoreCase
		/// lowering string columns only.
		/// </summary>
		[Fact]
		public void FilterTextFollowsIgnoreCaseAndUseAnd()
		{
			// The parameterless builder joins with AND and keeps case. The apostrophe in O'Neil is
			// doubled so the literal stays one string, and the boolean TrangThai is also written
			// as quoted text.
			ThanhVienFilters plain = new ThanhVienFilters();
			plain.Append(ThanhVienColumn.TenThanhVien, "O'Neil");
			plain.Append(ThanhVienColumn.TrangThai, "True");
			Assert.Equal("TenThanhVien = 'O''Neil' AND TrangThai = 'True'", plain.ToString());

			// (true, false) joins with OR. Only the string column KhoGiay is wrapped in LOWER, on
			// both sides. The numeric LanXb is compared as it is and written with its database
			// name, LanXB.
			ThuVienCtxbFilters either = new ThuVienCtxbFilters(true, false);
			either.Append(ThuVienCtxbColumn.KhoGiay, "A4");
			either.Append(ThuVienCtxbColumn.LanXb, "2");
			Assert.Equal("LOWER(KhoGiay) = LOWER('A4') OR LanXB = '2'", either.ToString());

			// Sort terms keep their Append order, are separated by commas, and use the database
			// spellings NamXB and KemCD.
			ThuVienCtxbSortBuilder sort = new ThuVienCtxbSortBuilder();
			sort.AppendDESC(ThuVienCtxbColumn.NamXb);
			sort.AppendASC(ThuVienCtxbColumn.KemCd);
			Assert.Equal("NamXB DESC, KemCD ASC", sort.ToString());
		}

		/// <summary>
		/// Parameter set: one named parameter per condition, with its column's DbType and a value of the
		/// column's type, and a FilterExpression that refers to them.
		/// </summary>
		[Fact]
		public void QueryGivesTypedParametersAndTheirFilterExpression()
		{
			// Each Append adds one parameter named @Param plus its zero-based position. The text
			// value is converted to the column's type: "2001" becomes Int32 2001, "1.5" becomes
			// Double 1.5 and "true" becomes Boolean true. Only the string column gets LOWER.
			ThuVienCtxbQuery query = new ThuVienCtxbQuery(true, false);
			query.Append(ThuVienCtxbColumn.NamXb, "2001");
			query.Append(ThuVienCtxbColumn.KhoGiay, "A4");
			query.Append(ThuVienCtxbColumn.Gia, "1.5");
			query.Append(ThuVienCtxbColumn.KemCd, "true");
			SqlFilterParameterCollection parameters = query.GetParameters();

			Assert.Equal("NamXB = @Param0 OR LOWER(KhoGiay) = LOWER(@Param1) OR Gia = @Param2 OR KemCD = @Param3", parameters.FilterExpression);
			Assert.Equal(new string[] { "@Param0", "@Param1", "@Param2", "@Param3" }, parameters.ConvertAll(delegate(SqlFilterParameter p) { return p.Name; }).ToArray());
			Assert.Equal(new DbType[] { DbType.Int32, DbType.AnsiString, DbType.Double, DbType.Boolean }, parameters.ConvertAll(delegate(SqlFilterParameter p) { return p.DbType; }).ToArray());
			Assert.Equal(new object[] { 2001, "A4", 1.5, true }, parameters.ConvertAll(delegate(SqlFilterParameter p) { return p.GetValue(); }).ToArray());

			// The parameterless query joins with AND and keeps case, so KhoGiay appears without
			// LOWER.
			ThuVienCtxbQuery both = new ThuVienCtxbQuery();
			both.Append(ThuVienCtxbColumn.KhoGiay, "A4");
			both.Append(ThuVienCtxbColumn.LanXb, "2");
			Assert.Equal("KhoGiay = @Param0 AND LanXB = @Param1", both.GetParameters().FilterExpression);
		}

		#region Helpers
		/// <summary>
		/// Inserts a member of the given type with only its name and TrangThai set. Insert fills
		/// entity.Id, which the caller compares against the rows it gets back.
		/// </summary>
		private static ThanhVien InsertThanhVien(int idLoaiThanhVien, string ten)
		{
			ThanhVien entity = new ThanhVien();
			entity.IdLoaiThanhVien = idLoaiThanhVien;
			entity.TenThanhVien = ten;
			entity.TrangThai = true;
			DataRepository.ThanhVienProvider.Insert(null, entity);
			return entity;
		}

		/// <summary>
		/// Inserts an edition with the given year and paper size. The caller relies on the Id that
		/// Insert fills in.
		/// </summary>
		private static ThuVienCtxb InsertCtxb(int idNhaXuatBan, int idTaiLieu, int namXb, string khoGiay)
		{
			ThuVienCtxb entity = new ThuVienCtxb();
			entity.IdNhaXuatBan = idNhaXuatBan;
			entity.IdTaiLieu = idTaiLieu;
			entity.NamXb = namXb;
			entity.KhoGiay = khoGiay;
			entity.NgayCapNhat = DateTime.Now;
			DataRepository.ThuVienCtxbProvider.Insert(null, entity);
			return entity;
		}
		#endregion
	}
}
