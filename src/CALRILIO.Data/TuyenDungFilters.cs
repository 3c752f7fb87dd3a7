using System;

#region Using Directives
using CALRILIO.Data.Bases;
#endregion


namespace CALRILIO.Data
{
	#region TuyenDungFilters
	
	/// <summary>
	/// Represents a strongly typed collection of <see cref="TuyenDungFilter"/> instances.
	/// </summary>
	[CLSCompliant(true)]
	public class TuyenDungFilters : TuyenDungFilterBuilder
	{
		/// <summary>
		/// Each overload passes its flags straight to the filter builder; this class adds no
		/// behaviour of its own beyond its name.
		/// </summary>
		public TuyenDungFilters() : base () {}
		public TuyenDungFilters( bool ignoreCase ) : base (ignoreCase) {}
		public TuyenDungFilters( bool ignoreCase, bool useAnd ) : base (ignoreCase, useAnd) {}
	}
	
	#endregion
}
