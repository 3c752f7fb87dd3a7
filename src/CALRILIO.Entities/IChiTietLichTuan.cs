#region Using Directives
using System;
using System.ComponentModel;
#endregion

namespace CALRILIO.Entities
{
	/// <summary>
	/// The interface that describes the ChiTietLichTuan entity: editable through binding and copyable.
	/// </summary>
	public interface IChiTietLichTuan : IEditableObject, ICloneable, ICloneableEx
	{
	}
}
