/*
 * Read-only storage with integer IDs that also reports its block count, and shows as expandable in
 * property grids.
 */
#pragma warning disable 1591
namespace Renrano.OccConverter.Occ.Core {
  using System.ComponentModel;

  [TypeConverter(typeof(ExpandableObjectConverter))]
  public interface IBlockStorage : IReadOnlyStorage {

    #region プロパティ群
    /// <summary>
    /// ブロック数を取得します．
    /// </summary>
    int BlockCount { get; }
    #endregion

  }
}
