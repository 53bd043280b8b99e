// Stands in for SQL Server: hands each command on to SQLite, with T-SQL's TOP (n) rewritten as LIMIT n.
using Microsoft.Data.Sqlite;
using System.Data.Common;
using System.Text.RegularExpressions;

public class SqlServerStandIn : SqliteConnection
{
	public SqlServerStandIn(string connectionString) : base(connectionString)
	{
	}

	protected override DbCommand CreateDbCommand() => new Command { Connection = this };

	private class Command : SqliteCommand
	{
		public override string CommandText
		{
			get => base.CommandText;
			set => base.CommandText = Regex.Replace(value, @"^SELECT TOP \((\d+)\) (.*)$", "SELECT $2 LIMIT $1", RegexOptions.Singleline);
		}
	}
}
