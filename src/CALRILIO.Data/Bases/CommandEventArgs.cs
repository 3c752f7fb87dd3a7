#region Using Directives
using System;
using System.Collections;
using System.Data.Common;
#endregion

namespace CALRILIO.Data.Bases
{
	/// <summary>
	/// The data of the DataRequesting and DataRequested events: the command and the method that runs it.
	/// </summary>
	public class CommandEventArgs : EventArgs
	{
		#region Variables
		private readonly DbCommand command;
		private readonly string methodName;
		private readonly IList objects;
		private readonly object entity;
		#endregion

		#region Constructors
		/// <summary>
		/// Creates the event data for a command.
		/// </summary>
		/// <param name="command">The command to run.</param>
		/// <param name="methodName">The provider method that runs it.</param>
		public CommandEventArgs(DbCommand command, string methodName)
		{
			this.command = command;
			this.methodName = methodName;
		}

		/// <summary>
		/// Creates the event data for a command that reads into a list.
		/// </summary>
		/// <param name="command">The command to run.</param>
		/// <param name="methodName">The provider method that runs it.</param>
		/// <param name="objects">The list the rows are read into.</param>
		public CommandEventArgs(DbCommand command, string methodName, IList objects) : this(command, methodName)
		{
			this.objects = objects;
		}

		/// <summary>
		/// Creates the event data for a command that writes an entity.
		/// </summary>
		/// <param name="command">The command to run.</param>
		/// <param name="methodName">The provider method that runs it.</param>
		/// <param name="entity">The entity written.</param>
		public CommandEventArgs(DbCommand command, string methodName, object entity) : this(command, methodName)
		{
			this.entity = entity;
		}
		#endregion

		#region Properties
		/// <summary>The command.</summary>
		public DbCommand Command { get { return this.command; } }

		/// <summary>The provider method that runs the command.</summary>
		public string MethodName { get { return this.methodName; } }

		/// <summary>The list the rows are read into, if any.</summary>
		public IList Objects { get { return this.objects; } }

		/// <summary>The entity written, if any.</summary>
		public object Entity { get { return this.entity; } }
		#endregion
	}
}
