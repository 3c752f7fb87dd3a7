#region Using Directives

using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

#endregion

namespace CALRILIO.Entities
{	
	#region BoSuuTap
	///<summary>
	/// This class represents the entity and table data object of  BoSuuTap.
	/// Inherits from <see cref="BoSuuTapBase"/>.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class BoSuuTap : BoSuuTapBase
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="BoSuuTap"/> class.
		/// </summary>
		public BoSuuTap()
		{
		}
		
		#endregion Constructors
	}	
	#endregion
}
