#region Using Directives

using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

#endregion

namespace CALRILIO.Entities
{	
	#region ThanhVien
	///<summary>
	/// This class represents the entity and table data object of  ThanhVien.
	/// Inherits from <see cref="ThanhVienBase"/>.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class ThanhVien : ThanhVienBase
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="ThanhVien"/> class.
		/// </summary>
		public ThanhVien()
		{
		}
		
		#endregion Constructors
	}	
	#endregion
}
