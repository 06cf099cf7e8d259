/*
 * Mutable value tuple of two public fields, _1 and _2.
 */
namespace Renrano.OccConverter.Occ.Core {

  public struct Tuple<T1, T2> {
    #region メンバ変数群

    public T1 _1;
    public T2 _2;
    #endregion
  }

}
