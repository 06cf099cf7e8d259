/*
 * Stores values of type T in a Dictionary keyed by integer IDs. New IDs come from a counter that
 * only grows, so removed IDs are not reused until Clear resets it. Mutating calls check the
 * read-only flag, call Touch, and pass each change to the nested Memento through AfterPut,
 * BeforeRemove and BeforeClear, so the edit can later be replayed or rolled back. History
 * references are taken and released on single values while a memento is open, and on all values at
 * once through IMemorable.AddRef and Release.
 */
namespace Renrano.OccConverter.Occ.Core.Storages {
  using System;
  using System.Collections.Generic;

  /// <summary>
  /// オブジェクト用ストレージクラスです．
  /// 整数値で参照できる格納庫の機能を提供します．
  /// </summary>
  /// <remarks>
  /// このクラスでは，<c>System.Collections.Generic.Dictionary</c> クラスを
  /// バックボーンとして使っています．
  /// </remarks>
  internal class StorageByDictionary<T> : StorageBase<T>, IMemorable, IStorage<T> {
    #region private members

    #region メンバ変数群

    /// <summary>
    /// 格納庫本体
    /// </summary>
    private readonly Dictionary<int, T> _body;

    /// <summary>
    /// 識別子の最大値．最初は 0, 以降は 1 ずつ増加．
    /// </summary>
    private int _maxId;

    /// <summary>
    /// Supplies the memento for the current edit; StartEdit returning null means the change is not
    /// recorded.
    /// </summary>
    private Memorable<Memento<T>> _memorable;

    private readonly bool _readonly;

    #endregion

    #region メソッド群

    /// <summary>
    /// 要素追加後に，メメント登録処理を行います．
    /// </summary>
    /// <param name="id">格納した要素の識別子</param>
    /// <param name="item">格納した要素</param>
    private void AfterPut(int id, T item) {
      // The item's History reference is taken here only when StartEdit returns a memento.
      var memento = _memorable.StartEdit(this);
      if (memento != null) {
        memento.OnPut(id, item);
        History.AddRef(item);
      }
    }

    /// <summary>
    /// 全要素削除前に，メメント登録処理を行います．
    /// </summary>
    private void BeforeClear() {
      // Each entry is logged as removed and its History reference released before _body is
      // emptied. With no memento, nothing is logged.
      var memento = _memorable.StartEdit(this);
      if (memento != null)
        foreach (var kv in _body) {
          memento.OnRemove(kv.Key, kv.Value);
          History.Release(kv.Value);
        }
    }

    /// <summary>
    /// 要素削除前に，メメント登録処理を行います．
    /// </summary>
    /// <param name="id">削除する要素の識別子</param>
    private void BeforeRemove(int id) {
      // The old value must be read before _body changes. An absent ID, or no memento, logs
      // nothing.
      var memento = _memorable.StartEdit(this);
      T item;
      if (memento != null && _body.TryGetValue(id, out item)) {
        memento.OnRemove(id, item);
        History.Release(item);
      }
    }

    #endregion

    #endregion

    #region public members

    #region コンストラクタ

    /// <summary>
    /// <see cref="StorageByDictionary{T}"/>クラスのデフォルト コンストラクタです．静的メモリ割り当て領域を生成します．
    /// </summary>
    public StorageByDictionary() : this(false) { }

    /// <summary>
    /// <see cref="StorageByDictionary{T}"/>クラスのデフォルト コンストラクタです．
    /// 読み取り専用の格納庫にする場合は，isReadOnlyプロパティに<c>true</c>を指定します．
    /// </summary>
    /// <param name="isReadOnly">読み取り専用にするプロパティ</param>
    public StorageByDictionary(bool isReadOnly) {
      _body = new Dictionary<int, T>();
      _readonly = isReadOnly;
    }

    #endregion

    #region publicメソッド群

    /// <summary>
    /// 格納している要素を全て削除します．
    /// </summary>
    /// <exception cref="ReadOnlyException">
    /// IsReadOnly プロパティが <c>true</c> に設定されているストレージの場合．
    /// </exception>
    public void Clear() {
      if (this.IsReadOnly)
        throw new ReadOnlyException();
      BeforeClear();
      _body.Clear();
      // Resetting the counter makes IDs start again from 1 after Clear.
      _maxId = 0;
      this.Touch();
    }

