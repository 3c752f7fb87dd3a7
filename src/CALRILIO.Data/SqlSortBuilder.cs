#region Using Directives
using System;
using System.Collections.Generic;
#endregion

namespace CALRILIO.Data
{
	/// <summary>
	/// Builds the order-by text (without ORDER BY) of a GetPaged or Find call from column enum values.
	/// </summary>
	/// <typeparam name="TColumn">The column enum of the entity.</typeparam>
	public class SqlSortBuilder<TColumn>
	{
		#region Variables
		private readonly List<string> parts = new List<string>();
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlSortBuilder{TColumn}"/> class.
		/// </summary>
		public SqlSortBuilder()
		{
		}
		#endregion

		#region Methods
		/// <summary>
		/// Sorts by <paramref name="column"/>, ascending.
		/// </summary>
		public void AppendASC(TColumn column)
		{
			this.parts.Add(ColumnEnumHelper.GetColumnEnum(column).Name + " ASC");
		}

		/// <summary>
		/// Sorts by <paramref name="column"/>, descending.
		/// </summary>
		public void AppendDESC(TColumn column)
		{
			this.parts.Add(ColumnEnumHelper.GetColumnEnum(column).Name + " DESC");
		}

		/// <summary>
		/// Gets the order-by text, for example "Col ASC, Col2 DESC".
		/// </summary>
		public override string ToString()
		{
			return string.Join(", ", this.parts);
		}
		#endregion
	}
}
