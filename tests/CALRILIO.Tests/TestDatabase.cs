using System;
using CALRILIO.Data;
using CALRILIO.Data.SqlClient;

namespace CALRILIO.Tests
{
	/// <summary>
	/// Loads DataRepository with the SQL provider on the database that scripts/start-db.sh prepares.
	/// A missing database makes the tests fail, not skip.
	/// </summary>
	public static class TestDatabase
	{
		public static readonly string ConnectionString = Environment.GetEnvironmentVariable("CALRILIO_CONNECTION_STRING")
			?? "Host=localhost;Port=5432;Username=calrilio;Password=calrilio;Database=calrilio";

		/// <summary>
		/// Loads a fresh provider with tracking off, so each test starts from the same settings.
		/// </summary>
		public static NetTiersProvider Load()
		{
			DataRepository.LoadProvider(new SqlNetTiersProvider(ConnectionString, false, null));
			return DataRepository.Provider;
		}
	}
}
