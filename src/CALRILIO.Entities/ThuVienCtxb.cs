#region Using Directives

using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

#endregion

namespace CALRILIO.Entities
{	
	#region ThuVienCtxb
	///<summary>
	/// This class represents the entity and table data object of  ThuVienCtxb.
	/// Inherits from <see cref="ThuVienCtxbBase"/>.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class ThuVienCtxb : ThuVienCtxbBase
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="ThuVienCtxb"/> class.
		/// </summary>
		public ThuVienCtxb()
		{
		}
		
		#endregion Constructors
	}	
	#endregion
}
