#region Using Directives
using System;
#endregion

namespace CALRILIO.Entities.Validation
{
	/// <summary>
	/// Names the property a validation rule checks, and carries the rule's message when it is broken.
	/// </summary>
	public class ValidationRuleArgs
	{
		#region Variables
		private readonly string propertyName;
		private readonly string friendlyName;
		private string description;
		#endregion

		/// <summary>
		/// Creates a new <see cref="ValidationRuleArgs"/>.
		/// </summary>
		/// <param name="propertyName">The property the rule reads.</param>
		/// <param name="friendlyName">The name shown in messages.</param>
		public ValidationRuleArgs(string propertyName, string friendlyName)
		{
			this.propertyName = propertyName;
			this.friendlyName = friendlyName;
		}

		/// <summary>The property the rule reads.</summary>
		public string PropertyName { get { return this.propertyName; } }

		/// <summary>The name shown in messages.</summary>
		public string FriendlyName { get { return this.friendlyName; } }

		/// <summary>The message a broken rule sets.</summary>
		public string Description
		{
			get { return this.description; }
			set { this.description = value; }
		}
	}
}
