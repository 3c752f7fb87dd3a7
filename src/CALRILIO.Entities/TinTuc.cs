#region Using Directives

using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

#endregion

namespace CALRILIO.Entities
{	
	#region TinTuc
	///<summary>
	/// This class represents the entity and table data object of  TinTuc.
	/// Inherits from <see cref="TinTucBase"/>.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class TinTuc : TinTucBase
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="TinTuc"/> class.
		/// </summary>
		public TinTuc()
		{
		}
		
		#endregion Constructors
	}	
	#endregion
}
