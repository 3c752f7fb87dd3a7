using System;

namespace CALRILIO.Entities
{
	/// <summary>
	/// Event arguments.
	/// </summary>
	public class ChiTietLichTuanEventArgs : System.EventArgs
	{		
		// Variables
		#region Variables
		
		private ChiTietLichTuanColumn column;
		/// <summary>
		/// Null unless the two-argument constructor supplied it.
		/// </summary>
		private object value;
		
		#endregion
		
		// Constructors
		#region Constructors

		/// <summary>
		/// Creates a new instance of the <see cref="ChiTietLichTuanEventArgs"/> class.
		/// </summary>
		public ChiTietLichTuanEventArgs(ChiTietLichTuanColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Creates a new instance of the <see cref="ChiTietLichTuanEventArgs"/> class.
		/// </summary>
		public ChiTietLichTuanEventArgs(ChiTietLichTuanColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		#endregion

		// Properties
		#region Properties

		/// <summary>
		/// The column that changes.
		/// </summary>
		public ChiTietLichTuanColumn Column
		{
			get {return this.column;}
		}

		/// <summary>
		/// The value passed with the change.
		/// </summary>
		public object Value
		{
			get {return this.value;}
		}
		
		#endregion
	}
}
