#region Using Directives
using System;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// The text value of an enum member.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class EnumTextValueAttribute : Attribute
	{
		private readonly string text;

		/// <summary>
		/// Creates a new <see cref="EnumTextValueAttribute"/>.
		/// </summary>
		public EnumTextValueAttribute(string text)
		{
			this.text = text;
		}

		/// <summary>
		/// The text value.
		/// </summary>
		public string Text
		{
			get { return this.text; }
		}
	}
}
