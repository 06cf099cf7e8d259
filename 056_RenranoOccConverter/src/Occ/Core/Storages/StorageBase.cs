/*
 * Provides the untyped IReadOnlyStorage members of a typed storage by casting itself to
 * IReadOnlyStorage<T> and boxing the results.
 */
namespace Renrano.OccConverter.Occ.Core.Storages {
  using System.Collections.Generic;
  using System.Linq;

  public class StorageBase<T> : BreathObject {
    #region publicメソッド群

    public bool Find(int id, out object val) {
      T t;
      if (this.self.Find(id, out t)) {
        val = t;
        return true;
      }
      // A missing ID yields null rather than default(T).
      val = null;
      return false;
    }

    #endregion

    #region publicプロパティ群

    public object this[int id] => this.self[id];

    /// <summary>
    /// 格納されている要素の識別子と要素の組の列挙を取得します．
    /// </summary>
    public IEnumerable<Item<object>> Items => this.self.Items.Select(item => new Item<object>(item.ID, item.Value));

    /// <summary>
    /// Any subclass must implement IReadOnlyStorage&lt;T&gt;, or each member that goes through this
    /// cast throws InvalidCastException.
    /// </summary>
    private IReadOnlyStorage<T> self => (IReadOnlyStorage<T>)this;

    /// <summary>
    /// 格納されている要素の値の列挙を取得します．
    /// </summary>
    public IEnumerable<object> Values => this.self.Values.Select(val => (object)val);

    #endregion
  }
}
