#region Using Directives
using System;

using CALRILIO.Entities;
#endregion

namespace CALRILIO.Data
{
	/// <summary>
	/// Deep saves a collection of entities; queued by a parent's deep save and run afterwards.
	/// </summary>
	public delegate bool DeepSaveHandle<T>(TransactionManager transactionManager, TList<T> entities, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList) where T : EntityBaseCore;
}
