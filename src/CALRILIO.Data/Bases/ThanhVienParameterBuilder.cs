using System;

using CALRILIO.Entities;
using CALRILIO.Data;

namespace CALRILIO.Data.Bases
{	
	#region ThanhVienParameterBuilder
	
	/// <summary>
	/// Represents a builder based parameter class for data operations.
	/// </summary>
	[CLSCompliant(true)]
	public class ThanhVienParameterBuilder : ParameterizedSqlFilterBuilder<ThanhVienColumn>
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="ThanhVienParameterBuilder"/> class.
		/// </summary>
		public ThanhVienParameterBuilder() : base() {}
		
		///<summary>
		/// Initializes a new instance of the <see cref="ThanhVienParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">True to ignore case; false to honor case.</param>
		public ThanhVienParameterBuilder( bool ignoreCase ) : base(ignoreCase) {}
		
		///<summary>
		/// Initializes a new instance of the <see cref="ThanhVienParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">True to ignore case; false to honor case</param>
		/// <param name="useAnd">True to SQL AND each parameter; false to SQL OR each parameter</param>
		public ThanhVienParameterBuilder( bool ignoreCase, bool useAnd ) : base(ignoreCase, useAnd) {}
		#endregion
	}
	
	#endregion
}
