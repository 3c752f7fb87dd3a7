using System;


using CALRILIO.Entities;
using CALRILIO.Data;

namespace CALRILIO.Data.Bases
{
	#region TuVanTrucTuyenFilterBuilder
	
	/// <summary>
	/// Class that provides a strongly typed Linq syntax Sql filter for the TuVanTrucTuyen business object.
	/// </summary>
	[CLSCompliant(true)]
	public class TuVanTrucTuyenFilterBuilder : SqlFilterBuilder<TuVanTrucTuyenColumn>
	{		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TuVanTrucTuyenFilterBuilder"/> class.
		/// </summary>
		public TuVanTrucTuyenFilterBuilder() : base()
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="TuVanTrucTuyenFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> ignores the case in strings in the where clause.</param>
		public TuVanTrucTuyenFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="TuVanTrucTuyenFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> ignores the case in strings in the where clause.</param>
		/// <param name="useAnd">if set to <c>true</c> the where clause parts are combined using AND instead of OR.</param>
		public TuVanTrucTuyenFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{ }
		#endregion
	} // End Class
	#endregion
	
	#region TuVanTrucTuyenParameterBuilder
	
	/// <summary>
	/// Class that provides a strongly typed Sql parameter filter for the TuVanTrucTuyen business object.
	/// </summary>
	[CLSCompliant(true)]
	public class TuVanTrucTuyenParameterBuilder : ParameterizedSqlFilterBuilder<TuVanTrucTuyenColumn>
	{		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TuVanTrucTuyenParameterBuilder"/> class.
		/// </summary>
		public TuVanTrucTuyenParameterBuilder() : base()
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="TuVanTrucTuyenParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> ignores the case in strings in the where clause.</param>
		public TuVanTrucTuyenParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="TuVanTrucTuyenParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> ignores the case in strings in the where clause.</param>
		/// <param name="useAnd">if set to <c>true</c> the where clause parts are combined using AND instead of OR.</param>
		public TuVanTrucTuyenParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{ }
		#endregion
	} // End Class
	#endregion
	
	#region TuVanTrucTuyenSortBuilder
	
	/// <summary>
	/// Class that provides a strongly typed Sql sort filter for the TuVanTrucTuyen business object. 
	/// </summary>
	[CLSCompliant(true)]
	public class TuVanTrucTuyenSortBuilder : SqlSortBuilder<TuVanTrucTuyenColumn>
	{		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TuVanTrucTuyenSortBuilder"/> class.
		/// </summary>
		public TuVanTrucTuyenSortBuilder() : base()
		{ }
		#endregion
		
	} // End Class
	#endregion

} // end namespace
