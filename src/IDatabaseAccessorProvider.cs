/*
 * Contract for handing out a database accessor on each request.
 */
namespace RCWebViewDBLibrary.Database_Accessors
{
	public interface IDatabaseAccessorProvider
	{
		IDatabaseAccessor GetDatabaseAccessor();
	}
}
