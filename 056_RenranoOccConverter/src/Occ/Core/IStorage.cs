namespace Renrano.OccConverter.Occ.Core {
  using System.ComponentModel;

  /// <summary>
  /// Writable storage. Every mutator throws ReadOnlyException when IsReadOnly is true.
  /// </summary>
  [TypeConverter(typeof(ExpandableObjectConverter))]
  public interface IStorage : IReadOnlyStorage {
    #region publicメソッド群

    /// <summary>
    /// 格納している要素を全て削除します．
    /// </summary>
    /// <exception cref="ReadOnlyException">
    /// IsReadOnly プロパティが <c>true</c> に設定されているストレージの場合．
    /// </exception>
    void Clear();

    /// <summary>
    /// 指定した識別子の示す要素を削除します．
    /// </summary>
    /// <param name="id">削除する要素の識別子．</param>
    /// <returns>要素を削除できた場合は<c>true</c>，そうでない場合は<c>false</c></returns>
    /// <exception cref="ReadOnlyException">
    /// IsReadOnly プロパティが <c>true</c> に設定されているストレージの場合．
    /// </exception>
    bool Remove(int id);
    #endregion

    #region publicプロパティ群

    /// <summary>
    /// この格納庫が読み取り専用かどうかを表す値を取得します．
    /// </summary>
    bool IsReadOnly { get; }
    #endregion
  }
}
