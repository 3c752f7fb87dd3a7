#region Using directives

using System;

#endregion

namespace CALRILIO.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for the <see cref="SqlQuangCaoProvider"/> implementation.
	/// It keeps the connection settings of the QuangCao provider.
	/// </summary>
	public abstract class SqlQuangCaoProviderBase
	{
		#region Private Fields
		private string _connectionString = null;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlQuangCaoProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">Connection string.</param>
		/// <param name="useStoredProcedure">useStoredProcedure.</param>
		/// <param name="providerInvariantName">Provider invariant name. Not used.</param>
		public SqlQuangCaoProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}

		#endregion

		#region Properties

		/// <summary>
		///	Gets or sets the connectionString.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		/// <summary>
		///	Gets or sets the UseStoredProcedure.
		/// </summary>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		/// <summary>
		///	Gets or sets the ProviderInvariantName.
		/// </summary>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}

		#endregion
	}
}
