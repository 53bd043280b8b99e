/*
 * Maps rows of the Descriptors table; each column takes its property's name, so Mne reads column
 * Mne.
 */
using System.Data.Linq.Mapping;

namespace RCWebViewDBLibrary.Models
{
	[Table(Name = "Descriptors")]
	public class Descriptor
	{
		[Column]
		public int SystemId { get; set; }
		[Column]
		public string Mne { get; set; }
		[Column]
		public string Name { get; set; }
		[Column]
		public string CombinedName { get; set; }
	}
}
