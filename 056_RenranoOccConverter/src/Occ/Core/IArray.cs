using System;

namespace Renrano.OccConverter.Occ.Core {
  /// <summary>
  /// A one-dimensional sequence that can be written through the indexer and Reset, with Data
  /// exposing the backing array.
  /// </summary>
  public interface IArray<T> : ISequence<T> {
    /// <summary>
    /// この配列参照しているオブジェクトのクローンを新たに作成します．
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
    T[] CloneArray();

    /// <summary>
    /// この配列を指定された値で置き換えます。
    /// </summary>
    /// <param name="array">置き換える値</param>
    void Reset(T[] array);

    /// <summary>
    /// この配列への参照をデバック用に返します．
    /// </summary>
    T[] Data { get; }

    /// <summary>
    /// この配列を要素からなる配列で示します．
    /// </summary>
    /// <param name="i">要素の番号</param>
    /// <returns>ith 配列の値．存在しない場合は null．</returns>
    T this[int i] { get; set; }
  }
}
