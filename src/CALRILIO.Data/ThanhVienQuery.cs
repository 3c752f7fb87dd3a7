using System;

#region using directives
using CALRILIO.Data.Bases;
#endregion


namespace CALRILIO.Data
{
	#region ThanhVienQuery
	
	/// <summary>
	/// Represents a strongly typed collection of <see cref="ThanhVienParameter"/> instances.
	/// </summary>
	[CLSCompliant(true)]
	public class ThanhVienQuery : ThanhVienParameterBuilder
	{
		/// <summary>
		/// Forwards to ThanhVienParameterBuilder, which passes both flags unchanged to
		/// ParameterizedSqlFilterBuilder over ThanhVienColumn.
		/// </summary>
		public ThanhVienQuery() : base () {}
		public ThanhVienQuery( bool ignoreCase ) : base (ignoreCase) {}
		public ThanhVienQuery( bool ignoreCase, bool useAnd ) : base (ignoreCase, useAnd) {}
	}
	
	#endregion


}
