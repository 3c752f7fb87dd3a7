#region Using Directives
using System;
using System.Collections.Generic;

using CALRILIO.Entities;
#endregion

namespace CALRILIO.Data
{
	/// <summary>
	/// Builds the where text (without the WHERE keyword) of a GetPaged call from column enum values.
	/// </summary>
	/// <typeparam name="TColumn">The column enum of the entity.</typeparam>
	public class SqlFilterBuilder<TColumn>
	{
		#region Variables
		private readonly bool ignoreCase;
		private readonly bool useAnd;
		private readonly List<string> parts = new List<string>();
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance that honors case and combines the parts with AND.
		/// </summary>
		public SqlFilterBuilder() : this(false, true)
		{
		}

		/// <summary>
		/// Initializes a new instance that combines the parts with AND.
		/// </summary>
		/// <param name="ignoreCase">True to ignore case; false to honor case</param>
		public SqlFilterBuilder(bool ignoreCase) : this(ignoreCase, true)
		{
		}

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="ignoreCase">True to ignore case; false to honor case</param>
		/// <param name="useAnd">True to SQL AND each filter; false to SQL OR each filter</param>
		public SqlFilterBuilder(bool ignoreCase, bool useAnd)
		{
			this.ignoreCase = ignoreCase;
			this.useAnd = useAnd;
		}
		#endregion

		#region Methods
		/// <summary>
		/// Adds the condition that <paramref name="column"/> equals <paramref name="value"/>.
		/// </summary>
		public void Append(TColumn column, string value)
		{
			ColumnEnumAttribute attribute = ColumnEnumHelper.GetColumnEnum(column);
			string literal = "'" + value.Replace("'", "''") + "'";
			// Case is ignored only in strings, so other columns keep a plain comparison.
			if (this.ignoreCase && attribute.SystemType == typeof(string))
				this.parts.Add("LOWER(" + attribute.Name + ") = LOWER(" + literal + ")");
			else
				this.parts.Add(attribute.Name + " = " + literal);
		}

		/// <summary>
		/// Gets the where text, without the WHERE keyword.
		/// </summary>
		public override string ToString()
		{
			return string.Join(this.useAnd ? " AND " : " OR ", this.parts);
		}
		#endregion
	}
}
