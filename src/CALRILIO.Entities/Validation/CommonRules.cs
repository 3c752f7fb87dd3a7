#region Using Directives
using System;
#endregion

namespace CALRILIO.Entities.Validation
{
	/// <summary>
	/// Validation rules shared by the entities. Each reads the named property of the target.
	/// </summary>
	public static class CommonRules
	{
		/// <summary>
		/// Broken when the property is null. An empty string passes.
		/// </summary>
		public static bool NotNull(object target, ValidationRuleArgs e)
		{
			if (GetValue(target, e.PropertyName) != null)
				return true;

			e.Description = string.Format("{0} is required.", e.FriendlyName);
			return false;
		}

		/// <summary>
		/// Broken when the string property is longer than the maximum length. Null passes.
		/// </summary>
		public static bool StringMaxLength(object target, ValidationRuleArgs e)
		{
			int maxLength = ((MaxLengthRuleArgs) e).MaxLength;
			string value = (string) GetValue(target, e.PropertyName);
			if (value == null || value.Length <= maxLength)
				return true;

			e.Description = string.Format("{0} can not exceed {1} characters.", e.FriendlyName, maxLength);
			return false;
		}

		private static object GetValue(object target, string propertyName)
		{
			return target.GetType().GetProperty(propertyName).GetValue(target, null);
		}

		#region MaxLengthRuleArgs
		/// <summary>
		/// Arguments of <see cref="StringMaxLength"/>: the property and its maximum length.
		/// </summary>
		public class MaxLengthRuleArgs : ValidationRuleArgs
		{
			private readonly int maxLength;

			/// <summary>
			/// Creates a new <see cref="MaxLengthRuleArgs"/>.
			/// </summary>
			public MaxLengthRuleArgs(string propertyName, string friendlyName, int maxLength) : base(propertyName, friendlyName)
			{
				this.maxLength = maxLength;
			}

			/// <summary>The maximum length.</summary>
			public int MaxLength { get { return this.maxLength; } }
		}
		#endregion
	}
}
