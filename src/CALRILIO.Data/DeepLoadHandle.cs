#region Using Directives
using System;

using CALRILIO.Entities;
#endregion

namespace CALRILIO.Data
{
	/// <summary>
	/// Deep loads a collection of entities; queued by a parent's deep load and run afterwards.
	/// </summary>
	public delegate void DeepLoadHandle<T>(TransactionManager transactionManager, TList<T> entities, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList) where T : EntityBaseCore;
}
