namespace Renrano.OccConverter.Occ.Core {
  using System.Collections.Generic;
  using System.Collections;

  /// <summary>
  /// A two-dimensional array with change tracking through IBreath. Enumeration order comes from the
  /// implementation.
  /// </summary>
  public interface IArray2<T> : IBreath, IEnumerable<T> {
    #region メソッド群

    /// <summary>
    /// このコレクション参照している配列のクローンを新たに作成します．
    /// </summary>
    /// <remarks>
    /// このメソッドは，<c>Data.Clone()</c> のように配列を管理しているプロパティにメソッドを呼び出すのとは異なり，
    /// 明示的に配列のクローンを作成するメソッドです．
    /// </remarks>
    /// <returns>複製したオブジェクト</returns>
    /// <example>
    /// <code>
    /// var att = new Attribute(10);
    /// var ary = att.CloneArray();        // ＯＫ
    /// var ary = att.Data.Clone();        // ＯＫ
    /// var ary = att.Data;                // Data プロパティの中身が返される
    /// var ary = att.Data as ICloneable;  // Data プロパティで管理している配列へのキャスト
    /// </code>
    /// </example>
    T[,] CloneArray();

    /// <summary>
    /// 指定された第1要素列を取得します．
    /// </summary>
    /// <param name="i">第1要素</param>
    /// <returns>第2要素列</returns>
    T[] GetArray1(int i);

    /// <summary>
    /// 指定された第2要素列を取得します．
    /// </summary>
    /// <param name="j">第2要素</param>
    /// <returns>第1要素列</returns>
    T[] GetArray2(int j);

    /// <summary>
    /// 第1要素列のそれぞれ要素を順に取得します．
    /// </summary>
    /// <param name="i">第1要素</param>
    /// <returns>第2要素列の各要素</returns>
    IEnumerable<T> GetValues1(int i);

    /// <summary>
    /// 第2要素列のそれぞれ要素を順に取得します．
    /// </summary>
    /// <param name="j">第2要素</param>
    /// <returns>第1要素列の各要素</returns>
    IEnumerable<T> GetValues2(int j);

    /// <summary>
    /// この配列を指定された値と置換します。
    /// </summary>
    /// <param name="array">置き換える値</param>
    void Reset(T[,] array);

    #endregion

    #region プロパティ群

    /// <summary>
    /// 第1要素の数を返します。
    /// </summary>
    int Count1 { get; }

    /// <summary>
    /// 第2要素の数を返します。
    /// </summary>
    int Count2 { get; }

    /// <summary>
    /// この配列への参照をデバック用に返します．
    /// </summary>
    T[,] Data { get; }

    /// <summary>
    /// この配列を 2 次元の要素で示します．
    /// </summary>
    /// <param name="u">第1要素</param>
    /// <param name="v">第2要素</param>
    /// <returns>i行目j列の値</returns>
    T this[int u, int v] { get; set; }

    #endregion
  };
}
