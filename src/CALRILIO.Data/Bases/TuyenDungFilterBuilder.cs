using System;

using CALRILIO.Entities;
using CALRILIO.Data;

namespace CALRILIO.Data.Bases
{	
	#region TuyenDungFilterBuilder
	
	/// <summary>
	/// Represents a builder based filter class for data operations.
	/// </summary>
	[CLSCompliant(true)]
	public class TuyenDungFilterBuilder : SqlFilterBuilder<TuyenDungColumn>
	{
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the <see cref="TuyenDungFilterBuilder"/> class.
		/// </summary>
		public TuyenDungFilterBuilder() : base() {}
		
		///<summary>
		/// Initializes a new instance of the <see cref="TuyenDungFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">True to ignore case; false to honor case</param>
		public TuyenDungFilterBuilder( bool ignoreCase ) : base(ignoreCase) {}
		
		///<summary>
		/// Initializes a new instance of the <see cref="TuyenDungFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">True to ignore case; false to honor case</param>
		/// <param name="useAnd">True to SQL AND each filter; false to SQL OR each filter</param>
		public TuyenDungFilterBuilder( bool ignoreCase, bool useAnd ) : base(ignoreCase, useAnd) {}
		#endregion
	}
	
	#endregion
}
