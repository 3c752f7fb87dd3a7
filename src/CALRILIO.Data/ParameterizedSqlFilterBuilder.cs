#region Using Directives
using System;
using System.Collections.Generic;

using CALRILIO.Entities;
#endregion

namespace CALRILIO.Data
{
	/// <summary>
	/// Builds a parameterized filter for the Find methods of the providers from column enum values.
	/// </summary>
	/// <typeparam name="TColumn">The column enum of the entity.</typeparam>
	public class ParameterizedSqlFilterBuilder<TColumn> : IFilterParameterCollection
	{
		#region Variables
		private readonly bool ignoreCase;
		private readonly bool useAnd;
		private readonly List<string> parts = new List<string>();
		private readonly List<SqlFilterParameter> parameters = new List<SqlFilterParameter>();
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance that honors case and combines the parts with AND.
		/// </summary>
		public ParameterizedSqlFilterBuilder() : this(false, true)
		{
		}

		/// <summary>
		/// Initializes a new instance that combines the parts with AND.
		/// </summary>
		/// <param name="ignoreCase">True to ignore case; false to honor case</param>
		public ParameterizedSqlFilterBuilder(bool ignoreCase) : this(ignoreCase, true)
		{
		}

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="ignoreCase">True to ignore case; false to honor case</param>
		/// <param name="useAnd">True to SQL AND each filter; false to SQL OR each filter</param>
		public ParameterizedSqlFilterBuilder(bool ignoreCase, bool useAnd)
		{
			this.ignoreCase = ignoreCase;
			this.useAnd = useAnd;
		}
		#endregion

		#region Methods
		/// <summary>
		/// Adds the condition that <paramref name="column"/> equals <paramref name="value"/>, as a new parameter.
		/// </summary>
		public void Append(TColumn column, string value)
		{
			ColumnEnumAttribute attribute = ColumnEnumHelper.GetColumnEnum(column);
			string parameterName = "@Param" + this.parameters.Count;
			this.parameters.Add(new SqlFilterParameter(parameterName, attribute.DbType, attribute.SystemType, value));
			// Case is ignored only in strings, so other columns keep a plain comparison.
			if (this.ignoreCase && attribute.SystemType == typeof(string))
				this.parts.Add("LOWER(" + attribute.Name + ") = LOWER(" + parameterName + ")");
			else
				this.parts.Add(attribute.Name + " = " + parameterName);
		}

		/// <summary>
		/// Gets the parameters, with the where text that refers to them.
		/// </summary>
		public SqlFilterParameterCollection GetParameters()
		{
			SqlFilterParameterCollection collection = new SqlFilterParameterCollection();
			collection.AddRange(this.parameters);
			collection.FilterExpression = string.Join(this.useAnd ? " AND " : " OR ", this.parts);
			return collection;
		}
		#endregion
	}
}
