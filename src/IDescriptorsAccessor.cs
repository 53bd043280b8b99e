/*
 * Contract for descriptor lookups, keyed either by a system object's identity or by its system id
 * and mnemonic.
 */
using Reliable.BusinessDomains.SystemObjectProperties;

namespace Reliable.BusinessDomains.Descriptors
{
	public interface IDescriptorsAccessor
	{
		string GetDescriptor(ISystemObjectIdentity systemObject);
		string GetDescriptor(int systemId, string mnemonic);
		string GetFullDescriptor(ISystemObjectIdentity systemObject);
	}
}
