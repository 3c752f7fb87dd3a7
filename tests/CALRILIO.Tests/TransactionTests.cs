using System;
using CALRILIO.Data;
using CALRILIO.Entities;
using Xunit;

namespace CALRILIO.Tests
{
	/// <summary>
	/// Provider calls given a TransactionManager run in its transaction.
	/// </summary>
	public class TransactionTests
	{
		/// <summary>
		/// A row inserted in a transaction is seen through it and not outside it; commit keeps the row, rollback undoes it.
		/// </summary>
		[Fact]
		public void CommitKeepsAndRollbackUndoes()
		{
			TestDatabase.Load();
			foreach (bool commit in new bool[] { true, false })
			{
				TransactionManager tm = new TransactionManager(TestDatabase.ConnectionString);
				tm.BeginTransaction();
				BoSuuTap row = new BoSuuTap();
				row.Ten = Guid.NewGuid().ToString("N");
				row.NgayCapNhat = DateTime.Now;
				DataRepository.BoSuuTapProvider.Insert(tm, row);

				Assert.Equal(row.Ten, DataRepository.BoSuuTapProvider.GetById(tm, row.Id).Ten);
				Assert.Null(DataRepository.BoSuuTapProvider.GetById(row.Id));
				if (commit)
					tm.Commit();
				else
					tm.Rollback();
				Assert.False(tm.IsOpen);
				Assert.Equal(commit, DataRepository.BoSuuTapProvider.GetById(row.Id) != null);
			}
		}
	}
}
