using System;

#region using directives
using CALRILIO.Data.Bases;
#endregion


namespace CALRILIO.Data
{
	#region ThuVienCtxbQuery
	
	/// <summary>
	/// Represents a strongly typed collection of <see cref="ThuVienCtxbParameter"/> instances.
	/// </summary>
	[CLSCompliant(true)]
	public class ThuVienCtxbQuery : ThuVienCtxbParameterBuilder
	{
		/// <summary>
		/// Forwards each overload unchanged to the parameter builder, which decides case handling
		/// and whether conditions join with AND or OR.
		/// </summary>
		public ThuVienCtxbQuery() : base () {}
		public ThuVienCtxbQuery( bool ignoreCase ) : base (ignoreCase) {}
		public ThuVienCtxbQuery( bool ignoreCase, bool useAnd ) : base (ignoreCase, useAnd) {}
	}
	
	#endregion


}
