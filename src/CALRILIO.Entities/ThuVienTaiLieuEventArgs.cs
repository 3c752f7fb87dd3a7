using System;

namespace CALRILIO.Entities
{
	/// <summary>
	/// Event arguments.
	/// </summary>
	public class ThuVienTaiLieuEventArgs : System.EventArgs
	{		
		// Variables
		#region Variables
		
		private ThuVienTaiLieuColumn column;
		/// <summary>
		/// Null unless the two-argument constructor supplied it.
		/// </summary>
		private object value;
		
		#endregion
		
		// Constructors
		#region Constructors

		/// <summary>
		/// Creates a new instance of the <see cref="ThuVienTaiLieuEventArgs"/> class.
		/// </summary>
		public ThuVienTaiLieuEventArgs(ThuVienTaiLieuColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Creates a new instance of the <see cref="ThuVienTaiLieuEventArgs"/> class.
		/// </summary>
		public ThuVienTaiLieuEventArgs(ThuVienTaiLieuColumn column, object value)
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
		public ThuVienTaiLieuColumn Column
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
