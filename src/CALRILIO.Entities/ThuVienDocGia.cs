#region Using Directives

using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

#endregion

namespace CALRILIO.Entities
{	
	#region ThuVienDocGia
	///<summary>
	/// This class represents the entity and table data object of  ThuVienDocGia.
	/// Inherits from <see cref="ThuVienDocGiaBase"/>.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class ThuVienDocGia : ThuVienDocGiaBase
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="ThuVienDocGia"/> class.
		/// </summary>
		public ThuVienDocGia()
		{
		}
		
		#endregion Constructors
	}	
	#endregion
}
