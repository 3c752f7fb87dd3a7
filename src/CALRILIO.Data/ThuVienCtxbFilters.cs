using System;

#region Using Directives
using CALRILIO.Data.Bases;
#endregion


namespace CALRILIO.Data
{
	#region ThuVienCtxbFilters
	
	/// <summary>
	/// Represents a strongly typed collection of <see cref="ThuVienCtxbFilter"/> instances.
	/// </summary>
	[CLSCompliant(true)]
	public class ThuVienCtxbFilters : ThuVienCtxbFilterBuilder
	{
		/// <summary>
		/// These constructors only forward to the builder base, so case handling and how conditions
		/// are joined are decided there; keep the three overloads matching the base.
		/// </summary>
		public ThuVienCtxbFilters() : base () {}
		public ThuVienCtxbFilters( bool ignoreCase ) : base (ignoreCase) {}
		public ThuVienCtxbFilters( bool ignoreCase, bool useAnd ) : base (ignoreCase, useAnd) {}
	}
	
	#endregion
}
