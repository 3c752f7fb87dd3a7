using System;

#region using directives
using CALRILIO.Data.Bases;
#endregion


namespace CALRILIO.Data
{
	#region TuVanTrucTuyenQuery
	
	/// <summary>
	/// Represents a strongly typed collection of <see cref="TuVanTrucTuyenParameter"/> instances.
	/// </summary>
	[CLSCompliant(true)]
	public class TuVanTrucTuyenQuery : TuVanTrucTuyenParameterBuilder
	{
		/// <summary>
		/// Each overload hands its flags directly to the parameter builder base, which owns case
		/// handling and AND or OR joining.
		/// </summary>
		public TuVanTrucTuyenQuery() : base () {}
		public TuVanTrucTuyenQuery( bool ignoreCase ) : base (ignoreCase) {}
		public TuVanTrucTuyenQuery( bool ignoreCase, bool useAnd ) : base (ignoreCase, useAnd) {}
	}
	
	#endregion


}
