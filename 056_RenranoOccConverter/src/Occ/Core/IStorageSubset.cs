/*
 * Read-only storage view tied to a Source storage. Which IDs belong to it is edited through
 * PutRef, RemoveRef and ClearRef.
 */
namespace Renrano.OccConverter.Occ.Core {
  using System.ComponentModel;

  [TypeConverter(typeof(ExpandableObjectConverter))]
  public interface IStorageSubset : IReadOnlyStorage {
    #region publicメソッド群

    void ClearRef();

    void PutRef(int id);

    bool RemoveRef(int id);
    #endregion

    #region プロパティ群

    IReadOnlyStorage Source { get; }
    #endregion
  }
}
