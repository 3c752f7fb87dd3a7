#region Using Directives
using System;
using System.Data;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// Describes the database column behind a member of a column enum.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class ColumnEnumAttribute : Attribute
	{
		#region Variables
		private readonly string name;
		private readonly Type systemType;
		private readonly DbType dbType;
		private readonly bool isPrimaryKey;
		private readonly bool isIdentity;
		private readonly bool allowDbNull;
		private readonly int length;
		#endregion

		#region Constructors
		/// <summary>
		/// Creates a new <see cref="ColumnEnumAttribute"/> for a column with no length.
		/// </summary>
		public ColumnEnumAttribute(string name, Type systemType, DbType dbType, bool isPrimaryKey, bool isIdentity, bool allowDbNull)
			: this(name, systemType, dbType, isPrimaryKey, isIdentity, allowDbNull, -1)
		{
		}

		/// <summary>
		/// Creates a new <see cref="ColumnEnumAttribute"/>.
		/// </summary>
		public ColumnEnumAttribute(string name, Type systemType, DbType dbType, bool isPrimaryKey, bool isIdentity, bool allowDbNull, int length)
		{
			this.name = name;
			this.systemType = systemType;
			this.dbType = dbType;
			this.isPrimaryKey = isPrimaryKey;
			this.isIdentity = isIdentity;
			this.allowDbNull = allowDbNull;
			this.length = length;
		}
		#endregion

		#region Properties
		/// <summary>The column name in the database.</summary>
		public string Name { get { return this.name; } }
		/// <summary>The .NET type of the column.</summary>
		public Type SystemType { get { return this.systemType; } }
		/// <summary>The database type of the column.</summary>
		public DbType DbType { get { return this.dbType; } }
		/// <summary>True when the column is (part of) the primary key.</summary>
		public bool IsPrimaryKey { get { return this.isPrimaryKey; } }
		/// <summary>True when the database generates the value.</summary>
		public bool IsIdentity { get { return this.isIdentity; } }
		/// <summary>True when the column accepts null.</summary>
		public bool AllowDBNull { get { return this.allowDbNull; } }
		/// <summary>The maximum length, or -1 when none is given.</summary>
		public int Length { get { return this.length; } }
		#endregion
	}
}
