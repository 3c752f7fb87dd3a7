/*
 * Checks that, with tracking on, repeated reads of one row share a cached instance, and that
 * Update and Delete take it out of tracking.
 */
using System;
using CALRILIO.Data;
using CALRILIO.Entities;
using Xunit;

namespace CALRILIO.Tests
{
	/// <summary>
	/// Entity tracking through DataRepository.
	/// </summary>
	public class TrackingTests
	{
		/// <summary>
		/// With tracking on, two reads of a row give one instance; Update and Delete stop tracking it.
		/// </summary>
		[Fact]
		public void TrackedReadsShareOneInstanceUntilUpdateOrDelete()
		{
			TestDatabase.Load();
			DataRepository.Provider.EnableEntityTracking = true;
			ThuVienTacGia author = new ThuVienTacGia();
			// The first 10 hex characters of a new Guid give the author a name unlikely to clash
			// with existing rows.
			author.TenTacGia = Guid.NewGuid().ToString("N").Substring(0, 10);
			DataRepository.ThuVienTacGiaProvider.Insert(null, author);

			ThuVienTacGia first = DataRepository.ThuVienTacGiaProvider.GetById(author.Id);
			// The inserted object is not the one that gets tracked; the first read builds a new
			// instance.
			Assert.NotSame(author, first);
			Assert.Same(first, DataRepository.ThuVienTacGiaProvider.GetById(author.Id));
			Assert.True(first.IsEntityTracked);

			first.NamSinh = 1960;
			DataRepository.ThuVienTacGiaProvider.Update(null, first);
			Assert.False(first.IsEntityTracked);
			// Once Update untracks the old instance, the next read returns a new tracked one
			// holding the saved 1960.
			ThuVienTacGia second = DataRepository.ThuVienTacGiaProvider.GetById(author.Id);
			Assert.NotSame(first, second);
			Assert.Equal(1960, second.NamSinh);
			Assert.True(second.IsEntityTracked);

			DataRepository.ThuVienTacGiaProvider.Delete(null, second.Id);
			Assert.False(second.IsEntityTracked);
			// After Delete, EntityManager no longer finds anything under that tracking key.
			Assert.Null(EntityManager.LocateEntity<ThuVienTacGia>(second.EntityTrackingKey, true));
		}
	}
}
