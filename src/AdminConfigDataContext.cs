using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace RCWebViewDBLibrary.Models
{
	public class AdminConfigDataContext : DataContext
	{
		// Shared by every instance: a compiled query refuses a context of another mapping source.
		private static readonly MappingSource mappingSource = new AttributeMappingSource();

		public AdminConfigDataContext(IDbConnection connection) : base(connection, mappingSource)
		{
		}

		public Table<Descriptor> Descriptors => GetTable<Descriptor>();
	}
}
