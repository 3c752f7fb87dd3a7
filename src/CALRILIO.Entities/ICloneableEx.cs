#region Using Directives
using System;
using System.Collections;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// Cloning that shares one dictionary of copies across a graph of entities.
	/// </summary>
	public interface ICloneableEx
	{
		/// <summary>
		/// Creates a copy; objects already in existingCopies are reused instead of copied again.
		/// </summary>
		object Clone(IDictionary existingCopies);
	}
}
