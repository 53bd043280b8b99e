/*
 * Wraps one connection in a LINQ to SQL data context, exposing its tables; disposing the accessor
 * disposes that context.
 */
using RCWebViewDBLibrary.Models;
using System.Data;
using System.Data.Linq;

namespace RCWebViewDBLibrary.Database_Accessors
{
	public class DatabaseAccessor : IDatabaseAccessor
	{
		public DatabaseAccessor(IDbConnection connection)
		{
			Database = new AdminConfigDataContext(connection);
		}

		public AdminConfigDataContext Database { get; }
		public Table<T> GetTable<T>() where T : class => Database.GetTable<T>();
		public void Dispose() => Database.Dispose();
	}
}
