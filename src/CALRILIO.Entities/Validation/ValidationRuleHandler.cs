#region Using Directives

#endregion

namespace CALRILIO.Entities.Validation
{
	/// <summary>
	/// Provides a strongly-typed Event Handler for the ValidationRuleEvent Handler.
	/// </summary>
	public delegate bool ValidationRuleHandler(object target, ValidationRuleArgs e);
}
