#region Using Directives
using System;
using System.Reflection;

using CALRILIO.Entities;
#endregion

namespace CALRILIO.Data
{
	/// <summary>
	/// Reads the <see cref="ColumnEnumAttribute"/> of a column enum value, for the filter and sort builders and the dynamic find.
	/// </summary>
	public static class ColumnEnumHelper
	{
		/// <summary>
		/// Gets the <see cref="ColumnEnumAttribute"/> on the enum member <paramref name="column"/>.
		/// </summary>
		public static ColumnEnumAttribute GetColumnEnum(object column)
		{
			FieldInfo field = column.GetType().GetField(column.ToString());
			return (ColumnEnumAttribute)Attribute.GetCustomAttribute(field, typeof(ColumnEnumAttribute));
		}
	}
}
