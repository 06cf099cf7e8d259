namespace Renrano.OccConverter.Occ.Core {
  using System.Collections.Generic;
  using System.ComponentModel;

  /// <summary>
  /// Typed view; its members hide the object-typed ones of the same name.
  /// </summary>
  [TypeConverter(typeof(ExpandableObjectConverter))]
  public interface IReadOnlyStorage<T> : IReadOnlyStorage {
    #region メソッド群

    /// <summary>
    /// 要素を検索し，戻り値で真偽値隔値を，<paramref name="val"/> に格納内容の要素を表す値を返します．
    /// </summary>
    /// <param name="id">検索する要素の識別子．</param>
    /// <param name="val"></param>
    /// <returns>
    /// このメソッドから制御が戻るとき，val パラメータには，指定した識別子の要素の値を表す値が格納されます．
    /// 要素が格納領域で見つからなかった場合は，val パラメータに，型 T の値の型の既定値が格納されます．
    /// </returns>
    bool Find(int id, out T val);
    #endregion

    #region プロパティ群

    /// <summary>
    /// 指定した識別子の示す要素を取得します．
    /// </summary>
    /// <param name="id">要素の識別子．</param>
    /// <returns>要素を返します．</returns>
    /// <exception cref="KeyNotFoundException">
    /// 指定した識別子 <paramref name="id" /> が存在しない場合
    /// </exception>
    new T this[int id] { get; }

    /// <summary>
    /// 格納されている要素の識別子と要素の組の列挙を取得します．
    /// </summary>
    new IEnumerable<Item<T>> Items { get; }

    /// <summary>
    /// 格納されている要素の値の列挙を取得します．
    /// </summary>
    new IEnumerable<T> Values { get; }
    #endregion
  }
}
