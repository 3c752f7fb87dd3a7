#region Using Directives
using System;
using System.Data;
using System.Globalization;
#endregion

namespace CALRILIO.Data
{
	/// <summary>
	/// One named parameter of a parameterized filter, with the type of its column.
	/// </summary>
	public class SqlFilterParameter
	{
		#region Variables
		private readonly string name;
		private readonly DbType dbType;
		private readonly Type systemType;
		private readonly string value;
		#endregion

		#region Constructors
		/// <summary>
		/// Creates a new <see cref="SqlFilterParameter"/>.
		/// </summary>
		/// <param name="name">The parameter name, as the filter expression refers to it.</param>
		/// <param name="dbType">The database type of the column.</param>
		/// <param name="systemType">The .NET type of the column.</param>
		/// <param name="value">The value as text.</param>
		public SqlFilterParameter(string name, DbType dbType, Type systemType, string value)
		{
			this.name = name;
			this.dbType = dbType;
			this.systemType = systemType;
			this.value = value;
		}
		#endregion

		#region Properties
		/// <summary>The parameter name.</summary>
		public string Name { get { return this.name; } }

		/// <summary>The database type of the column.</summary>
		public DbType DbType { get { return this.dbType; } }
		#endregion

		#region Methods
		/// <summary>
		/// Gets the value converted to the column's type (invariant culture); a null value gives DBNull.
		/// </summary>
		public object GetValue()
		{
			if (this.value == null)
				return DBNull.Value;

			Type targetType = Nullable.GetUnderlyingType(this.systemType) ?? this.systemType;
			return Convert.ChangeType(this.value, targetType, CultureInfo.InvariantCulture);
		}
		#endregion
	}
}
