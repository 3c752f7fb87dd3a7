using System;

using CALRILIO.Entities;
using CALRILIO.Data;

namespace CALRILIO.Data.Bases
{	
	#region ThanhVienFilterBuilder
	
	/// <summary>
	/// Represents a builder based filter class for data operations.
	/// </summary>
	[CLSCompliant(true)]
	public class ThanhVienFilterBuilder : SqlFilterBuilder<ThanhVienColumn>
	{
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the <see cref="ThanhVienFilterBuilder"/> class.
		/// </summary>
		public ThanhVienFilterBuilder() : base() {}
		
		///<summary>
		/// Initializes a new instance of the <see cref="ThanhVienFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">True to ignore case; false to honor case</param>
		public ThanhVienFilterBuilder( bool ignoreCase ) : base(ignoreCase) {}
		
		///<summary>
		/// Initializes a new instance of the <see cref="ThanhVienFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">True to ignore case; false to honor case</param>
		/// <param name="useAnd">True to SQL AND each filter; false to SQL OR each filter</param>
		public ThanhVienFilterBuilder( bool ignoreCase, bool useAnd ) : base(ignoreCase, useAnd) {}
		#endregion
	}
	
	#endregion
}
