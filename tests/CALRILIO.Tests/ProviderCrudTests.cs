/*
 * Runs the same insert, read, find, page, update and delete script against every provider that
 * DataRepository serves, through a real PostgreSQL connection via Npgsql. Each provider test loads
 * the database, makes the parent rows it needs, and builds two entities that share one tagged
 * group value. It then hands AssertCrud a set of closures: show turns an entity into comparable
 * text, getByKey reads by key, findWhere writes a where text matching only the first entity,
 * change alters an entity, and byParent lists the parent getters. A final test checks that every
 * provider's Find refuses bad where text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CALRILIO.Data;
using CALRILIO.Data.Bases;
using CALRILIO.Entities;
using Npgsql;
using Xunit;

namespace CALRILIO.Tests
{
	/// <summary>
	/// CRUD through each SQL provider that DataRepository serves, on the stand-in database.
	/// </summary>
	public class ProviderCrudTests
	{
		#region Helpers
		/// <summary>
		/// A fixed time with whole seconds and no fraction. Tests shift it by days, hours or years,
		/// so every stored date is exact and compares as text.
		/// </summary>
		private static readonly DateTime Day = new DateTime(2026, 3, 14, 9, 30, 15);

		/// <summary>
		/// A fragment of a new Guid, so the rows of a run do not meet the rows of other tests.
		/// </summary>
		private static string Tag()
		{
			// Short enough that a two-letter prefix plus the tag fits into narrow text columns,
			// and random enough that runs and tests do not share group values.
			return Guid.NewGuid().ToString("N").Substring(0, 8);
		}

		/// <summary>
		/// The column values of a row as one text, for comparing rows exactly.
		/// </summary>
		private static string Row(params object[] values)
		{
			// null becomes the word "null". A DateTime is written to the 100-nanosecond tick and a
			// double in round-trip form, both in the invariant culture. So any value that comes
			// back even slightly different from the database gives a different string. For
			// example, Row(7, null, 1.5) gives "7|null|1.5".
			return string.Join("|", values.Select(delegate(object value)
			{
				if (value == null) return "null";
				if (value is DateTime) return ((DateTime) value).ToString("yyyy-MM-dd HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
				if (value is double) return ((double) value).ToString("R", CultureInfo.InvariantCulture);
				return Convert.ToString(value, CultureInfo.InvariantCulture);
			}));
		}

		/// <summary>
		/// Inserts a parent row that no provider writes (LichTuan, LoaiTinTuc, SubTinTuc) and gives its Id,
		/// so the test's rows are the only children of their parent.
		/// </summary>
		private static int InsertParent(string insertReturningId, params object[] values)
		{
			// Opens its own connection, separate from the provider's. The values become p0, p1 and
			// so on in the order given, matching @p0 and @p1 in the SQL. ExecuteScalar returns the
			// RETURNING Id, which is cast to int.
			using (NpgsqlConnection connection = new NpgsqlConnection(TestDatabase.ConnectionString))
			{
				connection.Open();
				using (NpgsqlCommand command = new NpgsqlCommand(insertReturningId, connection))
				{
					for (int i = 0; i < values.Length; i++)
						command.Parameters.AddWithValue("p" + i, values[i]);
					return (int) command.ExecuteScalar();
				}
			}
		}

		/// <summary>
		/// The steps every provider shares. <paramref name="first"/> and <paramref name="second"/> are new, share the
		/// value <paramref name="groupValue"/> of <paramref name="group"/> (which no other test uses), and the first has
		/// the lower key. They are inserted (Insert, Save of an Added entity) and read back by key, by GetAll, by each
		/// parent getter (whose parent has only these rows), by Find with <paramref name="findWhere"/> (which finds the
		/// first only), by Find with the filter parameters and by a page of GetPaged (both sorted by key, descending);
		/// then changed (Update, Save of a Changed entity) and deleted (Delete by key, Save of a Deleted entity).
		/// </summary>
		private static void AssertCrud<TEntity, TKey, TColumn>(EntityProviderBase<TEntity, TKey> provider, TEntity first, TEntity second,
			Func<TEntity, string> show, Func<TEntity, TEntity> getByKey, Func<TEntity, string> findWhere,
			SqlFilterBuilder<TColumn> filter, ParameterizedSqlFilterBuilder<TColumn> query, SqlSortBuilder<TColumn> sort,
			TColumn group, string groupValue, TColumn key, Action<TEntity> change, params Func<TEntity, TList<TEntity>>[] byParent)
			where TEntity : EntityBaseCore, IEntityId<TKey>
		{
			// count is reused as the out target of every listing call below.
			int count;
			// The entity in memory must already be Unchanged, so the write must have accepted its
			// changes. Reading it back by key must give a separate, Unchanged instance whose show
			// text matches.
			Action<TEntity> assertStored = delegate(TEntity entity)
			{
				Assert.Equal(EntityState.Unchanged, entity.EntityState);
				TEntity stored = getByKey(entity);
				Assert.NotNull(stored);
				Assert.NotSame(entity, stored);
				Assert.Equal(EntityState.Unchanged, stored.EntityState);
				Assert.Equal(show(entity), show(stored));
			};
			// Every row must be Unchanged, and the show texts must equal the expected ones in the
			// same order.
			Action<string[], IEnumerable<TEntity>> assertRows = delegate(string[] expected, IEnumerable<TEntity> rows)
			{
				Assert.All(rows, delegate(TEntity row) { Assert.Equal(EntityState.Unchanged, row.EntityState); });
				Assert.Equal(expected, rows.Select(show).ToArray());
			};

			// Insert and Save of an Added entity give the key back: the row read by it holds the same values.
			Assert.True(provider.Insert(null, first));
			// Save of an Added entity inserts it and returns the very instance it was given.
			Assert.Same(second, provider.Save(null, second));
			assertStored(first);
			assertStored(second);
			// Taken after the inserts, so the texts include the generated keys.
			string[] both = { show(first), show(second) };

			// GetAll lists every row (ours once each, in key order); a parent getter lists the parent's rows.
			assertRows(both, provider.GetAll(null, 0, int.MaxValue, out count).Where(delegate(TEntity row) { return both.Contains(show(row)); }));
			// Each parent getter must return exactly both rows, because the test's parent has no
			// other children.
			foreach (Func<TEntity, TList<TEntity>> getByParent in byParent)
				assertRows(both, getByParent(first));

			// Find with a where text finds the first; Find with filter parameters and GetPaged with a filter's
			// where text give the rows (or a page of them) in the sort's order and the total count.
			assertRows(new string[] { show(first) }, provider.Find(null, findWhere(first), 0, int.MaxValue, out count));
			// The builders are appended to here, so callers must pass fresh, empty ones. group and
			// groupValue select exactly this run's two rows.
			filter.Append(group, groupValue);
			query.Append(group, groupValue);
			// Key descending puts second before first, because first has the lower key.
			sort.AppendDESC(key);
			assertRows(new string[] { show(second), show(first) }, provider.Find(null, query, sort.ToString(), 0, 10, out count));
			Assert.Equal(2, count);
			// With length 1, the page starting at 1 holds the row after second, which is first.
			// count is still 2, the total before paging.
			assertRows(new string[] { show(first) }, provider.Find(null, query, sort.ToString(), 1, 1, out count));
			Assert.Equal(2, count);
			// GetPaged takes the filter's where text rather than a query object, and must give the
			// same row and total.
			assertRows(new string[] { show(first) }, provider.GetPaged(null, filter.ToString(), sort.ToString(), 1, 1, out count));
			Assert.Equal(2, count);

			// Update and Save of a Changed entity write the change.
			change(first);
			Assert.Equal(EntityState.Changed, first.EntityState);
			Assert.True(provider.Update(null, first));
			assertStored(first);
			change(second);
			Assert.Same(second, provider.Save(null, second));
			assertStored(second);

			// Delete by key and Save of a Deleted entity remove the rows.
			Assert.True(provider.Delete(null, first.EntityId));
			Assert.Null(getByKey(first));
			// Save deletes only when the state says so, so the state is set by hand. Save's result
			// is not checked, only that the row is gone.
			second.EntityState = EntityState.Deleted;
			provider.Save(null, second);
			Assert.Null(getByKey(second));
		}
		#endregion

		#region One test per provider
		[Fact]
		public void BoSuuTapProviderKeepsRows()
		{
			TestDatabase.Load();
			string tag = Tag();
			BoSuuTapProviderBase provider = DataRepository.BoSuuTapProvider;
			// Both entities share "nhom " plus the tag, the DienGiai group value. findWhere
			// upper-cases Ten and still has to find the first entity, so Find's comparison ignores
			// case for this provider.
			AssertCrud(provider, BoSuuTap.CreateBoSuuTap("Bo A " + tag, "nhom " + tag, Day, true), BoSuuTap.CreateBoSuuTap("Bo B " + tag, "nhom " + tag, Day.AddDays(1), false),
				delegate(BoSuuTap e) { return Row(e.Id, e.Ten, e.DienGiai, e.NgayCapNhat, e.TrangThai); },
				delegate(BoSuuTap e) { return provider.GetById(e.Id); },
				delegate(BoSuuTap e) { return "Ten = '" + e.Ten.ToUpper() + "'"; },
				new SqlFilterBuilder<BoSuuTapColumn>(), new ParameterizedSqlFilterBuilder<BoSuuTapColumn>(), new SqlSortBuilder<BoSuuTapColumn>(),
				BoSuuTapColumn.DienGiai, "nhom " + tag, BoSuuTapColumn.Id,
				delegate(BoSuuTap e) { e.Ten += " sua"; e.NgayCapNhat = e.NgayCapNhat.AddHours(1); e.TrangThai = !e.TrangThai; });
		}

		[Fact]
		public void ChiTietLichTuanProviderKeepsRows()
		{
			TestDatabase.Load();
			string tag = Tag();
			// No provider writes LichTuan, so a row is inserted with plain SQL. DEFAULT VALUES
			// lets every column take its default, and the new Id is both the parent and the group
			// value.
			int lichTuan = InsertParent("INSERT INTO LichTuan DEFAULT VALUES RETURNING Id");
			ChiTietLichTuanProviderBase provider = DataRepository.ChiTietLichTuanProvider;
			AssertCrud(provider,
				ChiTietLichTuan.CreateChiTietLichTuan(lichTuan, 2, Day, "07:30", "Hop A " + tag, "Ban giam hieu", "Phong 1", "Hieu truong", Day, true),
				ChiTietLichTuan.CreateChiTietLichTuan(lichTuan, 3, Day.AddDays(1), "14:00", "Hop B " + tag, "Giao vien", "Hoi truong", "Pho hieu truong", Day, false),
				delegate(ChiTietLichTuan e) { return Row(e.Id, e.IdLichTuan, e.Thu, e.Ngay, e.ThoiGian, e.NoiDung, e.ThanhPhan, e.DiaDiem, e.ChuTri, e.NgayCapNhat, e.TrangThai); },
				delegate(ChiTietLichTuan e) { return provider.GetById(e.Id); },
				delegate(ChiTietLichTuan e) { return "NoiDung = '" + e.NoiDung.ToUpper() + "'"; },
				new SqlFilterBuilder<ChiTietLichTuanColumn>(), new ParameterizedSqlFilterBuilder<ChiTietLichTuanColumn>(), new SqlSortBuilder<ChiTietLichTuanColumn>(),
				ChiTietLichTuanColumn.IdLichTuan, lichTuan.ToString(), ChiTietLichTuanColumn.Id,
				delegate(ChiTietLichTuan e) { e.Thu += 1; e.ThoiGian = "16:45"; e.DiaDiem += " moi"; e.TrangThai = !e.TrangThai; },
				delegate(ChiTietLichTuan e) { return provider.GetByIdLichTuan(e.IdLichTuan); });
		}

		[Fact]
		public void LoaiThanhVienProviderKeepsRows()
		{
			TestDatabase.Load();
			string name = "Loai " + Tag();
			LoaiThanhVienProviderBase provider = DataRepository.LoaiThanhVienProvider;
			// Both rows have the same name, which is the group value. findWhere adds the Id so
			// only the first one matches.
			AssertCrud(provider, new LoaiThanhVien { TenLoaiThanhVien = name }, new LoaiThanhVien { TenLoaiThanhVien = name },
				delegate(LoaiThanhVien e) { return Row(e.Id, e.TenLoaiThanhVien); },
				delegate(LoaiThanhVien e) { return provider.GetById(e.Id); },
				delegate(LoaiThanhVien e) { return "Id = " + e.Id + " AND TenLoaiThanhVien = '" + e.TenLoaiThanhVien.ToUpper() + "'"; },
				new SqlFilterBuilder<LoaiThanhVienColumn>(), new ParameterizedSqlFilterBuilder<LoaiThanhVienColumn>(), new SqlSortBuilder<LoaiThanhVienColumn>(),
				LoaiThanhVienColumn.TenLoaiThanhVien, name, LoaiThanhVienColumn.Id,
				delegate(LoaiThanhVien e) { e.TenLoaiThanhVien += " sua"; });
		}

		[Fact]
		public void ThanhVienProviderKeepsRows()
		{
			TestDatabase.Load();
			string tag = Tag();
			LoaiThanhVien loai = new LoaiThanhVien { TenLoaiThanhVien = "Loai " + tag };
			DataRepository.LoaiThanhVienProvider.Insert(null, loai);
			ThanhVienProviderBase provider = DataRepository.ThanhVienProvider;
			// The second has null AnhDaiDien and NgayCapNhat, and change swaps null and non-null
			// in both directions. So nulls are written and read back both ways, through both
			// Insert/Update and Save.
			AssertCrud(provider,
				new ThanhVien { IdLoaiThanhVien = loai.Id, TenThanhVien = "Thanh vien A " + tag, AnhDaiDien = "a.jpg", NgayCapNhat = Day, TrangThai = true },
				new ThanhVien { IdLoaiThanhVien = loai.Id, TenThanhVien = "Thanh vien B " + tag, AnhDaiDien = null, NgayCapNhat = null, TrangThai = false },
				delegate(ThanhVien e) { return Row(e.Id, e.IdLoaiThanhVien, e.TenThanhVien, e.AnhDaiDien, e.NgayCapNhat, e.TrangThai); },
				delegate(ThanhVien e) { return provider.GetById(e.Id); },
				delegate(ThanhVien e) { return "TenThanhVien = '" + e.TenThanhVien.ToUpper() + "'"; },
				new ThanhVienFilters(), new ThanhVienQuery(), new SqlSortBuilder<ThanhVienColumn>(),
				ThanhVienColumn.IdLoaiThanhVien, loai.Id.ToString(), ThanhVienColumn.Id,
				delegate(ThanhVien e) { e.AnhDaiDien = e.AnhDaiDien == null ? "b.png" : null; e.NgayCapNhat = e.NgayCapNhat.HasValue ? (DateTime?) null : Day; },
				delegate(ThanhVien e) { return provider.GetByIdLoaiThanhVien(e.IdLoaiThanhVien); });
		}

		[Fact]
		public void ThuVienCtxbProviderKeepsRows()
		{
			TestDatabase.Load();
			string tag = Tag();
			ThuVienNhaXuatBan nhaXuatBan = new ThuVienNhaXuatBan { TenNhaXuatBan = "Nxb " + tag };
			DataRepository.ThuVienNhaXuatBanProvider.Insert(null, nhaXuatBan);
			ThuVienTacGia tacGia = new ThuVienTacGia { TenTacGia = "TG" + tag };
			DataRepository.ThuVienTacGiaProvider.Insert(null, tacGia);
			ThuVienTaiLieu taiLieu = new ThuVienTaiLieu { IdTacGia = tacGia.Id, TenTaiLieu = "Tai lieu " + tag, NgayCapNhat = Day };
			DataRepository.ThuVienTaiLieuProvider.Insert(null, taiLieu);
			ThuVienCtxbProviderBase provider = DataRepository.ThuVienCtxbProvider;
			// Every nullable column is null on the second row. Gia 45000.5 and 0.25 check that
			// doubles round-trip. findWhere's lower-case "a4" must find the stored "A4". Two
			// parent getters are passed, one per foreign key.
			AssertCrud(provider,
				new ThuVienCtxb { IdNhaXuatBan = nhaXuatBan.Id, IdTaiLieu = taiLieu.Id, LanXb = 1, NamXb = 2020, KhoGiay = "A4", SoTrang = 120, Gia = 45000.5, KemCd = true, NgayCapNhat = Day },
				new ThuVienCtxb { IdNhaXuatBan = nhaXuatBan.Id, IdTaiLieu = taiLieu.Id, LanXb = null, NamXb = null, KhoGiay = null, SoTrang = null, Gia = null, KemCd = false, NgayCapNhat = Day },
				delegate(ThuVienCtxb e) { return Row(e.Id, e.IdNhaXuatBan, e.IdTaiLieu, e.LanXb, e.NamXb, e.KhoGiay, e.SoTrang, e.Gia, e.KemCd, e.NgayCapNhat); },
				delegate(ThuVienCtxb e) { return provider.GetById(e.Id); },
				delegate(ThuVienCtxb e) { return "Id = " + e.Id + " AND KhoGiay = 'a4'"; },
				new ThuVienCtxbFilters(), new ThuVienCtxbQuery(), new ThuVienCtxbSortBuilder(),
				ThuVienCtxbColumn.IdNhaXuatBan, nhaXuatBan.Id.ToString(), ThuVienCtxbColumn.Id,
				delegate(ThuVienCtxb e) { e.LanXb = 2; e.Gia = 0.25; e.KhoGiay = "A5"; e.KemCd = !e.KemCd; },
				delegate(ThuVienCtxb e) { return provider.GetByIdNhaXuatBan(e.IdNhaXuatBan); },
				delegate(ThuVienCtxb e) { return provider.GetByIdTaiLieu(e.IdTaiLieu); });
		}

		[Fact]
		public void ThuVienDocGiaProviderKeepsRowsAndChangesTheirKey()
		{
			TestDatabase.Load();
			string tag = Tag();
			ThuVienDocGiaProviderBase provider = DataRepository.ThuVienDocGiaProvider;
			// The key is the text MaSinhVien, so key descending sorts "SVB…" before "SVA…".
			// findWhere lower-cases the key and must still find the first entity.
			AssertCrud(provider,
				new ThuVienDocGia { MaSinhVien = "SVA" + tag, NgayCap = Day, HoTen = "Doc gia " + tag, GioiTinh = true, TrangThai = true },
				new ThuVienDocGia { MaSinhVien = "SVB" + tag, NgayCap = Day.AddYears(-1), HoTen = "Doc gia " + tag, GioiTinh = false, TrangThai = false },
				delegate(ThuVienDocGia e) { return Row(e.MaSinhVien, e.NgayCap, e.HoTen, e.GioiTinh, e.TrangThai); },
				delegate(ThuVienDocGia e) { return provider.GetByMaSinhVien(e.MaSinhVien); },
				delegate(ThuVienDocGia e) { return "MaSinhVien = '" + e.MaSinhVien.ToLower() + "'"; },
				new ThuVienDocGiaFilterBuilder(), new ThuVienDocGiaParameterBuilder(), new ThuVienDocGiaSortBuilder(),
				ThuVienDocGiaColumn.HoTen, "Doc gia " + tag, ThuVienDocGiaColumn.MaSinhVien,
				delegate(ThuVienDocGia e)
				{
					// The key itself is rewritten, so "SVA…" becomes "SXA…". OriginalMaSinhVien
					// keeps the stored key, and assertStored then reads by the new key, so Update
					// and Save must move the row to it.
					string original = e.MaSinhVien;
					e.MaSinhVien = "SX" + original.Substring(2);
					e.GioiTinh = !e.GioiTinh;
					Assert.Equal(original, e.OriginalMaSinhVien);
				});
		}

		[Fact]
		public void ThuVienTacGiaProviderKeepsRows()
		{
			TestDatabase.Load();
			// Both entities share this name as the group value, and findWhere adds the Id so only
			// the first matches.
			string name = "TG" + Tag();
			ThuVienTacGiaProviderBase provider = DataRepository.ThuVienTacGiaProvider;
			// TenTacGia is nchar(10): a name of ten characters comes back as it went in.
			AssertCrud(provider, new ThuVienTacGia { TenTacGia = name, NamSinh = 1950 }, new ThuVienTacGia { TenTacGia = name, NamSinh = null },
				delegate(ThuVienTacGia e) { return Row(e.Id, e.TenTacGia, e.NamSinh); },
				delegate(ThuVienTacGia e) { return provider.GetById(e.Id); },
				delegate(ThuVienTacGia e) { return "Id = " + e.Id + " AND TenTacGia = '" + e.TenTacGia.ToUpper() + "'"; },
				new ThuVienTacGiaFilterBuilder(), new ThuVienTacGiaParameterBuilder(), new ThuVienTacGiaSortBuilder(),
				ThuVienTacGiaColumn.TenTacGia, name, ThuVienTacGiaColumn.Id,
				delegate(ThuVienTacGia e) { e.NamSinh = e.NamSinh.HasValue ? (int?) null : 1960; });
		}

		[Fact]
		public void ThuVienTraSachProviderKeepsRowsAndChangesTheirId()
		{
			TestDatabase.Load();
			string tag = Tag();
			ThuVienDocGia docGia = new ThuVienDocGia { MaSinhVien = "TS" + tag, NgayCap = Day, HoTen = "Doc gia " + tag };
			DataRepository.ThuVienDocGiaProvider.Insert(null, docGia);
			// ThuVienTraSach Ids are set by the caller. A random value in a high range keeps runs
			// apart, and id + 1 keeps first's key the lower one.
			int id = new Random().Next(100000000, 2000000000);
			ThuVienTraSachProviderBase provider = DataRepository.ThuVienTraSachProvider;
			AssertCrud(provider,
				new ThuVienTraSach { Id = id, MaSinhVien = docGia.MaSinhVien, NgayTra = Day, GhiChu = "Tra A " + tag },
				new ThuVienTraSach { Id = id + 1, MaSinhVien = docGia.MaSinhVien, NgayTra = Day.AddDays(7), GhiChu = null },
				delegate(ThuVienTraSach e) { return Row(e.Id, e.MaSinhVien, e.NgayTra, e.GhiChu); },
				delegate(ThuVienTraSach e) { return provider.GetById(e.Id); },
				delegate(ThuVienTraSach e) { return "GhiChu = '" + e.GhiChu.ToUpper() + "'"; },
				new SqlFilterBuilder<ThuVienTraSachColumn>(), new ParameterizedSqlFilterBuilder<ThuVienTraSachColumn>(), new SqlSortBuilder<ThuVienTraSachColumn>(),
				ThuVienTraSachColumn.MaSinhVien, docGia.MaSinhVien, ThuVienTraSachColumn.Id,
				delegate(ThuVienTraSach e)
				{
					// Adding 2 moves first past second's id + 1, so the new key is unused.
					// OriginalId keeps the old one.
					int original = e.Id;
					e.Id = original + 2;
					e.GhiChu = "Tra sua " + tag;
					Assert.Equal(original, e.OriginalId);
				},
				delegate(ThuVienTraSach e) { return provider.GetByMaSinhVien(e.MaSinhVien); });
		}

		[Fact]
		public void TinTucProviderKeepsRows()
		{
			TestDatabase.Load();
			string tag = Tag();
			// LoaiTinTuc and SubTinTuc are written with plain SQL, and the SubTinTuc row points at
			// the new LoaiTinTuc through @p0. Each parent therefore has only this run's two items.
			int loaiTinTuc = InsertParent("INSERT INTO LoaiTinTuc (TenLoaiTinTuc) VALUES (@p0) RETURNING Id", "Loai " + tag);
			int subTinTuc = InsertParent("INSERT INTO SubTinTuc (IdLoaiTinTuc, TenSubTinTuc, TrangThaiTai, NgayCapNhat, TrangThai) VALUES (@p0, @p1, FALSE, @p2, TRUE) RETURNING Id",
				loaiTinTuc, "Sub " + tag, Day);
			LoaiThanhVien loaiThanhVien = new LoaiThanhVien { TenLoaiThanhVien = "Loai " + tag };
			DataRepository.LoaiThanhVienProvider.Insert(null, loaiThanhVien);
			ThanhVien thanhVien = new ThanhVien { IdLoaiThanhVien = loaiThanhVien.Id, TenThanhVien = "Tac gia " + tag, TrangThai = true };
			DataRepository.ThanhVienProvider.Insert(null, thanhVien);
			TinTucProviderBase provider = DataRepository.TinTucProvider;
			// Three parent getters are checked, one per foreign key; each parent was made for this
			// run only.
			AssertCrud(provider,
				TinTuc.CreateTinTuc(loaiTinTuc, subTinTuc, "Tin A " + tag, "Tom tat A", "Noi dung A", "a.jpg", "a.pdf", true, "tag", 5, thanhVien.Id, Day, true),
				TinTuc.CreateTinTuc(loaiTinTuc, subTinTuc, "Tin B " + tag, "Tom tat B", "Noi dung B", null, null, false, null, 0, thanhVien.Id, Day.AddDays(1), false),
				delegate(TinTuc e) { return Row(e.Id, e.IdLoaiTinTuc, e.IdSubTinTuc, e.TieuDe, e.TomTat, e.NoiDung, e.AnhDaiDien, e.LinkTai, e.TrangThaiLinkTai, e.Tag, e.LuotXem, e.IdThanhVien, e.NgayCapNhat, e.TrangThai); },
				delegate(TinTuc e) { return provider.GetById(e.Id); },
				delegate(TinTuc e) { return "TieuDe = '" + e.TieuDe.ToUpper() + "'"; },
				new SqlFilterBuilder<TinTucColumn>(), new ParameterizedSqlFilterBuilder<TinTucColumn>(), new SqlSortBuilder<TinTucColumn>(),
				TinTucColumn.IdThanhVien, thanhVien.Id.ToString(), TinTucColumn.Id,
				delegate(TinTuc e) { e.LuotXem += 10; e.NoiDung += " sua"; e.Tag = e.Tag == null ? "moi" : null; },
				delegate(TinTuc e) { return provider.GetByIdLoaiTinTuc(e.IdLoaiTinTuc); },
				delegate(TinTuc e) { return provider.GetByIdSubTinTuc(e.IdSubTinTuc); },
				delegate(TinTuc e) { return provider.GetByIdThanhVien(e.IdThanhVien); });
		}

		[Fact]
		public void TuVanTrucTuyenProviderKeepsRows()
		{
			TestDatabase.Load();
			string tag = Tag();
			TuVanTrucTuyenProviderBase provider = DataRepository.TuVanTrucTuyenProvider;
			// Both rows share the tagged Nick, which is the group value; the names differ so
			// findWhere matches only the first.
			AssertCrud(provider, TuVanTrucTuyen.CreateTuVanTrucTuyen("Tu van A " + tag, "nick" + tag, true), TuVanTrucTuyen.CreateTuVanTrucTuyen("Tu van B " + tag, "nick" + tag, false),
				delegate(TuVanTrucTuyen e) { return Row(e.Id, e.TenTuVan, e.Nick, e.TrangThai); },
				delegate(TuVanTrucTuyen e) { return provider.GetById(e.Id); },
				delegate(TuVanTrucTuyen e) { return "TenTuVan = '" + e.TenTuVan.ToUpper() + "'"; },
				new TuVanTrucTuyenFilters(), new TuVanTrucTuyenQuery(), new TuVanTrucTuyenSortBuilder(),
				TuVanTrucTuyenColumn.Nick, "nick" + tag, TuVanTrucTuyenColumn.Id,
				delegate(TuVanTrucTuyen e) { e.TenTuVan += " sua"; e.TrangThai = !e.TrangThai; });
		}

		[Fact]
		public void ThuVienNhaXuatBanProviderKeepsRows()
		{
			TestDatabase.Load();
			string name = "Nxb " + Tag();
			ThuVienNhaXuatBanProviderBase provider = DataRepository.ThuVienNhaXuatBanProvider;
			// Same pattern as LoaiThanhVien: one shared name as the group value, with the Id in
			// findWhere.
			AssertCrud(provider, new ThuVienNhaXuatBan { TenNhaXuatBan = name }, new ThuVienNhaXuatBan { TenNhaXuatBan = name },
				delegate(ThuVienNhaXuatBan e) { return Row(e.Id, e.TenNhaXuatBan); },
				delegate(ThuVienNhaXuatBan e) { return provider.GetById(e.Id); },
				delegate(ThuVienNhaXuatBan e) { return "Id = " + e.Id + " AND TenNhaXuatBan = '" + e.TenNhaXuatBan.ToUpper() + "'"; },
				new SqlFilterBuilder<ThuVienNhaXuatBanColumn>(), new ParameterizedSqlFilterBuilder<ThuVienNhaXuatBanColumn>(), new SqlSortBuilder<ThuVienNhaXuatBanColumn>(),
				ThuVienNhaXuatBanColumn.TenNhaXuatBan, name, ThuVienNhaXuatBanColumn.Id,
				delegate(ThuVienNhaXuatBan e) { e.TenNhaXuatBan += " sua"; });
		}

		[Fact]
		public void ThuVienTaiLieuProviderKeepsRows()
		{
			TestDatabase.Load();
			string tag = Tag();
			ThuVienTacGia tacGia = new ThuVienTacGia { TenTacGia = "TL" + tag };
			DataRepository.ThuVienTacGiaProvider.Insert(null, tacGia);
			ThuVienTaiLieuProviderBase provider = DataRepository.ThuVienTaiLieuProvider;
			// The second has a null Loai, and change swaps it with "Bao", so nulls round-trip both
			// ways.
			AssertCrud(provider,
				new ThuVienTaiLieu { IdTacGia = tacGia.Id, TenTaiLieu = "Tai lieu A " + tag, Loai = "Sach", NgayCapNhat = Day, TrangThai = true },
				new ThuVienTaiLieu { IdTacGia = tacGia.Id, TenTaiLieu = "Tai lieu B " + tag, Loai = null, NgayCapNhat = Day.AddDays(2), TrangThai = false },
				delegate(ThuVienTaiLieu e) { return Row(e.Id, e.IdTacGia, e.TenTaiLieu, e.Loai, e.NgayCapNhat, e.TrangThai); },
				delegate(ThuVienTaiLieu e) { return provider.GetById(e.Id); },
				delegate(ThuVienTaiLieu e) { return "TenTaiLieu = '" + e.TenTaiLieu.ToUpper() + "'"; },
				new SqlFilterBuilder<ThuVienTaiLieuColumn>(), new ParameterizedSqlFilterBuilder<ThuVienTaiLieuColumn>(), new SqlSortBuilder<ThuVienTaiLieuColumn>(),
				ThuVienTaiLieuColumn.IdTacGia, tacGia.Id.ToString(), ThuVienTaiLieuColumn.Id,
				delegate(ThuVienTaiLieu e) { e.Loai = e.Loai == null ? "Bao" : null; e.TrangThai = !e.TrangThai; },
				delegate(ThuVienTaiLieu e) { return provider.GetByIdTacGia(e.IdTacGia); });
		}

		[Fact]
		public void ThuVienMuonSachProviderKeepsRows()
		{
			TestDatabase.Load();
			string tag = Tag();
			ThuVienDocGia docGia = new ThuVienDocGia { MaSinhVien = "MS" + tag, NgayCap = Day, HoTen = "Doc gia " + tag };
			DataRepository.ThuVienDocGiaProvider.Insert(null, docGia);
			ThuVienMuonSachProviderBase provider = DataRepository.ThuVienMuonSachProvider;
			// change moves only NgayHen, one week later.
			AssertCrud(provider,
				new ThuVienMuonSach { MaSinhVien = docGia.MaSinhVien, NgayMuon = Day, NgayHen = Day.AddDays(14) },
				new ThuVienMuonSach { MaSinhVien = docGia.MaSinhVien, NgayMuon = Day.AddDays(1), NgayHen = Day.AddDays(15) },
				delegate(ThuVienMuonSach e) { return Row(e.Id, e.MaSinhVien, e.NgayMuon, e.NgayHen); },
				delegate(ThuVienMuonSach e) { return provider.GetById(e.Id); },
				delegate(ThuVienMuonSach e) { return "Id = " + e.Id + " AND MaSinhVien = '" + e.MaSinhVien.ToUpper() + "'"; },
				new SqlFilterBuilder<ThuVienMuonSachColumn>(), new ParameterizedSqlFilterBuilder<ThuVienMuonSachColumn>(), new SqlSortBuilder<ThuVienMuonSachColumn>(),
				ThuVienMuonSachColumn.MaSinhVien, docGia.MaSinhVien, ThuVienMuonSachColumn.Id,
				delegate(ThuVienMuonSach e) { e.NgayHen = e.NgayHen.AddDays(7); },
				delegate(ThuVienMuonSach e) { return provider.GetByMaSinhVien(e.MaSinhVien); });
		}
		#endregion

		#region Error paths
		/// <summary>
		/// Find with a where text: a ';' gives an empty list and count -1 without running anything,
		/// and a part that names no column throws ArgumentException, in every provider.
		/// </summary>
		[Fact]
		public void FindRejectsASemicolonAndAnUnknownColumn()
		{
			TestDatabase.Load();
			AssertFindErrors(DataRepository.BoSuuTapProvider);
			AssertFindErrors(DataRepository.ChiTietLichTuanProvider);
			AssertFindErrors(DataRepository.LoaiThanhVienProvider);
			AssertFindErrors(DataRepository.ThanhVienProvider);
			AssertFindErrors(DataRepository.ThuVienCtxbProvider);
			AssertFindErrors(DataRepository.ThuVienDocGiaProvider);
			AssertFindErrors(DataRepository.ThuVienTacGiaProvider);
			AssertFindErrors(DataRepository.ThuVienTraSachProvider);
			AssertFindErrors(DataRepository.TinTucProvider);
			AssertFindErrors(DataRepository.TuVanTrucTuyenProvider);
			AssertFindErrors(DataRepository.ThuVienNhaXuatBanProvider);
			AssertFindErrors(DataRepository.ThuVienTaiLieuProvider);
			AssertFindErrors(DataRepository.ThuVienMuonSachProvider);

			void AssertFindErrors<TEntity, TKey>(EntityProviderBase<TEntity, TKey> provider) where TEntity : EntityBaseCore, IEntityId<TKey>
			{
				int count;
				// Whatever a provider's own table is, the where text holds a second statement, so
				// every provider must refuse it.
				Assert.Empty(provider.Find(null, "Id = 1; DELETE FROM ThuVien_DocGia", 0, 10, out count));
				Assert.Equal(-1, count);
				// KhongCo names no column. The message must quote the offending part in lower
				// case, so the text is lowered before it is checked.
				ArgumentException error = Assert.Throws<ArgumentException>(delegate { provider.Find(null, "KhongCo = 'x'", 0, 10, out count); });
				Assert.Contains("khongco = 'x'", error.Message);
			}
		}
		#endregion
	}
}
