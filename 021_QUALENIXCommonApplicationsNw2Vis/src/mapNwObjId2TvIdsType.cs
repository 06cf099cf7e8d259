/*
 * Exposes a native map from OdNwObjectId keys to tuple handles through the .NET IDictionary
 * interface. Each operation passes the held native pointer to a matching
 * Nw2Visualize_GlobalsPINVOKE entry point, then rethrows any exception the native side left
 * pending. Keys, Values, CopyTo and the nested enumerator all start from a key snapshot, taken by
 * walking a native iterator exactly Count times, and then fetch each value by key through the
 * indexer. The native map is deleted at most once, by whichever of Dispose or the finalizer runs
 * first, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace QUALENIX.CommonApplications.Nw2Visualize {

public class mapNwObjId2TvIdsType :IDisposable, IDictionary<QUALENIX.BimNv.TNW_Db.OdNwObjectId, SWIGTYPE_p_std__tupleT_OdTvEntityId_OdTvGeometryDataId_OdTvBlockId_OdTvSmartPtrT_OdTvGroup_t_t>, ICollection<KeyValuePair<QUALENIX.BimNv.TNW_Db.OdNwObjectId, SWIGTYPE_p_std__tupleT_OdTvEntityId_OdTvGeometryDataId_OdTvBlockId_OdTvSmartPtrT_OdTvGroup_t_t>>, IEnumerable<KeyValuePair<QUALENIX.BimNv.TNW_Db.OdNwObjectId, SWIGTYPE_p_std__tupleT_OdTvEntityId_OdTvGeometryDataId_OdTvBlockId_OdTvSmartPtrT_OdTvGroup_t_t>>, IEnumerable {
  /// <summary>
  /// Native map pointer. HandleRef keeps this wrapper reachable while a native call that uses it is
  /// running. After disposal it holds a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, disposal deletes the native map. When false, the map belongs to someone else and
  /// only the handle is dropped.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public mapNwObjId2TvIdsType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(mapNwObjId2TvIdsType obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of this
    // line throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~mapNwObjId2TvIdsType() {
    // The disposing flag is not read in Dispose(bool), so the finalizer and Dispose free the map
    // the same way.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native map is already released here, so the finalizer would have nothing left to do.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A second Dispose, or the finalizer after Dispose, sees the zero handle and does nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so even if that call throws, no
          // later path tries to delete the same map again.
          swigCMemOwn = false;
          Nw2Visualize_GlobalsPINVOKE.delete_mapNwObjId2TvIdsType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SWIGTYPE_p_std__tupleT_OdTvEntityId_OdTvGeometryDataId_OdTvBlockId_OdTvSmartPtrT_OdTvGroup_t_t this[QUALENIX.BimNv.TNW_Db.OdNwObjectId key] {
    get {
      // A missing key is handled by the native getitem, and any exception it leaves pending is
      // rethrown by getitem.
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  public bool TryGetValue(QUALENIX.BimNv.TNW_Db.OdNwObjectId key, out SWIGTYPE_p_std__tupleT_OdTvEntityId_OdTvGeometryDataId_OdTvBlockId_OdTvSmartPtrT_OdTvGroup_t_t value) {
    // A hit costs two native lookups, ContainsKey and then getitem. A miss returns false and sets
    // value to null.
    if (this.ContainsKey(key)) {
      value = this[key];
      return true;
    }
    value = null;
    return false;
  }

  public int Count {
    get {
      // Each read is a native size call. The unsigned result is narrowed to int.
      return (int)size();
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  public ICollection<QUALENIX.BimNv.TNW_Db.OdNwObjectId> Keys {
    get {
      ICollection<QUALENIX.BimNv.TNW_Db.OdNwObjectId> keys = new List<QUALENIX.BimNv.TNW_Db.OdNwObjectId>();
      int count = this.Count;
      // An empty map skips creating a native iterator altogether.
      if (count > 0) {
        IntPtr iter = this.create_iterator_begin();
        // The loop runs exactly count times with no end test on the iterator, so count must match
        // the map's size. For example, a count of 3 means three get_next_key calls and then one
        // destroy_iterator.
        for (int i = 0; i < count; i++) {
          keys.Add(this.get_next_key(iter));
        }
        this.destroy_iterator(iter);
      }
      return keys;
    }
  }

  public ICollection<SWIGTYPE_p_std__tupleT_OdTvEntityId_OdTvGeometryDataId_OdTvBlockId_OdTvSmartPtrT_OdTvGroup_t_t> Values {
    get {
      ICollection<SWIGTYPE_p_std__tupleT_OdTvEntityId_OdTvGeometryDataId_OdTvBlockId_OdTvSmartPtrT_OdTvGroup_t_t> values = new List<SWIGTYPE_p_std__tupleT_OdTvEntityId_OdTvGeometryDataId_OdTvBlockId_OdTvSmartPtrT_OdTvGroup_t_t>();
      // Enumerating this takes a fresh key snapshot and does one native lookup per key. For n
      // entries that is the key walk plus n getitem calls.
      foreach (KeyValuePair<QUALENIX.BimNv.TNW_Db.OdNwObjectId, SWIGTYPE_p_std__tupleT_OdTvEntityId_OdTvGeometryDataId_OdTvBlockId_OdTvSmartPtrT_OdTvGroup_t_t> pair in this)
        values.Add(pair.Value);
      return values;
    }
  }

  public void Add(KeyValuePair<QUALENIX.BimNv.TNW_Db.OdNwObjectId, SWIGTYPE_p_std__tupleT_OdTvEntityId_OdTvGeometryDataId_OdTvBlockId_OdTvSmartPtrT_OdTvGroup_t_t> item) {
    this.Add(item.Key, item.Value);
  }

  public bool Remove(KeyValuePair<QUALENIX.BimNv.TNW_Db.OdNwObjectId, SWIGTYPE_p_std__tupleT_OdTvEntityId_OdTvGeometryDataId_OdTvBlockId_OdTvSmartPtrT_OdTvGroup_t_t> item) {
    // The key is removed only when the stored value matches the pair's value according to
    // Contains. Otherwise nothing changes and false is returned.
    if (this.Contains(item))
      return this.Remove(item.Key);
    else
      return false;
  }

  public bool Contains(KeyValuePair<QUALENIX.BimNv.TNW_Db.OdNwObjectId, SWIGTYPE_p_std__tupleT_OdTvEntityId_OdTvGeometryDataId_OdTvBlockId_OdTvSmartPtrT_OdTvGroup_t_t> item) {
    // Reads the value at item.Key through the indexer and compares it with item.Value using the
    // value type's == operator.
    if (this[item.Key] == item.Value)
      return true;
    else
      return false;
  }

  public void CopyTo(KeyValuePair<QUALENIX.BimNv.TNW_Db.OdNwObjectId, SWIGTYPE_p_std__tupleT_OdTvEntityId_OdTvGeometryDataId_OdTvBlockId_OdTvSmartPtrT_OdTvGroup_t_t>[] array) {
    CopyTo(array, 0);
  }

  public void CopyTo(KeyValuePair<QUALENIX.BimNv.TNW_Db.OdNwObjectId, SWIGTYPE_p_std__tupleT_OdTvEntityId_OdTvGeometryDataId_OdTvBlockId_OdTvSmartPtrT_OdTvGroup_t_t>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // Checks that the whole map fits from arrayIndex onward. For example, Count 5 with arrayIndex
    // 2 needs 7 slots, so an array of length 6 throws here.
    if (arrayIndex+this.Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    // Snapshots the keys first, then looks up each value. Pair i is written to slot arrayIndex +
    // i.
    IList<QUALENIX.BimNv.TNW_Db.OdNwObjectId> keyList = new List<QUALENIX.BimNv.TNW_Db.OdNwObjectId>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      QUALENIX.BimNv.TNW_Db.OdNwObjectId currentKey = keyList[i];
      array.SetValue(new KeyValuePair<QUALENIX.BimNv.TNW_Db.OdNwObjectId, SWIGTYPE_p_std__tupleT_OdTvEntityId_OdTvGeometryDataId_OdTvBlockId_OdTvSmartPtrT_OdTvGroup_t_t>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  IEnumerator<KeyValuePair<QUALENIX.BimNv.TNW_Db.OdNwObjectId, SWIGTYPE_p_std__tupleT_OdTvEntityId_OdTvGeometryDataId_OdTvBlockId_OdTvSmartPtrT_OdTvGroup_t_t>> IEnumerable<KeyValuePair<QUALENIX.BimNv.TNW_Db.OdNwObjectId, SWIGTYPE_p_std__tupleT_OdTvEntityId_OdTvGeometryDataId_OdTvBlockId_OdTvSmartPtrT_OdTvGroup_t_t>>.GetEnumerator() {
    return new mapNwObjId2TvIdsTypeEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new mapNwObjId2TvIdsTypeEnumerator(this);
  }

  /// <summary>
  /// foreach over this type binds to this public method, so it gets the concrete enumerator type.
  /// </summary>
  public mapNwObjId2TvIdsTypeEnumerator GetEnumerator() {
    return new mapNwObjId2TvIdsTypeEnumerator(this);
  }

  /// <summary>
  /// Creates a new empty native map that this wrapper owns and will delete on disposal.
  /// </summary>
  public mapNwObjId2TvIdsType() : this(Nw2Visualize_GlobalsPINVOKE.new_mapNwObjId2TvIdsType__SWIG_0(), true) {
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side to copy other's map into a new map owned by this wrapper. A null other is
  /// passed as a zero handle.
  /// </summary>
  public mapNwObjId2TvIdsType(mapNwObjId2TvIdsType other) : this(Nw2Visualize_GlobalsPINVOKE.new_mapNwObjId2TvIdsType__SWIG_1(mapNwObjId2TvIdsType.getCPtr(other)), true) {
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = Nw2Visualize_GlobalsPINVOKE.mapNwObjId2TvIdsType_size(swigCPtr);
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool empty() {
    bool ret = Nw2Visualize_GlobalsPINVOKE.mapNwObjId2TvIdsType_empty(swigCPtr);
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    Nw2Visualize_GlobalsPINVOKE.mapNwObjId2TvIdsType_Clear(swigCPtr);
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private SWIGTYPE_p_std__tupleT_OdTvEntityId_OdTvGeometryDataId_OdTvBlockId_OdTvSmartPtrT_OdTvGroup_t_t getitem(QUALENIX.BimNv.TNW_Db.OdNwObjectId key) {
    // The returned wrapper is created with ownership false, so disposing it never deletes native
    // storage.
    SWIGTYPE_p_std__tupleT_OdTvEntityId_OdTvGeometryDataId_OdTvBlockId_OdTvSmartPtrT_OdTvGroup_t_t ret = new SWIGTYPE_p_std__tupleT_OdTvEntityId_OdTvGeometryDataId_OdTvBlockId_OdTvSmartPtrT_OdTvGroup_t_t(Nw2Visualize_GlobalsPINVOKE.mapNwObjId2TvIdsType_getitem(swigCPtr, QUALENIX.BimNv.TNW_Db.OdNwObjectId.getCPtr(key)), false);
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(QUALENIX.BimNv.TNW_Db.OdNwObjectId key, SWIGTYPE_p_std__tupleT_OdTvEntityId_OdTvGeometryDataId_OdTvBlockId_OdTvSmartPtrT_OdTvGroup_t_t x) {
    // Passes the native pointers of both the key and the value. The map's own set semantics decide
    // whether an existing entry is replaced.
    Nw2Visualize_GlobalsPINVOKE.mapNwObjId2TvIdsType_setitem(swigCPtr, QUALENIX.BimNv.TNW_Db.OdNwObjectId.getCPtr(key), SWIGTYPE_p_std__tupleT_OdTvEntityId_OdTvGeometryDataId_OdTvBlockId_OdTvSmartPtrT_OdTvGroup_t_t.getCPtr(x));
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(QUALENIX.BimNv.TNW_Db.OdNwObjectId key) {
    bool ret = Nw2Visualize_GlobalsPINVOKE.mapNwObjId2TvIdsType_ContainsKey(swigCPtr, QUALENIX.BimNv.TNW_Db.OdNwObjectId.getCPtr(key));
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(QUALENIX.BimNv.TNW_Db.OdNwObjectId key, SWIGTYPE_p_std__tupleT_OdTvEntityId_OdTvGeometryDataId_OdTvBlockId_OdTvSmartPtrT_OdTvGroup_t_t value) {
    // Any failure the native Add reports, such as for a key it rejects, surfaces as the pending
    // exception rethrown below.
    Nw2Visualize_GlobalsPINVOKE.mapNwObjId2TvIdsType_Add(swigCPtr, QUALENIX.BimNv.TNW_Db.OdNwObjectId.getCPtr(key), SWIGTYPE_p_std__tupleT_OdTvEntityId_OdTvGeometryDataId_OdTvBlockId_OdTvSmartPtrT_OdTvGroup_t_t.getCPtr(value));
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(QUALENIX.BimNv.TNW_Db.OdNwObjectId key) {
    bool ret = Nw2Visualize_GlobalsPINVOKE.mapNwObjId2TvIdsType_Remove(swigCPtr, QUALENIX.BimNv.TNW_Db.OdNwObjectId.getCPtr(key));
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private IntPtr create_iterator_begin() {
    // Returns a raw native iterator. Each one must be released with destroy_iterator, as Keys does
    // after its loop.
    IntPtr ret = Nw2Visualize_GlobalsPINVOKE.mapNwObjId2TvIdsType_create_iterator_begin(swigCPtr);
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private QUALENIX.BimNv.TNW_Db.OdNwObjectId get_next_key(IntPtr swigiterator) {
    // Each call returns the key at the iterator and moves it forward. The key wrapper does not own
    // its native object.
    QUALENIX.BimNv.TNW_Db.OdNwObjectId ret = new QUALENIX.BimNv.TNW_Db.OdNwObjectId(Nw2Visualize_GlobalsPINVOKE.mapNwObjId2TvIdsType_get_next_key(swigCPtr, swigiterator), false);
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    Nw2Visualize_GlobalsPINVOKE.mapNwObjId2TvIdsType_destroy_iterator(swigCPtr, swigiterator);
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public class mapNwObjId2TvIdsTypeEnumerator : System.Collections.IEnumerator, IEnumerator<KeyValuePair<QUALENIX.BimNv.TNW_Db.OdNwObjectId, SWIGTYPE_p_std__tupleT_OdTvEntityId_OdTvGeometryDataId_OdTvBlockId_OdTvSmartPtrT_OdTvGroup_t_t>>, IDisposable
  {
        private mapNwObjId2TvIdsType collectionRef;
        private IList<QUALENIX.BimNv.TNW_Db.OdNwObjectId> keyCollection;
        private int currentIndex;
        private object currentObject;
        private int currentSize;

        public mapNwObjId2TvIdsTypeEnumerator(mapNwObjId2TvIdsType collection) {
            collectionRef = collection;
            // Keys are snapshotted once here. Later inserts or removals in the map are not
            // reflected in keyCollection.
            keyCollection = new List<QUALENIX.BimNv.TNW_Db.OdNwObjectId>(collection.Keys);
            currentIndex = -1;
            currentObject = null;
            // The count at construction is kept so MoveNext and Reset can detect a change in size.
            currentSize = collectionRef.Count;
        }

        // Type-safe iterator Current
        public KeyValuePair<QUALENIX.BimNv.TNW_Db.OdNwObjectId, SWIGTYPE_p_std__tupleT_OdTvEntityId_OdTvGeometryDataId_OdTvBlockId_OdTvSmartPtrT_OdTvGroup_t_t> Current {
            get {
                // The checks run in order: not started, past the end, then no current pair.
                if (currentIndex == -1)
                    throw new InvalidOperationException("Enumeration not started.");
                if (currentIndex > currentSize - 1)
                    throw new InvalidOperationException("Enumeration finished.");
                // currentObject is null after a MoveNext that returned false, including when the
                // map's count changed.
                if (currentObject == null)
                    throw new InvalidOperationException("Collection modified.");
                return (KeyValuePair<QUALENIX.BimNv.TNW_Db.OdNwObjectId, SWIGTYPE_p_std__tupleT_OdTvEntityId_OdTvGeometryDataId_OdTvBlockId_OdTvSmartPtrT_OdTvGroup_t_t>)currentObject;
            }
        }

      // Type-unsafe IEnumerator.Current
      object IEnumerator.Current {
            get {
                return Current;
            }
        }

        public bool MoveNext() {
            int size = collectionRef.Count;
            // Moving on requires both a further index and an unchanged count. For example, with a
            // 3-key snapshot at index 1 and Count still 3, 2 < 3 holds and the index becomes 2. If
            // an Add had raised Count to 4, the move fails and Current then throws.
            bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
            if (moveOkay) {
                currentIndex++;
                QUALENIX.BimNv.TNW_Db.OdNwObjectId currentKey = keyCollection[currentIndex];
                // The value is fetched from the live map at each step, one native lookup per key,
                // rather than from the snapshot.
                currentObject = new KeyValuePair<QUALENIX.BimNv.TNW_Db.OdNwObjectId, SWIGTYPE_p_std__tupleT_OdTvEntityId_OdTvGeometryDataId_OdTvBlockId_OdTvSmartPtrT_OdTvGroup_t_t>(currentKey, collectionRef[currentKey]);
            } else {
                currentObject = null;
            }
            return moveOkay;
        }

        public void Reset() {
            currentIndex = -1;
            currentObject = null;
            // Position is cleared before the count is checked, so even when this throws, the
            // enumerator is already back before the first element.
            if (collectionRef.Count != currentSize) {
                throw new InvalidOperationException("Collection modified.");
            }
        }

        /// <summary>
        /// No native iterator is held here, because the keys were copied at construction, so
        /// disposal only resets the position.
        /// </summary>
        public void Dispose() {
            currentIndex = -1;
            currentObject = null;
        }
    }

}

}
