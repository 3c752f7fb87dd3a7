#region Using Directives

using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

#endregion

namespace CALRILIO.Entities
{	
	#region ThuVienNhaXuatBan
	///<summary>
	/// This class represents the entity and table data object of  ThuVienNhaXuatBan.
	/// Inherits from <see cref="ThuVienNhaXuatBanBase"/>.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class ThuVienNhaXuatBan : ThuVienNhaXuatBanBase
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="ThuVienNhaXuatBan"/> class.
		/// </summary>
		public ThuVienNhaXuatBan()
		{
		}
		
		#endregion Constructors
	}	
	#endregion
}
