/*
 * Identifies a system object by its numeric system id and mnemonic.
 */
namespace Reliable.BusinessDomains.SystemObjectProperties
{
	public interface ISystemObjectIdentity
	{
		int SystemId { get; }
		string Mnemonic { get; }
	}
}
