/*
 * Wraps a native map from OdDbObjectId keys to OdDbObjectIdArray values behind the .NET generic
 * dictionary interfaces. Every operation is a call through DbConstraints_GlobalsPINVOKE on the
 * handle in swigCPtr, and each call is followed by a check that rethrows any exception the native
 * side left pending. Keys, Values, CopyTo and the nested enumerator all start from a key list
 * taken by walking a native iterator Count times, then fetch each value by key through the
 * indexer. The native map is deleted on Dispose or finalization only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

namespace QUALENIX.Drawings.DbConstraints {
public class SmartMap : global::System.IDisposable, global::System.Collections.Generic.IDictionary<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId,global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray>, global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId,global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray>>, global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId,global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray>>, global::System.Collections.IEnumerable {
  /// <summary>
  /// Native map pointer paired with this wrapper; it becomes a zero handle once disposed, which is
  /// how Dispose recognizes a repeat call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native map; both public constructors below set it to
  /// true, while the (IntPtr, bool) constructor takes it from the caller.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();
  
  /// <summary>
  /// Adopts an existing native pointer. HandleRef(this, ...) keeps the wrapper reachable until a
  /// platform invoke call using it returns, so the finalizer cannot free the map during such a
  /// call.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public SmartMap(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing, so the copy constructor can be
  /// handed null.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SmartMap obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Covers instances that were never disposed by releasing through the same path as Dispose.
  /// </summary>
  ~SmartMap() {
    Dispose(false);
  }

  /// <summary>
  /// Releases now and suppresses finalization, so the finalizer will not enter Dispose again later.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls on the same instance.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The ownership flag is cleared before the native delete so a second pass cannot delete
        // the same map twice; an unowned map is only detached.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_SmartMap(swigCPtr);
        }
        // With the handle zeroed, later Dispose calls and the finalizer skip all work.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Reads and writes go straight to native getitem and setitem with no managed cache in between,
  /// so each access is one native call.
  /// </summary>
  public global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray this[global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId key]
  {
     get {
        return getitem(key);
     }
     set {
        setitem(key, value);
     }
  }

  /// <summary>
  /// Uses ContainsKey before the indexer, so the indexer is reached only for keys reported present.
  /// On a miss, value is null and the result is false.
  /// </summary>
  public bool TryGetValue(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId key, out global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray value) {
     if (this.ContainsKey(key)) {
        value = this[key];
        return true;
     }

     value = null;
     return false;
  }

  /// <summary>
  /// The native size is unsigned. In an unchecked context, the cast to int would turn a size above
  /// int.MaxValue negative.
  /// </summary>
  public int Count {
     get {
         return (int)size();
     }
  }

  public bool IsReadOnly {
     get {
         return false;
     }
  }

  /// <summary>
  /// Returns a new List, not a live view, so later map changes do not show in it. The loop calls
  /// get_next_key exactly Count times on one native iterator and then destroys it; with Count 0, no
  /// iterator is created.
  /// </summary>
  public global::System.Collections.Generic.ICollection<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId> Keys {
     get {
        global::System.Collections.Generic.ICollection<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId> keys = new global::System.Collections.Generic.List<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId>();
        int size = this.Count;
        if (size > 0) {
          global::System.IntPtr iter = create_iterator_begin();
          for (int i = 0; i < size; i++) {
        keys.Add(get_next_key(iter));
          }
          destroy_iterator(iter);
        }
        
        return keys;
     }
  }

  /// <summary>
  /// Enumerates this map, so it first copies Keys and then looks up each value by key, giving a
  /// detached list in that key order.
  /// </summary>
  public global::System.Collections.Generic.ICollection<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray> Values {
     get {
        global::System.Collections.Generic.ICollection<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray> vals = new global::System.Collections.Generic.List<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray>();
        foreach (global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId,global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray> pair in this) {
          vals.Add(pair.Value);
        }
        
        return vals;
     }
  }

  /// <summary>
  /// Forwards to Add(key, value), so it behaves exactly like the native Add.
  /// </summary>
  public void Add(global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId,global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray> item) {
     Add(item.Key, item.Value);
  }

  /// <summary>
  /// The &amp;&amp; short-circuits, so the key is removed only when Contains reports a match;
  /// otherwise the map is unchanged and false is returned.
  /// </summary>
  public bool Remove(global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId,global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray> item) {
     return Contains(item) && Remove(item.Key);
  }

  /// <summary>
  /// Looks item.Key up through the indexer and compares the result with item.Value using ==.
  /// </summary>
  public bool Contains(global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId,global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray> item) {
     if (this[item.Key] == item.Value) {
        return true;
     }
     return false;
  }

  /// <summary>
  /// Copies starting at index 0 of array.
  /// </summary>
  public void CopyTo(global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId,global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray>[] array) {
    CopyTo(array, 0);
  }

  /// <summary>
  /// All checks run before anything is written, so a failed check leaves array untouched. Example:
  /// Count 3, arrayIndex 2 and array length 4 give 2+3 = 5 &gt; 4, which throws; length 5 fits
  /// exactly and fills slots 2 to 4.
  /// </summary>
  public void CopyTo(global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId,global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray>[] array, int arrayIndex) {
    if (array == null)
      throw new global::System.ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new global::System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new global::System.ArgumentException("Multi dimensional array.", "array");
    if (arrayIndex+this.Count > array.Length)
      throw new global::System.ArgumentException("Number of elements to copy is too large.");

    // Pairs are written in key-list order, with one native lookup per key through the indexer.
    global::System.Collections.Generic.IList<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId> keyList = new global::System.Collections.Generic.List<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId currentKey = keyList[i];
      array.SetValue(new global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId,global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

   /// <summary>
   /// Each GetEnumerator form returns a fresh SmartMapEnumerator, so every foreach gets its own key
   /// list and size check.
   /// </summary>
   global::System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId,QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray>> global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId,global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray>>.GetEnumerator() {
     return new SmartMapEnumerator(this);
   }

   global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
     return new SmartMapEnumerator(this);
   }

  /// <summary>
  /// foreach over a variable typed SmartMap binds to this public overload and avoids the interface
  /// casts.
  /// </summary>
  public SmartMapEnumerator GetEnumerator() {
     return new SmartMapEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public class SmartMapEnumerator : global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId,global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray>>
  {
    private SmartMap collectionRef;
    /// <summary>
    /// Keys copied once at construction; MoveNext indexes into this list instead of keeping a
    /// native iterator open.
    /// </summary>
    private System.Collections.Generic.IList<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId> keyCollection;
    /// <summary>
    /// -1 means before the first element, and Current throws in that state.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Boxed current pair, or null when there is no valid element; Current reports null as a
    /// modified collection.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count captured at construction; any later difference stops MoveNext and makes Reset throw.
    /// </summary>
    private int currentSize;

    /// <summary>
    /// Construction costs a full native key walk through Keys plus a separate size call.
    /// </summary>
    public SmartMapEnumerator(SmartMap collection) {
      collectionRef = collection;
      keyCollection = new System.Collections.Generic.List<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public global::System.Collections.Generic.KeyValuePair<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId,QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray> Current {
      get {
        // The checks run in order: not started, past the end, then null object. After MoveNext
        // returns false at the natural end of 3 entries, currentIndex stays 2, the second check
        // passes, and the null currentObject produces "Collection modified."
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new global::System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new global::System.InvalidOperationException("Collection modified.");
        return (global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId,global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray>)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      // Boxes the pair again for the non-generic interface.
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances only while the next index is below the current Count and Count still equals the
    /// size captured at construction. Example: with 3 entries, the calls succeed at indices 0, 1
    /// and 2, and the fourth fails because 3 &lt; 3 is false. If an entry was added in the
    /// meantime, Count becomes 4 and the first call already fails.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId currentKey = keyCollection[currentIndex];
        // The key comes from the captured list, but the value is read from the native map at this
        // step.
        currentObject = new System.Collections.Generic.KeyValuePair<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Rewinds before checking the size, so the enumerator is back at the start even when it
    /// throws. It keeps the original currentSize, so after a size change MoveNext keeps returning
    /// false.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new global::System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only resets local state; the enumerator holds no native resource of its own.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }


  /// <summary>
  /// Creates an empty native map owned by this wrapper; a native failure during creation is
  /// rethrown before the constructor returns.
  /// </summary>
  public SmartMap() : this(DbConstraints_GlobalsPINVOKE.new_SmartMap__SWIG_0(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate native map through new_SmartMap__SWIG_1 from other's handle, owned by this
  /// wrapper; a null other passes a zero handle.
  /// </summary>
  public SmartMap(SmartMap other) : this(DbConstraints_GlobalsPINVOKE.new_SmartMap__SWIG_1(SmartMap.getCPtr(other)), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = DbConstraints_GlobalsPINVOKE.SmartMap_size(swigCPtr);
    // The native side can leave an exception pending instead of unwinding through the call; this
    // check rethrows it on the calling thread, and each native call below repeats it.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A native query separate from size, and public where size is private.
  /// </summary>
  public bool empty() {
    bool ret = DbConstraints_GlobalsPINVOKE.SmartMap_empty(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Empties the native map in one call; existing enumerators then fail their size check unless
  /// Count was already 0.
  /// </summary>
  public void Clear() {
    DbConstraints_GlobalsPINVOKE.SmartMap_Clear(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray getitem(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId key) {
    // The wrapper is built over the pointer from the native lookup with false as its second
    // argument, which for SmartMap's own constructor means the wrapper will not delete the native
    // object.
    global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray ret = new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(DbConstraints_GlobalsPINVOKE.SmartMap_getitem(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(key)), false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value goes across as its raw handle from getCPtr, and the key through its own getCPtr.
  /// </summary>
  private void setitem(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId key, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray x) {
    DbConstraints_GlobalsPINVOKE.SmartMap_setitem(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(key), global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(x).Handle);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId key) {
    bool ret = DbConstraints_GlobalsPINVOKE.SmartMap_ContainsKey(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(key));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native insert; Add(pair) and no other shown method call it.
  /// </summary>
  public void Add(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId key, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray value) {
    DbConstraints_GlobalsPINVOKE.SmartMap_Add(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(key), global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(value).Handle);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native result, which Remove(pair) passes on after its Contains check.
  /// </summary>
  public bool Remove(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId key) {
    bool ret = DbConstraints_GlobalsPINVOKE.SmartMap_Remove(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(key));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an opaque native iterator that must be paired with destroy_iterator; Keys is the only
  /// caller.
  /// </summary>
  private global::System.IntPtr create_iterator_begin() {
    global::System.IntPtr ret = DbConstraints_GlobalsPINVOKE.SmartMap_create_iterator_begin(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId get_next_key(global::System.IntPtr swigiterator) {
    // Each call yields the next key, as the Keys loop relies on; the key wrapper is built with
    // false as its second argument, like getitem's result.
    global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(DbConstraints_GlobalsPINVOKE.SmartMap_get_next_key(swigCPtr, swigiterator), false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void destroy_iterator(global::System.IntPtr swigiterator) {
    // Releases the iterator from create_iterator_begin; it must be given the same handle exactly
    // once.
    DbConstraints_GlobalsPINVOKE.SmartMap_destroy_iterator(swigCPtr, swigiterator);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
