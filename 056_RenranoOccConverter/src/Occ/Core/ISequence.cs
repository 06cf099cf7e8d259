namespace Renrano.OccConverter.Occ.Core {
  using System.Collections.Generic;

  /// <summary>
  /// Count-bound indexed sequence with change tracking.
  /// </summary>
  public interface ISequence<T> : IBreath, IEnumerable<T> {

    #region プロパティ群

    /// <summary>
    /// 配列内に含まれる要素の数を取得します。
    /// </summary>
    int Count { get; }

    /// <summary>
    /// 指定した要素を取得します。
    /// </summary>
    /// <param name="i">取得する要素の位置</param>
    /// <returns>
    /// T 型の値。i 番目の要素。
    /// </returns>
    /// <exception cref="System.IndexOutOfRangeException" >
    /// i が 0 未満か，Count 以上の場合.
    /// </exception>
    T this[int i] { get; }
    #endregion
  }

}
