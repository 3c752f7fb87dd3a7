using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.ComponentModel.Design;
using CALRILIO.Entities;

namespace CALRILIO.Entities
{
	#region TepTinEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	/// <remarks>
	/// The ColumnChanging and ColumnChanged events occur when a change is made to the value 
	/// of a property of a <see cref="TepTinColumn"/> object.
	/// </remarks>
	public class TepTinEventArgs : System.EventArgs
	{
		/// <summary>
		/// Assigned only in the constructors with no setter, so handlers cannot alter which column
		/// is reported.
		/// </summary>
		private TepTinColumn column;
		/// <summary>
		/// Left null by the one-argument constructor; handlers cannot tell that apart from an
		/// explicit null value.
		/// </summary>
		private object value;

		///<summary>
		/// Initalizes a new Instance of the TepTinEventArgs class.
		///</summary>
		public TepTinEventArgs(TepTinColumn column)
		{
			this.column = column;
		}

		///<summary>
		/// Initalizes a new Instance of the TepTinEventArgs class.
		///</summary>
		public TepTinEventArgs(TepTinColumn column, object value)
		{
			// Stored as given, so a boxed value type arrives as object and handlers must cast it
			// back.
			this.column = column;
			this.value = value;
		}

		///<summary>
		/// The TepTinColumn that was modified, which has raised the event.
		///</summary>
		public TepTinColumn Column { get { return this.column; } }

		/// <summary>
		/// Gets the current value of the column.
		/// </summary>
		public object Value { get { return this.value; } }
	}
	#endregion
}
