/*
 * Contract for a disposable accessor that exposes the data context and its typed tables.
 */
using RCWebViewDBLibrary.Models;
using System;
using System.Data.Linq;

namespace RCWebViewDBLibrary.Database_Accessors
{
	public interface IDatabaseAccessor : IDisposable
	{
		AdminConfigDataContext Database { get; }
		Table<T> GetTable<T>() where T : class;
	}
}
