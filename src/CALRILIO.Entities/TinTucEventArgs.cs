using System;

namespace CALRILIO.Entities
{
	/// <summary>
	/// Event arguments.
	/// </summary>
	public class TinTucEventArgs : System.EventArgs
	{		
		// Variables
		#region Variables
		
		private TinTucColumn column;
		/// <summary>
		/// Stays null when the column-only constructor is used, so a null Value does not mean the
		/// new value was null.
		/// </summary>
		private object value;
		
		#endregion
		
		// Constructors
		#region Constructors

		/// <summary>
		/// Creates a new instance of the <see cref="TinTucEventArgs"/> class.
		/// </summary>
		public TinTucEventArgs(TinTucColumn column)
		{
			// Value is left unset here; listeners that need the new value must read it from the
			// record.
			this.column = column;
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TinTucEventArgs"/> class.
		/// </summary>
		public TinTucEventArgs(TinTucColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		#endregion

		// Properties
		#region Properties

		public TinTucColumn Column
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
