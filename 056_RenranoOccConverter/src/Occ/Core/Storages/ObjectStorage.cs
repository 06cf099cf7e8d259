/*
 * Stores values of type T under integer IDs handed out by an ObjectAllocator, with a read-only
 * flag fixed at construction. Each mutating call (Put, Remove, Clear, indexer set) checks that
 * flag and calls Touch. It also wraps the change with AfterPut, BeforeRemove or BeforeClear, which
 * feed the nested Memento so the edit can later be replayed or rolled back. While the storage
 * itself is referenced through IMemorable.AddRef, each stored value also holds a History
 * reference, and these hooks keep that count in step as values come and go. The untyped read
 * members come from StorageBase.
 */
namespace Renrano.OccConverter.Occ.Core.Storages {
  using System;
  using System.Collections.Generic;
  using System.Linq;

  /// <summary>
  /// オブジェクト用ストレージクラスです．整数値で参照できる格納庫の機能を提供します．
  /// </summary>
  /// <remarks>
  /// 格納時に重複チェックを行わないため，
  /// 重複した参照情報が大量に必要なデータの処理に適してはいません．
  /// </remarks>
  internal class ObjectStorage<T> : StorageBase<T>, IStorage<T>, IMemorable {

    #region private members

    #region メンバ変数群

    /// <summary>
    /// 格納庫
    /// </summary>
    private ObjectAllocator _allocator;

    /// <summary>
    /// Supplies the memento for the current edit, and the RefCount that decides whether stored
    /// values are counted in History.
    /// </summary>
    private Memorable<Memento<T>> _memorable;

    /// <summary>
    /// 書き込み防止フラグ
    /// </summary>
    private readonly bool _readonly;

    #endregion

    #region メソッド群

    /// <summary>
    /// 要素追加後に，メメント登録処理を行います．
    /// </summary>
    /// <param name="id">格納した要素の識別子</param>
    /// <param name="item">格納した要素</param>
    private void AfterPut(int id, T item) {
      // StartEdit may give null, and then nothing is recorded. The History reference is taken only
      // while this storage is itself referenced (RefCount > 0), matching what IMemorable.AddRef
      // does for existing values.
      _memorable.StartEdit(this)?.OnPut(id, item);
      if (_memorable.RefCount > 0)
        History.AddRef(item);
    }

    /// <summary>
    /// 全要素削除前に，メメント登録処理を行います．
    /// </summary>
    private void BeforeClear() {
      // Every item is logged as removed before the allocator is replaced, because after Clear the
      // old values can no longer be reached.
      var memento = _memorable.StartEdit(this);
      if (memento != null)
        foreach (var i in Items)
          memento.OnRemove(i.ID, i.Value);
      if (_memorable.RefCount > 0)
        foreach (var val in Values)
          History.Release(val);
    }

    /// <summary>
    /// 要素削除前に，メメント登録処理を行います．
    /// </summary>
    /// <param name="id">削除する要素の識別子</param>
    private void BeforeRemove(int id) {
      // Does nothing for an absent ID, so setting a new ID through the indexer records only the
      // put. The old value is read here, before it is freed or overwritten.
      if (_allocator.Contains(id)) {
        _memorable.StartEdit(this)?.OnRemove(id, (T)_allocator[id]);
        if (_memorable.RefCount > 0)
          History.Release(_allocator[id]);
      }
    }

    #endregion

    #endregion

    #region public members

    #region コンストラクタ

    /// <summary>
    /// <see cref="ObjectStorage{T}"/>クラスのデフォルト コンストラクタです．静的メモリ割り当て領域を生成します．
    /// </summary>
    public ObjectStorage() : this(false) { }

    /// <summary>
    /// <see cref="ObjectStorage{T}"/>クラスのデフォルト コンストラクタです．
    /// 読み取り専用の格納庫にする場合は，isReadOnlyプロパティに<c>true</c>を指定します．
    /// </summary>
    /// <param name="isReadOnly">読み取り専用にするプロパティ</param>
    public ObjectStorage(bool isReadOnly) {
      _allocator = new ObjectAllocator();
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
      // A fresh allocator replaces the old one rather than emptying it, so BeforeClear must run
      // first while the old items are still visible.
      _allocator = new ObjectAllocator();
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
      return _allocator.Contains(id);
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
      if (_allocator.Contains(id)) {
        val = (T)_allocator[id];
        return true;
      }
      val = default(T);
      return false;
    }
    /// <summary>
    /// Referencing the storage also references each current value. Release undoes both, so the two
    /// calls must come in pairs.
    /// </summary>
    void IMemorable.AddRef() {
      _memorable.AddRef();
      foreach (var val in Values)
        History.AddRef(val);
    }

