/*
 * Node links stored as bytes, so each link can address at most 256 positions.
 */
namespace Renrano.OccConverter.Occ.Core.Storages {

  public struct BlockNode {
    #region メンバ変数群

    public byte Next, Prev;
    #endregion
  }
}
