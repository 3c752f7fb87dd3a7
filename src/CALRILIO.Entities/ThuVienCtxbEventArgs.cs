using System;

namespace CALRILIO.Entities
{
	/// <summary>
	/// Event arguments.
	/// </summary>
	public class ThuVienCtxbEventArgs : System.EventArgs
	{		
		// Variables
		#region Variables
		
		private ThuVienCtxbColumn column;
		/// <summary>
		/// Null unless the two-argument constructor is used, and boxed as object when it is set.
		/// </summary>
		private object value;
		
		#endregion
		
		// Constructors
		#region Constructors

		/// <summary>
		/// Creates a new instance of the <see cref="ThuVienCtxbEventArgs"/> class.
		/// </summary>
		public ThuVienCtxbEventArgs(ThuVienCtxbColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Creates a new instance of the <see cref="ThuVienCtxbEventArgs"/> class.
		/// </summary>
		public ThuVienCtxbEventArgs(ThuVienCtxbColumn column, object value)
		{
			// Both fields are set only here, and neither can change after construction, since the
			// properties have no setters.
			this.column = column;
			this.value = value;
		}
		
		#endregion

		// Properties
		#region Properties

		public ThuVienCtxbColumn Column
		{
			get {return this.column;}
		}

		public object Value
		{
			get {return this.value;}
		}
		
		#endregion
	}
}
