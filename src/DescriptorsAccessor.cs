/*
 * Looks up descriptor text for a system object by matching its system id and mnemonic against the
 * Descriptors table, returning either the Name or the CombinedName. Every lookup asks the provider
 * for a new context, and Name lookups go through a query that is compiled once and shared
 * statically.
 */
using System;
using Reliable.BusinessDomains.Descriptors;
using Reliable.BusinessDomains.SystemObjectProperties;
using RCWebViewDBLibrary.Database_Accessors;
using RCWebViewDBLibrary.Models;
using System.Data.Linq;
using System.Linq;

namespace Reliable.DataPersistence.Descriptors
{
	public class DescriptorsAccessor : IDescriptorsAccessor
	{
		private readonly DescriptorsContextProvider databaseContextProvider;

		public DescriptorsAccessor(DescriptorsContextProvider databaseContextProvider)
		{
			this.databaseContextProvider = databaseContextProvider;
		}

		public string GetDescriptor(ISystemObjectIdentity systemObject)
		{
			return GetDescriptor(systemObject.SystemId, systemObject.Mnemonic);
		}

		/// <summary>
		/// Passes the context's underlying data context to the compiled query and yields null when
		/// no row matches.
		/// </summary>
		public string GetDescriptor(int systemId, string mnemonic) => ObjectsNameDescriptorQuery(databaseContextProvider.GetContextForNewThread().Database, systemId, mnemonic);

		public string GetFullDescriptor(ISystemObjectIdentity systemObject)
		{
			// Builds and translates this query on every call and returns the first match's
			// CombinedName, or null if none exists.
			return databaseContextProvider.GetContextForNewThread().Descriptors.Where(desc => desc.SystemId == systemObject.SystemId && desc.Mne == systemObject.Mnemonic).Select(desc => desc.CombinedName).FirstOrDefault();
		}

		/// <summary>
		/// Static, so the translation work happens once and every instance and call reuses it.
		/// </summary>
		private static readonly Func<AdminConfigDataContext, int, string, string> ObjectsNameDescriptorQuery =
			CompiledQuery.Compile((AdminConfigDataContext context, int systemId, string mnemonic) => context.Descriptors.Where(desc => desc.SystemId == systemId && desc.Mne == mnemonic).Select(desc => desc.Name).FirstOrDefault());
	}
}
