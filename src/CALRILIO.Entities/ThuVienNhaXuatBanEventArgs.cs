using System;

namespace CALRILIO.Entities
{
	/// <summary>
	/// Event arguments.
	/// </summary>
	public class ThuVienNhaXuatBanEventArgs : System.EventArgs
	{		
		// Variables
		#region Variables
		
		private ThuVienNhaXuatBanColumn column;
		/// <summary>
		/// Holds the new value boxed as object, so listeners must cast it to the type of the named
		/// column themselves.
		/// </summary>
		private object value;
		
		#endregion
		
		// Constructors
		#region Constructors

		/// <summary>
		/// Creates a new instance of the <see cref="ThuVienNhaXuatBanEventArgs"/> class.
		/// </summary>
		public ThuVienNhaXuatBanEventArgs(ThuVienNhaXuatBanColumn column)
		{
			// Only the column is recorded, and Value stays null for events raised without a new
			// value.
			this.column = column;
		}

		/// <summary>
		/// Creates a new instance of the <see cref="ThuVienNhaXuatBanEventArgs"/> class.
		/// </summary>
		public ThuVienNhaXuatBanEventArgs(ThuVienNhaXuatBanColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		#endregion

		// Properties
		#region Properties

		public ThuVienNhaXuatBanColumn Column
		{
			get {return this.column;}
		}

		/// <summary>
		/// Read-only; null either when no value was passed or when the new value itself was null.
		/// </summary>
		public object Value
		{
			get {return this.value;}
		}
		
		#endregion
	}
}
