#region Using Directives

using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

#endregion

namespace CALRILIO.Entities
{	
	#region ThuVienTaiLieu
	///<summary>
	/// This class represents the entity and table data object of  ThuVienTaiLieu.
	/// Inherits from <see cref="ThuVienTaiLieuBase"/>.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class ThuVienTaiLieu : ThuVienTaiLieuBase
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="ThuVienTaiLieu"/> class.
		/// </summary>
		public ThuVienTaiLieu()
		{
		}
		
		#endregion Constructors
	}	
	#endregion
}
