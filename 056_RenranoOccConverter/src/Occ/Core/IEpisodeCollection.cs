/*
 * Read-only, enumerable collection of Episode values with a count and an indexer keyed by age.
 */
namespace Renrano.OccConverter.Occ.Core {
  using System.Collections;
  using System.Collections.Generic;
  public interface IEpisodeCollection : IEnumerable<Episode> {
    int Count { get; }
    Episode this[int age] { get; }
  }
}
