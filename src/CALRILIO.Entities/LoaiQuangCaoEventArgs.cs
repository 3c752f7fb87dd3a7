using System;

namespace CALRILIO.Entities
{
	/// <summary>
	/// Event arguments. LoaiQuangCao has no column enumeration, so only the value is carried.
	/// </summary>
	public class LoaiQuangCaoEventArgs : System.EventArgs
	{		
		// Variables
		#region Variables
		
		/// <summary>
		/// Null unless the constructor with a value supplied it.
		/// </summary>
		private object value;
		
		#endregion
		
		// Constructors
		#region Constructors

		/// <summary>
		/// Creates a new instance of the <see cref="LoaiQuangCaoEventArgs"/> class.
		/// </summary>
		public LoaiQuangCaoEventArgs()
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="LoaiQuangCaoEventArgs"/> class.
		/// </summary>
		public LoaiQuangCaoEventArgs(object value)
		{
			this.value = value;
		}
		
		#endregion

		// Properties
		#region Properties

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
