#region Using Directives

using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

#endregion

namespace CALRILIO.Entities
{	
	#region TuVanTrucTuyen
	///<summary>
	/// This class represents the entity and table data object of  TuVanTrucTuyen.
	/// Inherits from <see cref="TuVanTrucTuyenBase"/>.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class TuVanTrucTuyen : TuVanTrucTuyenBase
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="TuVanTrucTuyen"/> class.
		/// </summary>
		public TuVanTrucTuyen()
		{
		}
		
		#endregion Constructors
	}	
	#endregion
}
