using System.Xml.Serialization;

using CALRILIO.Entities;
using CALRILIO.Data;

namespace CALRILIO.Data.Bases
{
	///<summary>
	///This class is the base class for the DatabaseLayer classes.<br>
	///A DatabaseLayer class is used to encapsulate and implement all the data access code for a DTO.
	///</summary>	
	///<remarks>
	///This example is for SQL Server Stored Procedure template file (CodeSmith template).
	/// Parameter prefix (@ or ?) is handled at runtime; Stored Procedure names can be overriden at runtime.
	/// The runtime file uses Microsoft Data Access Blocks (Enterprise Library).
	/// The Provider uses the TransactionManager Class for transactions.
	///</remarks>
	public abstract class ThuVienDocGiaProviderBase : ThuVienDocGiaProviderBaseCore
	{
	} // end class
} // end namespace
