/*
 * Splits footprints, symbols or bare object keys into chunks via ChunkEnumerable with size 100,
 * and yields for each chunk the object keys to select along with the string and key pairs that
 * chunk produces. The footprint and symbol paths share one shape and differ only in the item type
 * handed to the callback.
 */
using Ionic.Zip;
using Renrano.Data.PCB;
using Renrano.Resources.Properties;
using static Renrano.Data.IO.SQLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Renrano.Data.IO
{
	public partial class PartsCcm2IO : PartsBaseUcrIO
	{
		private partial class ImportObjectCollector
		{
			/// <summary>
			/// Each pair supplies its key for selection, and its footprint is passed to func along
			/// with the base directory; func's results across the chunk are flattened into one
			/// sequence.
			/// </summary>
			private
				IEnumerable<(
					IEnumerable<Tuple<string, ObjectKey>> tuples,
					IEnumerable<ObjectKey> keysForSelect
				)>
				CollectFootPrintEntries(
					Func<IOFootPrint, string, IEnumerable<Tuple<string, ObjectKey>>> func)
			{
				foreach (var v in ChunkEnumerable(GetFootPrintKeyPairs(), 100))
				{
					var keysForSelect = v.Select(w => w.Item1).ToArray();
					// This is deferred, so func runs only when the caller enumerates tuples,
					// whereas ToArray fixes keysForSelect at once.
					var tuples = v.Select(w => func(w.Item2, _dir.BaseDir)).SelectMany(w => w);
					yield return (tuples, keysForSelect);
				}
			}

			private
				IEnumerable<(
					IEnumerable<Tuple<string, ObjectKey>> tuples,
					IEnumerable<ObjectKey> keysForSelect
				)>
				CollectSymbolEntries(
					Func<Symbol, string, IEnumerable<Tuple<string, ObjectKey>>> func)
			{
				foreach (var v in ChunkEnumerable(GetSymbolKeyPairs(), 100))
				{
					var keysForSelect = v.Select(w => w.Item1).ToArray();
					var tuples = v.Select(w => func(w.Item2, _dir.BaseDir)).SelectMany(w => w);
					yield return (tuples, keysForSelect);
				}
			}

			/// <summary>
			/// Key-only batches carry an empty tuple array, giving callers keys to select with no
			/// pairs to add.
			/// </summary>
			private IEnumerable<(IEnumerable<Tuple<string, ObjectKey>> tuples, IEnumerable<ObjectKey> keysForSelect)>
				CollectKeyEntries()
			{
				foreach (var v in ChunkEnumerable(GetObjectKeys(), 100))
				{
					var keysForSelect = v.ToArray();
					yield return (new Tuple<string, ObjectKey>[] { }, keysForSelect);
				}
			}
		}
	}
}
