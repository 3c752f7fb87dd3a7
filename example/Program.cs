/*
 * Runs the library's providers end to end against one database. The provider is loaded once into
 * DataRepository, and every later call goes through that repository's per-entity providers. Each
 * Insert fills in the entity's key, so a later row can refer to it. Rows are made parents first:
 * LoaiThanhVien, then ThanhVien, then the TinTuc items that point at it, and ThuVienDocGia before
 * its ThuVienMuonSach. They are deleted in the reverse order, children before the rows they refer
 * to. Every call passes null as its first argument.
 */
#region Using Directives
using System;

using CALRILIO.Data;
using CALRILIO.Data.SqlClient;
using CALRILIO.Entities;
#endregion

namespace CALRILIO.Example
{
	/// <summary>
	/// A short walk through the library: two news items inserted, listed with a filter and a sort,
	/// one updated, a library reader deep loaded with its loans, and everything deleted again.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Runs the example on the database named by CALRILIO_CONNECTION_STRING.
		/// </summary>
		public static void Main()
		{
			// GetEnvironmentVariable returns null when the variable is unset, and the fixed local
			// connection string is used instead.
			string connectionString = Environment.GetEnvironmentVariable("CALRILIO_CONNECTION_STRING")
				?? "Host=localhost;Port=5432;Username=calrilio;Password=calrilio;Database=calrilio";
			// This must run before any DataRepository provider is touched, because every later
			// call reaches the database through the provider loaded here.
			DataRepository.LoadProvider(new SqlNetTiersProvider(connectionString, false, null));

			#region Insert a member and two news items
			// The member type is inserted first because member.IdLoaiThanhVien needs its Id, and
			// Insert fills that Id in.
			LoaiThanhVien kind = new LoaiThanhVien();
			kind.TenLoaiThanhVien = "Bien tap vien";
			DataRepository.LoaiThanhVienProvider.Insert(null, kind);

			ThanhVien member = new ThanhVien();
			member.IdLoaiThanhVien = kind.Id;
			member.TenThanhVien = "Nguyen Van An";
			member.NgayCapNhat = DateTime.Today;
			member.TrangThai = true;
			DataRepository.ThanhVienProvider.Insert(null, member);
			Console.WriteLine("Inserted LoaiThanhVien {0} and ThanhVien {1} '{2}'", kind.Id, member.Id, member.TenThanhVien);

			// LoaiTinTuc 1 and SubTinTuc 1 come with the schema.
			TinTuc first = NewTinTuc(member.Id, "Khai giang nam hoc moi", 120);
			// Both items belong to the new member. Their view counts, 120 and 45, are out of order
			// on purpose so the sort below has something to reorder.
			TinTuc second = NewTinTuc(member.Id, "Lich thi hoc ky I", 45);
			DataRepository.TinTucProvider.Insert(null, first);
			DataRepository.TinTucProvider.Insert(null, second);
			Console.WriteLine("Inserted TinTuc {0} and {1}", first.Id, second.Id);
			#endregion

			#region List them with a filter and a sort
			// The filter keeps only this member's items. Filter values are passed as text, so the
			// Id is turned into a string first.
			SqlFilterBuilder<TinTucColumn> filter = new SqlFilterBuilder<TinTucColumn>();
			filter.Append(TinTucColumn.IdThanhVien, member.Id.ToString());
			SqlSortBuilder<TinTucColumn> sort = new SqlSortBuilder<TinTucColumn>();
			// Ascending by LuotXem, so the item with 45 views is listed before the one with 120.
			sort.AppendASC(TinTucColumn.LuotXem);

			int count;
			// Start 0 and length 10 take the first page. count receives the total number of
			// matching rows, not just the page size. Here it is 2, because the member was just
			// created.
			TList<TinTuc> page = DataRepository.TinTucProvider.GetPaged(null, filter.ToString(), sort.ToString(), 0, 10, out count);
			// The builders print the same text that was handed to GetPaged.
			Console.WriteLine("GetPaged where \"{0}\" order by \"{1}\": {2} rows", filter, sort, count);
			foreach (TinTuc item in page)
			{
				Console.WriteLine("  TinTuc {0}: {1} ({2} views)", item.Id, item.TieuDe, item.LuotXem);
			}
			#endregion

			#region Update one
			// Setting properties marks the entity Changed, and Update writes it. GetById then
			// reads the row back as a separate instance, so the printed title and the 121 views
			// come from the database.
			first.TieuDe = "Khai giang nam hoc moi (cap nhat)";
			first.LuotXem = first.LuotXem + 1;
			DataRepository.TinTucProvider.Update(null, first);
			TinTuc updated = DataRepository.TinTucProvider.GetById(first.Id);
			Console.WriteLine("Updated TinTuc {0}: {1} ({2} views)", updated.Id, updated.TieuDe, updated.LuotXem);
			#endregion

			#region Deep load a library reader with its loans
			// ThuVienDocGia is keyed by MaSinhVien rather than a generated Id. The code is
			// therefore set before Insert and reused for the loan.
			ThuVienDocGia reader = new ThuVienDocGia();
			reader.MaSinhVien = "VD0001";
			reader.NgayCap = DateTime.Today;
			reader.HoTen = "Tran Thi Binh";
			reader.GioiTinh = false;
			reader.TrangThai = true;
			DataRepository.ThuVienDocGiaProvider.Insert(null, reader);

			ThuVienMuonSach loan = new ThuVienMuonSach();
			loan.MaSinhVien = reader.MaSinhVien;
			loan.NgayMuon = DateTime.Today;
			// The loan is due 14 days after it is taken out.
			loan.NgayHen = DateTime.Today.AddDays(14);
			DataRepository.ThuVienMuonSachProvider.Insert(null, loan);

			// With IncludeChildren, DeepLoad fills the reader's child collections from the
			// database. For this fresh reader that gives the one loan inserted above and no
			// returns.
			DataRepository.ThuVienDocGiaProvider.DeepLoad(null, reader, true, DeepLoadType.IncludeChildren);
			Console.WriteLine("Deep loaded ThuVienDocGia {0} '{1}': {2} loans, {3} returns",
				reader.MaSinhVien, reader.HoTen, reader.ThuVienMuonSachCollection.Count, reader.ThuVienTraSachCollection.Count);
			foreach (ThuVienMuonSach item in reader.ThuVienMuonSachCollection)
			{
				Console.WriteLine("  ThuVienMuonSach {0}: due {1:yyyy-MM-dd}", item.Id, item.NgayHen);
			}
			#endregion

			#region Delete what was made
			// Each Delete takes the entity's key, and its result is printed. The order reverses
			// creation: loan before reader, news items before member, member before its type.
			Console.WriteLine("Deleted ThuVienMuonSach {0}: {1}", loan.Id, DataRepository.ThuVienMuonSachProvider.Delete(null, loan.Id));
			Console.WriteLine("Deleted ThuVienDocGia {0}: {1}", reader.MaSinhVien, DataRepository.ThuVienDocGiaProvider.Delete(null, reader.MaSinhVien));
			Console.WriteLine("Deleted TinTuc {0}: {1}", first.Id, DataRepository.TinTucProvider.Delete(null, first.Id));
			Console.WriteLine("Deleted TinTuc {0}: {1}", second.Id, DataRepository.TinTucProvider.Delete(null, second.Id));
			Console.WriteLine("Deleted ThanhVien {0}: {1}", member.Id, DataRepository.ThanhVienProvider.Delete(null, member.Id));
			Console.WriteLine("Deleted LoaiThanhVien {0}: {1}", kind.Id, DataRepository.LoaiThanhVienProvider.Delete(null, kind.Id));
			#endregion
		}

		/// <summary>
		/// Makes a news item of kind 1 written by <paramref name="idThanhVien"/>.
		/// </summary>
		private static TinTuc NewTinTuc(int idThanhVien, string tieuDe, int luotXem)
		{
			// TomTat and NoiDung are the title with a fixed prefix, so each item gets distinct
			// text without extra parameters. For example, the title "Lich thi hoc ky I" gives "Tom
			// tat: Lich thi hoc ky I".
			TinTuc item = new TinTuc();
			item.IdLoaiTinTuc = 1;
			item.IdSubTinTuc = 1;
			item.TieuDe = tieuDe;
			item.TomTat = "Tom tat: " + tieuDe;
			item.NoiDung = "Noi dung: " + tieuDe;
			item.TrangThaiLinkTai = false;
			item.LuotXem = luotXem;
			item.IdThanhVien = idThanhVien;
			item.NgayCapNhat = DateTime.Today;
			item.TrangThai = true;
			return item;
		}
	}
}
