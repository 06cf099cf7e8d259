namespace Renrano.OccConverter.Occ.Core {
  using System.ComponentModel;

  /// <summary>
  /// Typed writable storage. Put always creates a new id, while the indexer setter can create or
  /// overwrite a chosen id.
  /// </summary>
  [TypeConverter(typeof(ExpandableObjectConverter))]
  public interface IStorage<T> : IStorage, IReadOnlyStorage<T> {
    #region メソッド群

    /// <summary>
    /// 指定した要素を格納し，新しい識別子を返します．
    /// </summary>
    /// <param name="val">格納する要素</param>
    /// <returns>新し格納した要素の識別子を返します．</returns>
    /// <exception cref="ReadOnlyException">
    /// IsReadOnly プロパティが <c>true</c> に設定されているストレージの場合．
    /// </exception>
    int Put(T val);
    #endregion

    #region プロパティ群

    /// <summary>
    /// 指定した識別子の示す要素を取得/設定します．
    /// </summary>
    /// <param name="id">要素の識別子．</param>
    /// <returns>要素を返します．</returns>
    /// <exception cref="KeyNotFoundException">
    /// 指定した識別子 <paramref name="id" /> が存在しない場合
    /// </exception>
    /// <exception cref="ReadOnlyException">
    /// 値を設定しようとした時に，IsReadOnly プロパティが <c>true</c> に設定
    /// されているストレージの場合．
    /// </exception>
    new T this[int id] { get; set; }
    #endregion
  }
}
