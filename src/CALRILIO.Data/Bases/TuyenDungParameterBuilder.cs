using System;

using CALRILIO.Entities;
using CALRILIO.Data;

namespace CALRILIO.Data.Bases
{	
	#region TuyenDungParameterBuilder
	
	/// <summary>
	/// Represents a builder based parameter class for data operations.
	/// </summary>
	[CLSCompliant(true)]
	public class TuyenDungParameterBuilder : ParameterizedSqlFilterBuilder<TuyenDungColumn>
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="TuyenDungParameterBuilder"/> class.
		/// </summary>
		public TuyenDungParameterBuilder() : base() {}
		
		///<summary>
		/// Initializes a new instance of the <see cref="TuyenDungParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">True to ignore case; false to honor case.</param>
		public TuyenDungParameterBuilder( bool ignoreCase ) : base(ignoreCase) {}
		
		///<summary>
		/// Initializes a new instance of the <see cref="TuyenDungParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">True to ignore case; false to honor case</param>
		/// <param name="useAnd">True to SQL AND each parameter; false to SQL OR each parameter</param>
		public TuyenDungParameterBuilder( bool ignoreCase, bool useAnd ) : base(ignoreCase, useAnd) {}
		#endregion
	}
	
	#endregion
}
