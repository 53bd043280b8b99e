/*
 * Creates a descriptor context each time one is asked for, wrapping an accessor that the injected
 * accessor provider hands back at that moment.
 */
using RCWebViewDBLibrary.Database_Accessors;

namespace Reliable.DataPersistence.Descriptors
{
	public class DescriptorsContextProvider
	{
		private readonly IDatabaseAccessorProvider databaseAccessorProvider;

		public DescriptorsContextProvider(IDatabaseAccessorProvider databaseAccessorProvider)
		{
			this.databaseAccessorProvider = databaseAccessorProvider;
		}

		public DescriptorsContext GetContextForNewThread() => new DescriptorsContext(databaseAccessorProvider.GetDatabaseAccessor());
	}
}
