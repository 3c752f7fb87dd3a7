/*
 * Exercises deep save and deep load through DataRepository against the shared database. Each test
 * first calls TestDatabase.Load, so every test runs on a fresh provider with tracking off. It then
 * builds new entities through the helpers, saves them with DeepSave, reads them back by key into a
 * fresh instance, and checks it with DeepLoad. The helpers put random text into names and into
 * MaSinhVien, the key later used to read a reader back, so rows from one run or test do not match
 * rows left by another.
 */
using System;
using CALRILIO.Data;
using CALRILIO.Entities;
using Xunit;

namespace CALRILIO.Tests
{
	/// <summary>
	/// Deep load and deep save in the ThuVienCtxb, ThuVienDocGia and ThuVienTacGia cores.
	/// </summary>
	public class DeepTests
	{
		#region Helpers
		/// <summary>
		/// A unique text of the given length (at most 32).
		/// </summary>
		private static string Unique(int length)
		{
			// The "N" format gives 32 hex digits with no dashes, so a length above 32 makes
			// Substring throw.
			return Guid.NewGuid().ToString("N").Substring(0, length);
		}

		private static ThuVienTacGia NewAuthor()
		{
			ThuVienTacGia author = new ThuVienTacGia();
			author.TenTacGia = Unique(10);
			return author;
		}

		private static ThuVienTaiLieu NewDocument()
		{
			ThuVienTaiLieu document = new ThuVienTaiLieu();
			document.TenTaiLieu = Unique(20);
			document.NgayCapNhat = DateTime.Now;
			return document;
		}

		private static ThuVienMuonSach NewLoan()
		{
			ThuVienMuonSach loan = new ThuVienMuonSach();
			loan.NgayMuon = DateTime.Now;
			loan.NgayHen = DateTime.Now.AddDays(14);
			return loan;
		}

		/// <summary>
		/// A new reader with the given numbers of new loans and returns.
		/// </summary>
		private static ThuVienDocGia NewReader(int loans, int returns)
		{
			ThuVienDocGia reader = new ThuVienDocGia();
			reader.MaSinhVien = Unique(12);
			reader.NgayCap = DateTime.Now;
			reader.HoTen = "Doc gia";
			for (int i = 0; i < loans; i++)
				reader.ThuVienMuonSachCollection.Add(NewLoan());
			for (int i = 0; i < returns; i++)
			{
				ThuVienTraSach bookReturn = new ThuVienTraSach();
				// Returns get a hand-set Id, while loans do not. Masking with int.MaxValue clears
				// the sign bit, so the Id is never negative; for example, a hash of -5 becomes
				// 2147483643.
				bookReturn.Id = Guid.NewGuid().GetHashCode() & int.MaxValue;
				bookReturn.NgayTra = DateTime.Now;
				reader.ThuVienTraSachCollection.Add(bookReturn);
			}
			return reader;
		}
		#endregion

		/// <summary>
		/// ThuVienCtxb: DeepSave saves the new publisher and document first and copies their Ids; DeepLoad fills both sources.
		/// </summary>
		[Fact]
		public void CtxbSavesAndLoadsItsSources()
		{
			TestDatabase.Load();
			ThuVienTacGia author = NewAuthor();
			// The author is inserted on its own first so that Insert fills author.Id, which the
			// document then points to through IdTacGia.
			DataRepository.ThuVienTacGiaProvider.Insert(null, author);
			ThuVienCtxb edition = new ThuVienCtxb();
			edition.NgayCapNhat = DateTime.Now;
			edition.IdNhaXuatBanSource = new ThuVienNhaXuatBan();
			edition.IdNhaXuatBanSource.TenNhaXuatBan = Unique(20);
			edition.IdTaiLieuSource = NewDocument();
			edition.IdTaiLieuSource.IdTacGia = author.Id;

			// The publisher and the document are new, unsaved sources. The asserts below check
			// that their generated Ids were copied into the edition's foreign keys.
			Assert.True(DataRepository.ThuVienCtxbProvider.DeepSave(null, edition, DeepSaveType.IncludeChildren));
			Assert.NotEqual(0, edition.Id);
			Assert.NotEqual(0, edition.IdNhaXuatBan);
			Assert.Equal(edition.IdNhaXuatBanSource.Id, edition.IdNhaXuatBan);
			Assert.NotEqual(0, edition.IdTaiLieu);
			Assert.Equal(edition.IdTaiLieuSource.Id, edition.IdTaiLieu);

			ThuVienCtxb loaded = DataRepository.ThuVienCtxbProvider.GetById(edition.Id);
			DataRepository.ThuVienCtxbProvider.DeepLoad(null, loaded, true, DeepLoadType.IncludeChildren);
			Assert.Equal(edition.IdNhaXuatBanSource.TenNhaXuatBan, loaded.IdNhaXuatBanSource.TenNhaXuatBan);
			Assert.Equal(edition.IdTaiLieuSource.TenTaiLieu, loaded.IdTaiLieuSource.TenTaiLieu);
			// Passing checks that loading went two levels deep, from the edition to its document
			// and from the document to its author.
			Assert.Equal(author.Id, loaded.IdTaiLieuSource.IdTacGiaSource.Id);
		}

