#region Using Directives

using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

#endregion

namespace CALRILIO.Entities
{	
	#region LoaiThanhVien
	///<summary>
	/// This class represents the entity and table data object of  LoaiThanhVien.
	/// Inherits from <see cref="LoaiThanhVienBase"/>.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class LoaiThanhVien : LoaiThanhVienBase
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="LoaiThanhVien"/> class.
		/// </summary>
		public LoaiThanhVien()
		{
		}
		
		#endregion Constructors
	}	
	#endregion
}
