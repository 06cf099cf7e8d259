/*
 * Typed subset of a storage that exposes its typed Source alongside the untyped subset members.
 */
namespace Renrano.OccConverter.Occ.Core {
  using System.ComponentModel;

  [TypeConverter(typeof(ExpandableObjectConverter))]
  public interface IStorageSubset<T> : IReadOnlyStorage<T>, IStorageSubset {
    #region プロパティ群

    IReadOnlyStorage<T> Source { get; }
    #endregion
  }
}
