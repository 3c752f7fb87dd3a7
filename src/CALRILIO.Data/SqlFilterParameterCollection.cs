#region Using Directives
using System;
using System.Collections.Generic;
#endregion

namespace CALRILIO.Data
{
	/// <summary>
	/// The parameters of a parameterized filter and the where text that refers to them.
	/// </summary>
	public class SqlFilterParameterCollection : List<SqlFilterParameter>
	{
		#region Variables
		private string filterExpression;
		#endregion

		#region Properties
		/// <summary>
		/// The where text (without the WHERE keyword) that refers to the parameters by name.
		/// </summary>
		public string FilterExpression
		{
			get { return this.filterExpression; }
			set { this.filterExpression = value; }
		}
		#endregion
	}
}