    /// <summary>
    /// 指定した識別子の要素を含んでいるかどうかを動作確認をします．
    /// </summary>
    /// <param name="id">検索する要素の識別子</param>
    /// <returns>
    /// 指定した識別子の要素を含んでいる場合は <c>true</c>，そうでない場合は<c>false</c>．
    /// </returns>
    public bool Contains(int id) {
      return _body.ContainsKey(id);
    }

    /// <summary>
    /// 要素を検索し，戻り値で真偽値隔値を，<paramref name="val"/> に格納内容の要素を表す値を返します．
    /// </summary>
    /// <param name="id">検索する要素の識別子．</param>
    /// <param name="val"></param>
    /// <returns>
    /// このメソッドから制御が戻るとき，val パラメータには，指定した識別子の要素の値を表す値が格納されます．
    /// 要素が格納領域で見つからなかった場合は，val パラメータに，型 T の値の型の既定値が格納されます．
    /// </returns>
    public bool Find(int id, out T val) {
      return _body.TryGetValue(id, out val);
    }

    /// <summary>
    /// 指定した要素を格納し，新しい識別子を返します．
    /// </summary>
    /// <param name="val">格納する要素</param>
    /// <returns>新し格納した要素の識別子を返します．</returns>
    /// <exception cref="ReadOnlyException">
    /// IsReadOnly プロパティが <c>true</c> に設定されているストレージの場合．
    /// </exception>
    public int Put(T val) {
      if (this.IsReadOnly)
        throw new ReadOnlyException();
      this.Touch();
      // Pre-increment makes the first ID 1. Example: after Puts returning 1 and 2 and then
      // Remove(2), the next Put returns 3, because _maxId goes down only in Clear.
      _body.Add(++_maxId, val);
      AfterPut(_maxId, val);
      return _maxId;
    }

    /// <summary>
    /// 指定した識別子の示す要素を削除します．
    /// </summary>
    /// <param name="id">削除する要素の識別子．</param>
    /// <returns>要素を削除できた場合は<c>true</c>，そうでない場合は<c>false</c></returns>
    /// <exception cref="ReadOnlyException">
    /// IsReadOnly プロパティが <c>true</c> に設定されているストレージの場合．
    /// </exception>
    public bool Remove(int id) {
      if (this.IsReadOnly)
        throw new ReadOnlyException();
      // BeforeRemove runs first so the memento still sees the value. Touch happens only if
      // something was actually removed.
      BeforeRemove(id);
      var r = _body.Remove(id);
      if (r)
        this.Touch();
      return r;
    }

    #endregion

    #region publicプロパティ群

    /// <summary>
    /// この格納庫に格納されている要素数を取得します．
    /// </summary>
    public int Count => _body.Count;

    /// <summary>
    /// この格納庫に格納されている要素の識別子の集合を取得します．
    /// </summary>
    public IEnumerable<int> IDs => _body.Keys;

    /// <summary>
    /// この格納庫が読み取り専用かどうかを表す値を取得します．
    /// </summary>
    public bool IsReadOnly {
      get {
        return _readonly;
      }
    }

    /// <summary>
    /// 指定した識別子の示す要素を取得/設定します．
    /// </summary>
    /// <param name="i">要素の識別子．</param>
    /// <returns>要素を返します．</returns>
    /// <exception cref="KeyNotFoundException">
    /// 指定した識別子 <paramref name="i" /> が存在しない場合
    /// </exception>
    /// <exception cref="ReadOnlyException">
    /// 値を設定しようとした時に，IsReadOnly プロパティが <c>true</c> に設定
    /// されているストレージの場合．
    /// </exception>
    public T this[int i] {
      get {
        return _body[i];
      }
      set {
        if (this.IsReadOnly)
          throw new ReadOnlyException();
        this.Touch();
        // An existing ID is logged as removed and then put; a new ID is logged only as put.
        BeforeRemove(i);
        _body[i] = value;
        AfterPut(i, value);
        // Keeps the counter at or above every used ID, so Put never collides. Example: setting ID
        // 10 while the counter is 3 makes the next Put return 11.
        _maxId = Math.Max(i, _maxId);
      }
    }

