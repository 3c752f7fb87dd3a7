#region Using directives

using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Text;

using Microsoft.Practices.EnterpriseLibrary.Data;

#endregion

namespace CALRILIO.Data.SqlClient
{
	/// <summary>
	/// Makes the command behind each command name: a stored procedure call, or the SQL text for the name
	/// from the embedded resource Sql/Commands.sql, or a Find_Dynamic query built from a filter.
	/// </summary>
	public static class StoredProcedureProvider
	{
		#region Variables
		private const string CommandsResourceName = "CALRILIO.Data.SqlClient.Sql.Commands.sql";
		private const string NameMarker = "-- name: ";
		private static Dictionary<string, string> commandTexts;
		private static readonly object commandTextsLock = new object();
		#endregion

		#region GetCommandWrapper
		/// <summary>
		/// Gets the command for a command name such as dbo.BoSuuTap_Insert: a stored procedure of that name
		/// when <paramref name="useStoredProcedure"/> is true, otherwise the SQL text read for it from Sql/Commands.sql.
		/// </summary>
		public static DbCommand GetCommandWrapper(Database database, string commandName, bool useStoredProcedure)
		{
			if (useStoredProcedure)
			{
				return database.GetStoredProcCommand(commandName);
			}
			return database.GetSqlStringCommand(GetCommandTexts()[commandName]);
		}

		/// <summary>
		/// Gets the Find_Dynamic query for a command name such as dbo.ThuVien_CTXB_Find_Dynamic: the columns of
		/// <paramref name="columnEnum"/> in enum order, the filter's where text, the order, page <paramref name="start"/>
		/// (a page index) of <paramref name="pageLength"/> rows, then the total count. The caller adds the filter's parameters.
		/// </summary>
		public static DbCommand GetCommandWrapper(Database database, string commandName, Type columnEnum, SqlFilterParameterCollection filters, string orderBy, int start, int pageLength)
		{
			string tableName = commandName.Replace("dbo.", string.Empty).Replace("_Find_Dynamic", string.Empty);

			List<string> columns = new List<string>();
			foreach (object value in Enum.GetValues(columnEnum))
			{
				columns.Add(ColumnEnumHelper.GetColumnEnum(value).Name);
			}

			string where = string.Empty;
			if (filters != null && !string.IsNullOrEmpty(filters.FilterExpression))
			{
				where = " WHERE " + filters.FilterExpression;
			}

			string order = string.IsNullOrEmpty(orderBy) ? columns[0] : orderBy;
			long offset = (long)start * pageLength;

			StringBuilder sql = new StringBuilder();
			sql.Append("SELECT ").Append(string.Join(", ", columns.ToArray()));
			sql.Append(" FROM ").Append(tableName).Append(where);
			sql.Append(" ORDER BY ").Append(order);
			sql.Append(" LIMIT ").Append(pageLength).Append(" OFFSET ").Append(offset).Append(";");
			sql.Append(" SELECT CAST(count(*) AS integer) FROM ").Append(tableName).Append(where);

			return database.GetSqlStringCommand(sql.ToString());
		}
		#endregion

		#region Command Texts
		/// <summary>
		/// Reads Sql/Commands.sql once: each command starts at a line "-- name: &lt;command name&gt;" and runs to the next one.
		/// </summary>
		private static Dictionary<string, string> GetCommandTexts()
		{
			lock (commandTextsLock)
			{
				if (commandTexts == null)
				{
					Dictionary<string, string> texts = new Dictionary<string, string>();
					string name = null;
					StringBuilder text = new StringBuilder();
					using (Stream stream = typeof(StoredProcedureProvider).Assembly.GetManifestResourceStream(CommandsResourceName))
					using (StreamReader reader = new StreamReader(stream))
					{
						string line;
						while ((line = reader.ReadLine()) != null)
						{
							if (line.StartsWith(NameMarker))
							{
								if (name != null) texts.Add(name, text.ToString().Trim());
								name = line.Substring(NameMarker.Length).Trim();
								text.Length = 0;
							}
							else if (name != null)
							{
								text.Append(line).Append('\n');
							}
						}
					}
					if (name != null) texts.Add(name, text.ToString().Trim());
					commandTexts = texts;
				}
				return commandTexts;
			}
		}
		#endregion
	}
}
