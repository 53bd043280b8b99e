/*
 * Prints the descriptor and the full descriptor for each system id and mnemonic pair given on the
 * command line, read through a database accessor whose data source is the first argument.
 */
using RCWebViewDBLibrary.Database_Accessors;
using Reliable.BusinessDomains.SystemObjectProperties;
using Reliable.DataPersistence.Descriptors;
using System;

class Program
{
	class SystemObject : ISystemObjectIdentity
	{
		public int SystemId { get; set; }
		public string Mnemonic { get; set; }
	}

	static void Main(string[] args)
	{
		var accessor = new DescriptorsAccessor(new DescriptorsContextProvider(new DatabaseAccessorProvider(() => new SqlServerStandIn("Data Source=" + args[0]))));
		// Pairs start at index 1, and the i + 1 bound drops an unpaired trailing argument: with
		// four arguments, only arguments 1 and 2 form a pair.
		for (int i = 1; i + 1 < args.Length; i += 2)
		{
			var systemObject = new SystemObject { SystemId = int.Parse(args[i]), Mnemonic = args[i + 1] };
			Console.WriteLine(accessor.GetDescriptor(systemObject));
			Console.WriteLine(accessor.GetFullDescriptor(systemObject));
		}
	}
}
