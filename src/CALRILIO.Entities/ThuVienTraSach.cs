#region Using Directives

using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

#endregion

namespace CALRILIO.Entities
{	
	#region ThuVienTraSach
	///<summary>
	/// This class represents the entity and table data object of  ThuVienTraSach.
	/// Inherits from <see cref="ThuVienTraSachBase"/>.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class ThuVienTraSach : ThuVienTraSachBase
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="ThuVienTraSach"/> class.
		/// </summary>
		public ThuVienTraSach()
		{
		}
		
		#endregion Constructors
	}	
	#endregion
}
