using System;


using CALRILIO.Entities;
using CALRILIO.Data;

namespace CALRILIO.Data.Bases
{
	#region ThuVienCtxbFilterBuilder
	
	/// <summary>
	/// Class that provides a strongly typed Linq syntax Sql filter for the ThuVienCtxb business object.
	/// </summary>
	[CLSCompliant(true)]
	public class ThuVienCtxbFilterBuilder : SqlFilterBuilder<ThuVienCtxbColumn>
	{		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ThuVienCtxbFilterBuilder"/> class.
		/// </summary>
		public ThuVienCtxbFilterBuilder() : base()
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="ThuVienCtxbFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> ignores the case in strings in the where clause.</param>
		public ThuVienCtxbFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="ThuVienCtxbFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> ignores the case in strings in the where clause.</param>
		/// <param name="useAnd">if set to <c>true</c> the where clause parts are combined using AND instead of OR.</param>
		public ThuVienCtxbFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{ }
		#endregion
	} // End Class
	#endregion
	
	#region ThuVienCtxbParameterBuilder
	
	/// <summary>
	/// Class that provides a strongly typed Sql parameter filter for the ThuVienCtxb business object.
	/// </summary>
	[CLSCompliant(true)]
	public class ThuVienCtxbParameterBuilder : ParameterizedSqlFilterBuilder<ThuVienCtxbColumn>
	{		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ThuVienCtxbParameterBuilder"/> class.
		/// </summary>
		public ThuVienCtxbParameterBuilder() : base()
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="ThuVienCtxbParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> ignores the case in strings in the where clause.</param>
		public ThuVienCtxbParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="ThuVienCtxbParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> ignores the case in strings in the where clause.</param>
		/// <param name="useAnd">if set to <c>true</c> the where clause parts are combined using AND instead of OR.</param>
		public ThuVienCtxbParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{ }
		#endregion
	} // End Class
	#endregion
	
	#region ThuVienCtxbSortBuilder
	
	/// <summary>
	/// Class that provides a strongly typed Sql sort filter for the ThuVienCtxb business object. 
	/// </summary>
	[CLSCompliant(true)]
	public class ThuVienCtxbSortBuilder : SqlSortBuilder<ThuVienCtxbColumn>
	{		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ThuVienCtxbSortBuilder"/> class.
		/// </summary>
		public ThuVienCtxbSortBuilder() : base()
		{ }
		#endregion
		
	} // End Class
	#endregion

} // end namespace
