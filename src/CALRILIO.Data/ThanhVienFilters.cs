using System;

#region Using Directives
using CALRILIO.Data.Bases;
#endregion


namespace CALRILIO.Data
{
	#region ThanhVienFilters
	
	/// <summary>
	/// Represents a strongly typed collection of <see cref="ThanhVienFilter"/> instances.
	/// </summary>
	[CLSCompliant(true)]
	public class ThanhVienFilters : ThanhVienFilterBuilder
	{
		/// <summary>
		/// Forwards to ThanhVienFilterBuilder, which in turn passes both flags unchanged to
		/// SqlFilterBuilder over ThanhVienColumn.
		/// </summary>
		public ThanhVienFilters() : base () {}
		public ThanhVienFilters( bool ignoreCase ) : base (ignoreCase) {}
		public ThanhVienFilters( bool ignoreCase, bool useAnd ) : base (ignoreCase, useAnd) {}
	}
	
	#endregion
}
