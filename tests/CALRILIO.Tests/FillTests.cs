using System;
using System.Data;
using CALRILIO.Data;
using CALRILIO.Data.Bases;
using CALRILIO.Entities;
using Xunit;

namespace CALRILIO.Tests
{
	/// <summary>
	/// The cores' static Fill, fed from a DataTable's reader: paging, entity state, and entity tracking
	/// with its load policy.
	/// </summary>
	public class FillTests
	{
		/// <summary>
		/// Fill skips start rows, reads at most pageLength rows, and gives Unchanged entities (a DBNull
		/// as null); with tracking off, each read makes a new instance.
		/// </summary>
		[Fact]
		public void FillPagesAndGivesUnchangedEntities()
		{
			TestDatabase.Load();
			DataTable table = new DataTable();
			table.Columns.Add("Id", typeof(int));
			table.Columns.Add("TenTacGia", typeof(string));
			table.Columns.Add("NamSinh", typeof(int));
			table.Rows.Add(1, "Mot", 1901);
			table.Rows.Add(2, "Hai", DBNull.Value);
			table.Rows.Add(3, "Ba", 1903);
			table.Rows.Add(4, "Bon", 1904);

			using (IDataReader reader = table.CreateDataReader())
			{
				TList<ThuVienTacGia> rows = ThuVienTacGiaProviderBaseCore.Fill(reader, new TList<ThuVienTacGia>(), 1, 2);
				Assert.Equal(2, rows.Count);
				Assert.Equal(new int[] { 2, 3 }, new int[] { rows[0].Id, rows[1].Id });
				Assert.Null(rows[0].NamSinh);
				Assert.Equal("Ba", rows[1].TenTacGia);
				Assert.All(rows, delegate(ThuVienTacGia e) { Assert.Equal(EntityState.Unchanged, e.EntityState); });
				Assert.True(reader.Read());
				Assert.Equal(4, reader.GetInt32(0));
			}

			TList<ThuVienTacGia> once = ThuVienTacGiaProviderBaseCore.Fill(table.CreateDataReader(), new TList<ThuVienTacGia>(), 0, 1);
			TList<ThuVienTacGia> again = ThuVienTacGiaProviderBaseCore.Fill(table.CreateDataReader(), new TList<ThuVienTacGia>(), 0, 1);
			Assert.NotSame(once[0], again[0]);
		}

		/// <summary>
		/// With tracking on, a row read twice gives the tracked instance. PreserveChanges refreshes it while
		/// unchanged and keeps its edits once changed; DiscardChanges overwrites the edits and leaves an
		/// unchanged one as it is.
		/// </summary>
		[Fact]
		public void TrackedFillGivesTheTrackedInstanceAndFollowsTheLoadPolicy()
		{
			NetTiersProvider provider = TestDatabase.Load();
			provider.EnableEntityTracking = true;
			int id = 1000000 + new Random().Next(1000000);
			string key = "TuVanTrucTuyen|" + id;
			try
			{
				TuVanTrucTuyen tracked = FillOne(id, "first");
				Assert.Same(tracked, EntityManager.LocateEntity<TuVanTrucTuyen>(key, true));
				Assert.Equal(EntityState.Unchanged, tracked.EntityState);

				Assert.Same(tracked, FillOne(id, "stored"));
				Assert.Equal("stored", tracked.TenTuVan);

				tracked.TenTuVan = "edited";
				Assert.Same(tracked, FillOne(id, "stored again"));
				Assert.Equal("edited", tracked.TenTuVan);
				Assert.Equal(EntityState.Changed, tracked.EntityState);

				provider.CurrentLoadPolicy = LoadPolicy.DiscardChanges;
				Assert.Same(tracked, FillOne(id, "stored again"));
				Assert.Equal("stored again", tracked.TenTuVan);
				Assert.Equal(EntityState.Unchanged, tracked.EntityState);

				FillOne(id, "not read");
				Assert.Equal("stored again", tracked.TenTuVan);
			}
			finally
			{
				EntityManager.StopTracking(key);
				TestDatabase.Load();
			}
		}

		#region Helpers
		/// <summary>
		/// Fills one TuVanTrucTuyen from a one-row reader, columns in TuVanTrucTuyenColumn order.
		/// </summary>
		private static TuVanTrucTuyen FillOne(int id, string tenTuVan)
		{
			DataTable table = new DataTable();
			table.Columns.Add("Id", typeof(int));
			table.Columns.Add("TenTuVan", typeof(string));
			table.Columns.Add("Nick", typeof(string));
			table.Columns.Add("TrangThai", typeof(bool));
			table.Rows.Add(id, tenTuVan, "nick", true);
			return Assert.Single(TuVanTrucTuyenProviderBaseCore.Fill(table.CreateDataReader(), new TList<TuVanTrucTuyen>(), 0, 10));
		}
		#endregion
	}
}
