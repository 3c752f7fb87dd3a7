using System;

namespace CALRILIO.Entities
{
	/// <summary>
	/// Event arguments.
	/// </summary>
	public class BoSuuTapEventArgs : System.EventArgs
	{		
		// Variables
		#region Variables
		
		private BoSuuTapColumn column;
		/// <summary>
		/// Null unless the two-argument constructor supplied it.
		/// </summary>
		private object value;
		
		#endregion
		
		// Constructors
		#region Constructors

		/// <summary>
		/// Creates a new instance of the <see cref="BoSuuTapEventArgs"/> class.
		/// </summary>
		public BoSuuTapEventArgs(BoSuuTapColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Creates a new instance of the <see cref="BoSuuTapEventArgs"/> class.
		/// </summary>
		public BoSuuTapEventArgs(BoSuuTapColumn column, object value)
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
		public BoSuuTapColumn Column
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