    /// <summary>
    /// 格納されている要素の識別子と要素の組の列挙を取得します．
    /// </summary>
    public IEnumerable<Item<T>> Items {
      get {
        foreach (var kv in _body)
          yield return new Item<T>(kv.Key, kv.Value);
      }
    }

    /// <summary>
    /// 格納されている要素の値の列挙を取得します．
    /// </summary>
    public IEnumerable<T> Values => _body.Values;

    #endregion

    /// <summary>
    /// Referencing the storage references each current value. Release undoes this, so the two calls
    /// must come in pairs.
    /// </summary>
    void IMemorable.AddRef() {
      _memorable.AddRef();
      foreach (var i in _body.Values)
        History.AddRef(i);
    }
    void IMemorable.Release() {
      _memorable.Release();
      foreach (var i in _body.Values)
        History.Release(i);
    }
    #endregion

    #region Subclasses

    /// <summary>
    /// Holds the net change of one edit. _before keeps the value each ID had before its first
    /// change, and _after keeps its value at the end. An ID missing from _before did not exist
    /// before the edit, and one missing from _after does not exist after it.
    /// </summary>
    private class Memento<T1> : Core.Memento<StorageByDictionary<T1>> {
      private readonly Dictionary<int, T1> _after;

      private readonly Dictionary<int, T1> _before;

      public Memento() {
        _before = new Dictionary<int, T1>();
        _after = new Dictionary<int, T1>();
      }

      public void OnPut(int id, T1 item) {
        _after[id] = item;
      }

      /// <summary>
      /// Keeps only the first pre-edit value. Example: when ID 5 holding B is set to C,
      /// OnRemove(5,B) gives _before {5:B} and OnPut gives _after {5:C}. A Put of new ID 7 followed
      /// by Remove(7) leaves 7 in neither map.
      /// </summary>
      public void OnRemove(int id, T1 item) {
        if (!_before.ContainsKey(id) && !_after.ContainsKey(id))
          _before.Add(id, item);
        _after.Remove(id);
      }

      #region IMemento メンバ

      /// <summary>
      /// Reapplies the edit. IDs found only in _before are removed, then each _after value is added
      /// or replaced, moving History references when Equals reports a change.
      /// </summary>
      public override void Replay(StorageByDictionary<T1> self) {
        foreach (var i in _before) {
          if (!_after.ContainsKey(i.Key)) {
            self._body.Remove(i.Key);
            History.Release(i.Value);
          }
        }
        foreach (var i in _after) {
          T1 val;
          if (!self._body.TryGetValue(i.Key, out val)) {
            self._body.Add(i.Key, i.Value);
            History.AddRef(i.Value);
           } else {
            if (!val.Equals(i.Value)) {
              History.Release(val);
              History.AddRef(i.Value);
              self._body[i.Key] = i.Value;
            }
          }
        }
      }

      /// <summary>
      /// Undoes the edit. IDs added during it are removed, then each _before value is restored.
      /// </summary>
      public override void Rollback(StorageByDictionary<T1> self) {
        foreach (var i in _after) {
          if (!_before.ContainsKey(i.Key)) {
            self._body.Remove(i.Key);
            History.Release(i.Value);
          }
        }
        foreach (var i in _before) {
          T1 val;
          if (!self._body.TryGetValue(i.Key, out val)) {
            self._body.Add(i.Key, i.Value);
            // Raising _maxId keeps later Puts from reusing a restored ID.
            self._maxId = Math.Max(self._maxId, i.Key);
            History.AddRef(i.Value);
          } else {
            if (!val.Equals(i.Value)) {
              History.Release(val);
              History.AddRef(i.Value);
              self._body[i.Key] = i.Value;
            }
          }
        }
      }

      #endregion
    }

    #endregion

  }
}
