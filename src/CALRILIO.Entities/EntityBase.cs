using System;
using CALRILIO.Entities;
using CALRILIO.Entities.Validation;
using System.Xml.Serialization;


namespace CALRILIO.Entities
{
	/// <summary>
	/// Specialized <see cref="EntityBaseCore"/> that is designed to be used
	/// with the entities in the database.
	/// </summary>
	[Serializable]
	public abstract class EntityBase : EntityBaseCore
	{
		/// <summary>
		/// Protected, so only derived entity classes can create an instance through this
		/// constructor.
		/// </summary>
		protected EntityBase() : base()
		{ }

	} // End of class
} // End of namespace
