#region Using Directives

using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

#endregion

namespace CALRILIO.Entities
{	
	#region ThuVienMuonSach
	///<summary>
	/// This class represents the entity and table data object of  ThuVienMuonSach.
	/// Inherits from <see cref="ThuVienMuonSachBase"/>.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class ThuVienMuonSach : ThuVienMuonSachBase
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="ThuVienMuonSach"/> class.
		/// </summary>
		public ThuVienMuonSach()
		{
		}
		
		#endregion Constructors
	}	
	#endregion
}
