using System;

#region using directives
using CALRILIO.Data.Bases;
#endregion


namespace CALRILIO.Data
{
	#region TuyenDungQuery
	
	/// <summary>
	/// Represents a strongly typed collection of <see cref="TuyenDungParameter"/> instances.
	/// </summary>
	[CLSCompliant(true)]
	public class TuyenDungQuery : TuyenDungParameterBuilder
	{
		/// <summary>
		/// Forwards unchanged to the parameter builder; all condition building, case handling and
		/// joining happens in the base class.
		/// </summary>
		public TuyenDungQuery() : base () {}
		public TuyenDungQuery( bool ignoreCase ) : base (ignoreCase) {}
		public TuyenDungQuery( bool ignoreCase, bool useAnd ) : base (ignoreCase, useAnd) {}
	}
	
	#endregion


}
