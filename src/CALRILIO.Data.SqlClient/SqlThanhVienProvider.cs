using System;
using System.ComponentModel;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

using CALRILIO.Data;
using CALRILIO.Data.Bases;
using CALRILIO.Entities;

#region Custom using statements

#endregion

namespace CALRILIO.Data.SqlClient
{	
	///<summary>
	/// This class is the Sql Server implementation of the ThanhVienProviderBase class.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlThanhVienProvider : SqlThanhVienProviderBase
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the SqlThanhVienProvider class.
		/// </summary>
        public SqlThanhVienProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName)
		{            
        }
		#endregion
	}
}
