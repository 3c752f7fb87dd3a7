#region Using Directives

using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

#endregion

namespace CALRILIO.Entities
{	
	#region ChiTietLichTuan
	///<summary>
	/// This class represents the entity and table data object of  ChiTietLichTuan.
	/// Inherits from <see cref="ChiTietLichTuanBase"/>.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class ChiTietLichTuan : ChiTietLichTuanBase
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="ChiTietLichTuan"/> class.
		/// </summary>
		public ChiTietLichTuan()
		{
		}
		
		#endregion Constructors
	}	
	#endregion
}
