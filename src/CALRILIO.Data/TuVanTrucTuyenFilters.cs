using System;

#region Using Directives
using CALRILIO.Data.Bases;
#endregion


namespace CALRILIO.Data
{
	#region TuVanTrucTuyenFilters
	
	/// <summary>
	/// Represents a strongly typed collection of <see cref="TuVanTrucTuyenFilter"/> instances.
	/// </summary>
	[CLSCompliant(true)]
	public class TuVanTrucTuyenFilters : TuVanTrucTuyenFilterBuilder
	{
		/// <summary>
		/// Thin wrapper: the three overloads must mirror the base constructors, since ignoreCase
		/// and useAnd are interpreted only there.
		/// </summary>
		public TuVanTrucTuyenFilters() : base () {}
		public TuVanTrucTuyenFilters( bool ignoreCase ) : base (ignoreCase) {}
		public TuVanTrucTuyenFilters( bool ignoreCase, bool useAnd ) : base (ignoreCase, useAnd) {}
	}
	
	#endregion
}
