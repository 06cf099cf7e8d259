namespace Renrano.OccConverter.Occ.Core {
  using System.Collections.Generic;
  using System.ComponentModel;

  /// <summary>
  /// Read-only, integer-keyed storage as seen through object. The indexer throws for a missing id,
  /// while Find does not.
  /// </summary>
  [TypeConverter(typeof(ExpandableObjectConverter))]
  public interface IReadOnlyStorage : IBreath {
    #region メソッド群

    /// <summary>
    /// 指定した識別子の要素を含んでいるかどうかを動作確認をします．
    /// </summary>
    /// <param name="id">検索する要素の識別子</param>
    /// <returns>
    /// 指定した識別子の要素を含んでいる場合は <c>true</c>，そうでない場合は<c>false</c>．
    /// </returns>
    bool Contains(int id);

    /// <summary>
    /// 要素を検索し，戻り値で真偽値隔値を，<paramref name="val"/> に格納内容の要素を表す値を返します．
    /// </summary>
    /// <param name="id">検索する要素の識別子．</param>
    /// <param name="val"></param>
    /// <returns>
    /// このメソッドから制御が戻るとき，val パラメータには，指定した識別子の要素の値を表す値が格納されます．
    /// 要素が格納領域で見つからなかった場合は，val パラメータに，型 T の値の型の既定値が格納されます．
    /// </returns>
    bool Find(int id, out object val);

    #endregion

    #region プロパティ群

    /// <summary>
    /// この格納庫に格納されている要素数を取得します．
    /// </summary>
    int Count { get; }

    /// <summary>
    /// この格納庫に格納されている要素の識別子の集合を取得します．
    /// </summary>
    IEnumerable<int> IDs { get; }

    /// <summary>
    /// 指定した識別子の示す要素を取得します．
    /// </summary>
    /// <param name="id">要素の識別子．</param>
    /// <returns>要素を返します．</returns>
    /// <exception cref="KeyNotFoundException">
    /// 指定した識別子 <paramref name="id" /> が存在しない場合
    /// </exception>
    object this[int id] { get; }

    /// <summary>
    /// 格納されている要素の識別子と要素の組の列挙を取得します．
    /// </summary>
    IEnumerable<Item<object>> Items { get; }

    /// <summary>
    /// 格納されている要素の値の列挙を取得します．
    /// </summary>
    IEnumerable<object> Values { get; }
    #endregion
  }
}
