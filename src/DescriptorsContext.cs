/*
 * Wraps one database accessor and exposes its data context and its Descriptor table as a query
 * source. Disposing the wrapper disposes the accessor, so the two share one lifetime.
 */
using RCWebViewDBLibrary.Database_Accessors;
using RCWebViewDBLibrary.Models;
using System;
using System.Linq;

namespace Reliable.DataPersistence.Descriptors
{
	public sealed class DescriptorsContext : IDisposable
	{
		private readonly IDatabaseAccessor databaseAccessor;

		public DescriptorsContext(IDatabaseAccessor databaseAccessor)
		{
			this.databaseAccessor = databaseAccessor;
		}

		public AdminConfigDataContext Database => databaseAccessor.Database;
		public IQueryable<Descriptor> Descriptors => databaseAccessor.GetTable<Descriptor>();

		public void Dispose() => databaseAccessor.Dispose();
	}
}
