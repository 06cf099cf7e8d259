/*
 * Wraps a native map from OdDbObjectId keys to bool flags behind the .NET generic dictionary
 * interfaces, with values passed and returned as plain bool instead of wrapper objects. Each
 * member calls into DbConstraints_GlobalsPINVOKE with the handle in swigCPtr and then rethrows any
 * exception the native side left pending. Keys are read by stepping a native iterator Count times
 * into a list, and Values, CopyTo and the nested enumerator build on that list, reading each flag
 * through the indexer. Dispose or the finalizer deletes the native map only when this wrapper owns
 * it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

namespace QUALENIX.Drawings.DbConstraints {
public class std_map_OdDbObjectId_bool : global::System.IDisposable, global::System.Collections.Generic.IDictionary<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId,bool>, global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId,bool>>, global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId,bool>>, global::System.Collections.IEnumerable {
  /// <summary>
  /// Handle to the native map; reset to zero on disposal so repeated disposal does nothing.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal deletes the native map; the parameterless and copy constructors pass
  /// true.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();
  
  /// <summary>
  /// Takes over an existing native map pointer. HandleRef ties the pointer to this wrapper so the
  /// wrapper is not collected during a platform invoke call that uses it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public std_map_OdDbObjectId_bool(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, which lets the copy constructor accept null.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(std_map_OdDbObjectId_bool obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native map for instances that were never disposed.
  /// </summary>
  ~std_map_OdDbObjectId_bool() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after the release keeps the finalizer from running the same path
  /// again.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls on the same instance.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Clearing ownership before the native delete ensures at most one delete per owned map.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_std_map_OdDbObjectId_bool(swigCPtr);
        }
        // Detaches the wrapper; later calls skip the block above.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get or set is one native call carrying a bool by value.
  /// </summary>
  public bool this[global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId key]
  {
     get {
        return getitem(key);
     }
     set {
        setitem(key, value);
     }
  }

  /// <summary>
  /// On a miss, value is false, which is the same as a stored false, so only the return value tells
  /// the two cases apart.
  /// </summary>
  public bool TryGetValue(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId key, out bool value) {
     if (this.ContainsKey(key)) {
        value = this[key];
        return true;
     }

     value = false;
     return false;
  }

  /// <summary>
  /// The unsigned native size is cast to int; in an unchecked context, a size above int.MaxValue
  /// would come out negative.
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
  /// Builds a detached List by calling get_next_key Count times on a single native iterator, then
  /// destroys it; for an empty map, no iterator is created.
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
  /// Enumerates this map, so the flags come out in the same order as Keys, copied into a new list.
  /// </summary>
  public global::System.Collections.Generic.ICollection<bool> Values {
     get {
        global::System.Collections.Generic.ICollection<bool> vals = new global::System.Collections.Generic.List<bool>();
        foreach (global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId,bool> pair in this) {
          vals.Add(pair.Value);
        }
        
        return vals;
     }
  }

  /// <summary>
  /// Same behavior as Add(key, value).
  /// </summary>
  public void Add(global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId,bool> item) {
     Add(item.Key, item.Value);
  }

  /// <summary>
  /// Removes the key only when its stored flag equals item.Value. Example: with key mapped to true,
  /// Remove of (key, false) returns false and keeps the entry.
  /// </summary>
  public bool Remove(global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId,bool> item) {
     return Contains(item) && Remove(item.Key);
  }

  /// <summary>
  /// bool == compares values, so the match depends only on the stored flag read through the
  /// indexer.
  /// </summary>
  public bool Contains(global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId,bool> item) {
     if (this[item.Key] == item.Value) {
        return true;
     }
     return false;
  }

  public void CopyTo(global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId,bool>[] array) {
    CopyTo(array, 0);
  }

  /// <summary>
  /// Argument checks all run before any write. Example: arrayIndex 1 with Count 4 needs a length of
  /// at least 5.
  /// </summary>
  public void CopyTo(global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId,bool>[] array, int arrayIndex) {
    if (array == null)
      throw new global::System.ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new global::System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new global::System.ArgumentException("Multi dimensional array.", "array");
    if (arrayIndex+this.Count > array.Length)
      throw new global::System.ArgumentException("Number of elements to copy is too large.");

    // One native flag lookup per key, written in key-list order starting at arrayIndex.
    global::System.Collections.Generic.IList<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId> keyList = new global::System.Collections.Generic.List<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId currentKey = keyList[i];
      array.SetValue(new global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId,bool>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

   /// <summary>
   /// Every enumeration gets a fresh enumerator with its own key list and captured size.
   /// </summary>
   global::System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId,bool>> global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId,bool>>.GetEnumerator() {
     return new std_map_OdDbObjectId_boolEnumerator(this);
   }

   global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
     return new std_map_OdDbObjectId_boolEnumerator(this);
   }

  /// <summary>
  /// Public overload that foreach binds to on a std_map_OdDbObjectId_bool variable.
  /// </summary>
  public std_map_OdDbObjectId_boolEnumerator GetEnumerator() {
     return new std_map_OdDbObjectId_boolEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public class std_map_OdDbObjectId_boolEnumerator : global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId,bool>>
  {
    private std_map_OdDbObjectId_bool collectionRef;
    /// <summary>
    /// Key list copied once at construction and walked by index.
    /// </summary>
    private System.Collections.Generic.IList<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId> keyCollection;
    /// <summary>
    /// -1 marks the position before the first pair.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Null whenever there is no valid pair, including after MoveNext returns false.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count at construction, compared on every MoveNext and Reset.
    /// </summary>
    private int currentSize;

    /// <summary>
    /// Construction walks all native keys through Keys and reads Count once more.
    /// </summary>
    public std_map_OdDbObjectId_boolEnumerator(std_map_OdDbObjectId_bool collection) {
      collectionRef = collection;
      keyCollection = new System.Collections.Generic.List<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public global::System.Collections.Generic.KeyValuePair<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId,bool> Current {
      get {
        // After a normal end, currentIndex remains on the last valid index, so it is the null
        // currentObject check that throws, with the "Collection modified." message.
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new global::System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new global::System.InvalidOperationException("Collection modified.");
        return (global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId,bool>)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      // Boxes the bool pair for the non-generic interface.
      get {
        return Current;
      }
    }

    /// <summary>
    /// Fails as soon as Count differs from the captured size, even if the next index would still be
    /// in range. Example: 2 entries captured, one removed elsewhere, and the next call returns
    /// false.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId currentKey = keyCollection[currentIndex];
        // The flag is read live, so a flag changed between steps shows its new value for keys not
        // yet reached.
        currentObject = new System.Collections.Generic.KeyValuePair<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId, bool>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// The position is reset before the size test, so even a throwing Reset leaves the enumerator
    /// rewound.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new global::System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Clears local state only; there is nothing native to release.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }


  /// <summary>
  /// New empty native map owned by this wrapper; a pending native exception surfaces here.
  /// </summary>
  public std_map_OdDbObjectId_bool() : this(DbConstraints_GlobalsPINVOKE.new_std_map_OdDbObjectId_bool__SWIG_0(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owned native map through new_std_map_OdDbObjectId_bool__SWIG_1 from other's handle;
  /// a null other passes a zero handle.
  /// </summary>
  public std_map_OdDbObjectId_bool(std_map_OdDbObjectId_bool other) : this(DbConstraints_GlobalsPINVOKE.new_std_map_OdDbObjectId_bool__SWIG_1(std_map_OdDbObjectId_bool.getCPtr(other)), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = DbConstraints_GlobalsPINVOKE.std_map_OdDbObjectId_bool_size(swigCPtr);
    // Rethrows an exception the native side recorded during the call; every native call below
    // repeats this check.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Separate native query from size.
  /// </summary>
  public bool empty() {
    bool ret = DbConstraints_GlobalsPINVOKE.std_map_OdDbObjectId_bool_empty(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// After this, running enumerators stop at their size check unless the map was already empty.
  /// </summary>
  public void Clear() {
    DbConstraints_GlobalsPINVOKE.std_map_OdDbObjectId_bool_Clear(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag is returned by value, so no wrapper or ownership is involved.
  /// </summary>
  private bool getitem(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId key) {
    bool ret = DbConstraints_GlobalsPINVOKE.std_map_OdDbObjectId_bool_getitem(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(key));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the flag for key directly as a bool argument.
  /// </summary>
  private void setitem(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId key, bool x) {
    DbConstraints_GlobalsPINVOKE.std_map_OdDbObjectId_bool_setitem(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(key), x);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId key) {
    bool ret = DbConstraints_GlobalsPINVOKE.std_map_OdDbObjectId_bool_ContainsKey(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(key));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId key, bool value) {
    DbConstraints_GlobalsPINVOKE.std_map_OdDbObjectId_bool_Add(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(key), value);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Its native result is what Remove(pair) returns once the flag matched.
  /// </summary>
  public bool Remove(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId key) {
    bool ret = DbConstraints_GlobalsPINVOKE.std_map_OdDbObjectId_bool_Remove(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(key));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The iterator must be released with destroy_iterator; Keys is the only caller.
  /// </summary>
  private global::System.IntPtr create_iterator_begin() {
    global::System.IntPtr ret = DbConstraints_GlobalsPINVOKE.std_map_OdDbObjectId_bool_create_iterator_begin(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Yields the next key on each call, as Keys relies on; the key wrapper is built with false as
  /// its second argument.
  /// </summary>
  private global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId get_next_key(global::System.IntPtr swigiterator) {
    global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(DbConstraints_GlobalsPINVOKE.std_map_OdDbObjectId_bool_get_next_key(swigCPtr, swigiterator), false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Frees the iterator created by create_iterator_begin; call it once per iterator.
  /// </summary>
  private void destroy_iterator(global::System.IntPtr swigiterator) {
    DbConstraints_GlobalsPINVOKE.std_map_OdDbObjectId_bool_destroy_iterator(swigCPtr, swigiterator);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
