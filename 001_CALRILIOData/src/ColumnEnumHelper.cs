#region Using Directives
using System;
using System.Reflection;

using CALRILIO.Entities;
#endregion

namespace CALRILIO.Data
{
	/// <summary>
	/// Reads the <see cref="ColumnEnumAttribute"/> of a column enum value, for the filter and sort builders.
	/// </summary>
	internal static class ColumnEnumHelper
	{
		/// <summary>
		/// Gets the <see cref="ColumnEnumAttribute"/> on the enum member <paramref name="column"/>.
		/// </summary>
		internal static ColumnEnumAttribute GetColumnEnum(object column)
		{
			FieldInfo field = column.GetType().GetField(column.ToString());
			return (ColumnEnumAttribute)Attribute.GetCustomAttribute(field, typeof(ColumnEnumAttribute));
		}
	}
}
