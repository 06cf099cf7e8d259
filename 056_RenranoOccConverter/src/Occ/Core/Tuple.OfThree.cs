/*
 * Mutable value tuple of three public fields, _1 to _3.
 */
namespace Renrano.OccConverter.Occ.Core {

  public struct Tuple<T1, T2, T3> {
    #region メンバ変数群

    public T1 _1;
    public T2 _2;
    public T3 _3;
    #endregion
  }

}
