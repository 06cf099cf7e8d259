/*
 * Block access by byte index: raw BlockNode pointers through Node, and typed values through the
 * indexer.
 */
namespace Renrano.OccConverter.Occ.Core.Storages {
  public interface IBlock {
    #region メソッド群

    unsafe BlockNode* Node(byte i);
    #endregion
  }

  public interface IBlock<T> : IBlock {
    #region プロパティ群

    T this[byte id] { get; set; }
    #endregion
  }
}
