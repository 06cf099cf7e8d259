/*
 * Gathers a project's libraries marked for BOM output, skipping entries with no library, and keeps
 * them sorted by reference for enumeration. A nested reporter collects progress steps from any
 * thread and passes their sum to a sub-client when flushed.
 */
using System.Linq;
using System.Collections.Generic;
using Renrano.Utility.Collection;
using static Renrano.Utility.CSharp.ProgressNavigator;

namespace Renrano.Data.IO
{
	public class BomCbmLibraries : IEnumerable<Library>
	{
		private List<Library> _libraries;

		public BomCbmLibraries(Data.Project project)
		{
			_libraries = new List<Library>(
					project.Libraries
						.Where(a => a?.Library != null)
						.Where(a => a.Library.IsOutputBom)
						.Select(a => a.Library));
			_libraries.Sort(new LibraryReferenceComparer());
		}

		public IEnumerator<Library> GetEnumerator() => _libraries.GetEnumerator();

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

		private class LibraryReferenceComparer : IComparer<Library>
		{
			public int Compare(Library x, Library y)
			{
				// A null library passes a null reference on to ReferenceComparer.
				return ReferenceComparer.Instance.Compare(x?.Reference, y?.Reference);
			}
		}

		internal class ProgressIncrementReporter
		{
			private ISubClient _sub_client;
			private int _inc_count;
			private object _lock = new object();

			public ProgressIncrementReporter(ISubClient sub_client)
			{
				_sub_client = sub_client;
				_inc_count = 0;
			}

			public void Increment(int value)
			{
				lock (_lock)
				{
					_inc_count += value;
				}
			}

			public void FlushIncrements()
			{
				int v;
				lock (_lock)
				{
					v = _inc_count;
					_inc_count = 0;
				}
				// The total is read and reset under the lock, but IncStep runs outside it. A zero
				// total sends nothing.
				if (v == 0)
					return;
				_sub_client.IncStep(v);
			}
		}
	}
}