		/// <summary>
		/// ThuVienDocGia: DeepSave saves new loans and returns with the reader's MaSinhVien and deletes a loan
		/// removed from its collection; DeepLoad fills both collections.
		/// </summary>
		[Fact]
		public void DocGiaSavesAndLoadsItsLoansAndReturns()
		{
			TestDatabase.Load();
			ThuVienDocGia reader = NewReader(2, 1);
			Assert.True(DataRepository.ThuVienDocGiaProvider.DeepSave(null, reader, DeepSaveType.IncludeChildren));
			// Checking the second loan, not only the first, shows that the key was copied to every
			// new child.
			Assert.Equal(reader.MaSinhVien, reader.ThuVienMuonSachCollection[1].MaSinhVien);

			ThuVienDocGia loaded = DataRepository.ThuVienDocGiaProvider.GetByMaSinhVien(reader.MaSinhVien);
			// The loaded reader starts with empty collections, so the counts below come only from
			// DeepLoad.
			DataRepository.ThuVienDocGiaProvider.DeepLoad(null, loaded, false, DeepLoadType.IncludeChildren);
			Assert.Equal(reader.ThuVienTraSachCollection[0].Id, Assert.Single(loaded.ThuVienTraSachCollection).Id);
			Assert.Equal(2, loaded.ThuVienMuonSachCollection.Count);

			ThuVienMuonSach removed = loaded.ThuVienMuonSachCollection[0];
			// Removing a loaded loan while adding a new one keeps the expected count at 2. The
			// test can then show that the removed row was deleted and the new one inserted, not
			// merely that a count changed.
			loaded.ThuVienMuonSachCollection.Remove(removed);
			loaded.ThuVienMuonSachCollection.Add(NewLoan());
			DataRepository.ThuVienDocGiaProvider.DeepSave(null, loaded, DeepSaveType.IncludeChildren);
			Assert.Null(DataRepository.ThuVienMuonSachProvider.GetById(removed.Id));
			TList<ThuVienMuonSach> loans = DataRepository.ThuVienMuonSachProvider.GetByMaSinhVien(reader.MaSinhVien);
			Assert.Equal(2, loans.Count);
			Assert.DoesNotContain(loans, delegate(ThuVienMuonSach loan) { return loan.Id == removed.Id; });
		}

		/// <summary>
		/// ThuVienTacGia: DeepSave saves a new document with the author's Id and DeepLoad fills the documents;
		/// a deleted author whose documents were removed is deleted after them.
		/// </summary>
		[Fact]
		public void TacGiaSavesLoadsAndDeletesWithItsDocuments()
		{
			TestDatabase.Load();
			ThuVienTacGia author = NewAuthor();
			ThuVienTaiLieu document = NewDocument();
			author.ThuVienTaiLieuCollection.Add(document);
			DataRepository.ThuVienTacGiaProvider.DeepSave(null, author, DeepSaveType.IncludeChildren);
			Assert.NotEqual(0, author.Id);
			Assert.Equal(author.Id, document.IdTacGia);

			ThuVienTacGia loaded = DataRepository.ThuVienTacGiaProvider.GetById(author.Id);
			DataRepository.ThuVienTacGiaProvider.DeepLoad(null, loaded, true, DeepLoadType.IncludeChildren);
			Assert.Equal(document.TenTaiLieu, Assert.Single(loaded.ThuVienTaiLieuCollection).TenTaiLieu);

			// The document is taken out of the collection before the author is marked Deleted. The
			// save must delete the document first, because it still refers to the author.
			loaded.ThuVienTaiLieuCollection.Remove(loaded.ThuVienTaiLieuCollection[0]);
			loaded.EntityState = EntityState.Deleted;
			DataRepository.ThuVienTacGiaProvider.DeepSave(null, loaded, DeepSaveType.IncludeChildren);
			Assert.Null(DataRepository.ThuVienTaiLieuProvider.GetById(document.Id));
			Assert.Null(DataRepository.ThuVienTacGiaProvider.GetById(author.Id));
		}

		/// <summary>
		/// childTypes: IncludeChildren loads only the listed collection, ExcludeChildren all but it.
		/// </summary>
		[Fact]
		public void ChildTypesSelectTheCollectionsLoaded()
		{
			TestDatabase.Load();
			ThuVienDocGia reader = NewReader(1, 1);
			DataRepository.ThuVienDocGiaProvider.DeepSave(null, reader, DeepSaveType.IncludeChildren);

			ThuVienDocGia included = DataRepository.ThuVienDocGiaProvider.GetByMaSinhVien(reader.MaSinhVien);
			// The trailing type argument names the child collection; with IncludeChildren, only
			// the returns are loaded.
			DataRepository.ThuVienDocGiaProvider.DeepLoad(null, included, false, DeepLoadType.IncludeChildren, typeof(TList<ThuVienTraSach>));
			Assert.Single(included.ThuVienTraSachCollection);
			Assert.Empty(included.ThuVienMuonSachCollection);

			ThuVienDocGia excluded = DataRepository.ThuVienDocGiaProvider.GetByMaSinhVien(reader.MaSinhVien);
			// With ExcludeChildren the same type argument has the opposite effect: the returns
			// stay empty and the loans are loaded.
			DataRepository.ThuVienDocGiaProvider.DeepLoad(null, excluded, false, DeepLoadType.ExcludeChildren, typeof(TList<ThuVienTraSach>));
			Assert.Empty(excluded.ThuVienTraSachCollection);
			Assert.Single(excluded.ThuVienMuonSachCollection);
		}
	}
}
