/*
 * Creates a new accessor on every request, over a connection from the stored factory, so each
 * caller owns and disposes its own.
 */
using System;
using System.Data;

namespace RCWebViewDBLibrary.Database_Accessors
{
	public class DatabaseAccessorProvider : IDatabaseAccessorProvider
	{
		private readonly Func<IDbConnection> connectionFactory;

		public DatabaseAccessorProvider(Func<IDbConnection> connectionFactory)
		{
			this.connectionFactory = connectionFactory;
		}

		public IDatabaseAccessor GetDatabaseAccessor() => new DatabaseAccessor(connectionFactory());
	}
}
