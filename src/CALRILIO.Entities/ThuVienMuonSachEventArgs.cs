using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.ComponentModel.Design;
using CALRILIO.Entities;

namespace CALRILIO.Entities
{
	#region ThuVienMuonSachEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	/// <remarks>
	/// The ColumnChanging and ColumnChanged events occur when a change is made to the value 
	/// of a property of a <see cref="ThuVienMuonSachColumn"/> object.
	/// </remarks>
	public class ThuVienMuonSachEventArgs : System.EventArgs
	{
		/// <summary>
		/// Fields are assigned only in the constructors and no setter exists, so the column and
		/// value stay fixed for the life of the event data.
		/// </summary>
		private ThuVienMuonSachColumn column;
		/// <summary>
		/// Stays null when the single-argument constructor is used, so a null Value can mean either
		/// no value was supplied or a null new value.
		/// </summary>
		private object value;

		///<summary>
		/// Initalizes a new Instance of the ThuVienMuonSachEventArgs class.
		///</summary>
		public ThuVienMuonSachEventArgs(ThuVienMuonSachColumn column)
		{
			this.column = column;
		}

		///<summary>
		/// Initalizes a new Instance of the ThuVienMuonSachEventArgs class.
		///</summary>
		public ThuVienMuonSachEventArgs(ThuVienMuonSachColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		///<summary>
		/// The ThuVienMuonSachColumn that was modified, which has raised the event.
		///</summary>
		public ThuVienMuonSachColumn Column { get { return this.column; } }

		/// <summary>
		/// Gets the current value of the column.
		/// </summary>
		public object Value { get { return this.value; } }
	}
	#endregion
}
