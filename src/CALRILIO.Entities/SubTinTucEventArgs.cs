using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.ComponentModel.Design;
using CALRILIO.Entities;

namespace CALRILIO.Entities
{
	#region SubTinTucEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	/// <remarks>
	/// The ColumnChanging and ColumnChanged events occur when a change is made to the value 
	/// of a property of a <see cref="SubTinTucColumn"/> object.
	/// </remarks>
	public class SubTinTucEventArgs : System.EventArgs
	{
		/// <summary>
		/// Set only in the constructors, so every handler sees the same column for one raised
		/// event.
		/// </summary>
		private SubTinTucColumn column;
		/// <summary>
		/// Null unless the two-argument constructor supplied it; a null here does not prove the new
		/// value was null.
		/// </summary>
		private object value;

		///<summary>
		/// Initalizes a new Instance of the SubTinTucEventArgs class.
		///</summary>
		public SubTinTucEventArgs(SubTinTucColumn column)
		{
			this.column = column;
		}

		///<summary>
		/// Initalizes a new Instance of the SubTinTucEventArgs class.
		///</summary>
		public SubTinTucEventArgs(SubTinTucColumn column, object value)
		{
			// Stored as given; the column is not checked against the value's type.
			this.column = column;
			this.value = value;
		}

		///<summary>
		/// The SubTinTucColumn that was modified, which has raised the event.
		///</summary>
		public SubTinTucColumn Column { get { return this.column; } }

		/// <summary>
		/// Gets the current value of the column.
		/// </summary>
		public object Value { get { return this.value; } }
	}
	#endregion
}
