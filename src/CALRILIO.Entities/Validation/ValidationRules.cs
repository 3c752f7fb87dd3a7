#region Using Directives
using System;
using System.Collections.Generic;
#endregion

namespace CALRILIO.Entities.Validation
{
	/// <summary>
	/// The validation rules of one entity, and the messages of those that are broken.
	/// </summary>
	public class ValidationRules
	{
		private readonly object target;
		private List<KeyValuePair<ValidationRuleHandler, ValidationRuleArgs>> rules = new List<KeyValuePair<ValidationRuleHandler, ValidationRuleArgs>>();

		/// <summary>
		/// Creates the rule list of an entity.
		/// </summary>
		public ValidationRules(object target)
		{
			this.target = target;
		}

		/// <summary>
		/// Adds a rule for the property that args names.
		/// </summary>
		public void AddRule(ValidationRuleHandler handler, ValidationRuleArgs args)
		{
			this.rules.Add(new KeyValuePair<ValidationRuleHandler, ValidationRuleArgs>(handler, args));
		}

		/// <summary>
		/// Runs every rule against the current values and gives the messages of the broken ones.
		/// </summary>
		public List<string> Validate()
		{
			List<string> broken = new List<string>();
			foreach (KeyValuePair<ValidationRuleHandler, ValidationRuleArgs> rule in this.rules)
			{
				if (!rule.Key(this.target, rule.Value))
					broken.Add(rule.Value.Description);
			}
			return broken;
		}
	}
}
