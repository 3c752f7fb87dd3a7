#region Using Directives

using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

#endregion

namespace CALRILIO.Entities
{	
	#region ThuVienTacGia
	///<summary>
	/// This class represents the entity and table data object of  ThuVienTacGia.
	/// Inherits from <see cref="ThuVienTacGiaBase"/>.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class ThuVienTacGia : ThuVienTacGiaBase
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="ThuVienTacGia"/> class.
		/// </summary>
		public ThuVienTacGia()
		{
		}
		
		#endregion Constructors
	}	
	#endregion
}