    void IMemorable.Release() {
      _memorable.Release();
      foreach (var val in Values)
        History.Release(val);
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
      // The allocator supplies the ID, and the value is written into that slot before AfterPut, so
      // the memento records the stored pair.
      var newID = _allocator.Alloc();
      _allocator[newID] = val;
      AfterPut(newID, val);
      return newID;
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
      // A missing ID returns false without Touch or any memento entry.
      if (_allocator.Contains(id)) {
        BeforeRemove(id);
        _allocator.Free(id);
        this.Touch();
        return true;
      }
      return false;
    }

    #endregion

    #region publicプロパティ群

    /// <summary>
    /// この格納庫に格納されている要素数を取得します．
    /// </summary>
    public int Count {
      get {
        return _allocator.Count;
      }
    }

    /// <summary>
    /// この格納庫に格納されている要素の識別子の集合を取得します．
    /// </summary>
    public IEnumerable<int> IDs {
      get {
        return _allocator.IDs;
      }
    }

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
    /// <param name="id">要素の識別子．</param>
    /// <returns>要素を返します．</returns>
    /// <exception cref="KeyNotFoundException">
    /// 指定した識別子 <paramref name="id" /> が存在しない場合
    /// </exception>
    /// <exception cref="ReadOnlyException">
    /// 値を設定しようとした時に，IsReadOnly プロパティが <c>true</c> に設定
    /// されているストレージの場合．
    /// </exception>
    public T this[int id] {
      get {
        return (T)_allocator[id];
      }
      set {
        if (this.IsReadOnly)
          throw new ReadOnlyException();
        this.Touch();
        // Setting an existing ID logs its old value as removed, then the new value as put.
        // Example: ID 5 holding B set to C leaves the memento with before {5:B} and after {5:C}.
        BeforeRemove(id);
        _allocator[id] = value;
        AfterPut(id, value);
      }
    }

    /// <summary>
    /// 格納されている要素の識別子と要素の組の列挙を取得します．
    /// </summary>
    public IEnumerable<Item<T>> Items => _allocator.IDs.Select(id => CoreUT.Item(id, (T)_allocator[id]));

    /// <summary>
    /// 格納されている要素の値の列挙を取得します．
    /// </summary>
    public IEnumerable<T> Values => _allocator.IDs.Select(id => (T)_allocator[id]);

    #endregion

    #endregion

    #region Subclass

    /// <summary>
    /// Holds the net change of one edit in two maps. _before keeps the value an ID had before its
    /// first change in the edit, and _after keeps the value it holds at the end. An ID missing from
    /// _before did not exist before the edit, and one missing from _after does not exist after it.
    /// </summary>
    private class Memento<T1> : Core.Memento<ObjectStorage<T1>> {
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
      /// Only the first removal of a pre-existing ID is kept in _before. If the ID was put earlier
      /// in this edit it is already in _after and is skipped, so put-then-remove leaves that ID in
      /// neither map and the edit has no net effect on it.
      /// </summary>
      public void OnRemove(int id, T1 item) {
        if (!_before.ContainsKey(id) &&
            !_after.ContainsKey(id))
          _before.Add(id, item);
        _after.Remove(id);
      }

      #region IMemento メンバ

      /// <summary>
      /// Reapplies the edit. IDs in _before but not in _after are freed. Then each _after entry is
      /// inserted, or, if the stored value differs by Equals, swapped in with its History
      /// references moved over.
      /// </summary>
      public override void Replay(ObjectStorage<T1> self) {
        foreach (var i in _before) {
          if (!_after.ContainsKey(i.Key)) {
            self._allocator.Free(i.Key);
            History.Release(i.Value);
          }
        }
        foreach (var i in _after) {
          if (!self._allocator.Contains(i.Key)) {
            self._allocator[i.Key] = i.Value;
            History.AddRef(i.Value);
          } else {
            if (!self._allocator[i.Key].Equals(i.Value)) {
              History.Release(self._allocator[i.Key]);
              History.AddRef(i.Value);
              self._allocator[i.Key] = i.Value;
            }
          }
        }
      }

      /// <summary>
      /// Undoes the edit. IDs added during it (present in _after only) are freed, then each _before
      /// value is restored. History references change only while the storage is referenced.
      /// </summary>
      public override void Rollback(ObjectStorage<T1> self) {
        foreach (var i in _after) {
          if (!this._before.ContainsKey(i.Key)) {
            self._allocator.Free(i.Key);
            if (self._memorable.RefCount > 0)
              History.Release(i.Value);
          }
        }
        foreach (var i in _before) {
          if (!self._allocator.Contains(i.Key)) {
            self._allocator[i.Key] = i.Value;
            if (self._memorable.RefCount > 0)
              History.AddRef(i.Value);
          } else {
            if (!self._allocator[i.Key].Equals(i.Value)) {
              if (self._memorable.RefCount > 0) {
                History.Release(self._allocator[i.Key]);
                History.AddRef(i.Value);
              }
              self._allocator[i.Key] = i.Value;
            }
          }
        }
      }

      #endregion

    }

    #endregion

  }
}
