/*
 * Exposes a native map from OdGeCurve3d keys to std_set_int values to .NET code as an IDictionary.
 * The class holds a handle to the native map and passes lookups, inserts, removals and size
 * queries through OdHlrAlgoBrep_GlobalsPINVOKE. After each native call it checks for a pending
 * native exception and rethrows it. Keys are collected by walking a native iterator. Values,
 * CopyTo and the nested enumerator are built from that key list plus one indexer lookup per key.
 * Whether disposal deletes the native map depends on the ownership flag given at construction.
 */
namespace QUALENIX.Components.OdHlrAlgoBrep {

using System;
using System.Runtime.InteropServices;

public class std_map_OdSharedPtr_OdGeCurve3d_std_set_int : global::System.IDisposable,
    global::System.Collections.Generic.IDictionary<global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d, std_set_int> {
  /// <summary>
  /// Address of the native map; set to a zero handle after disposal, so a second Dispose finds
  /// nothing to do.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native map; cleared before the delete call so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without allocating anything; cMemoryOwn decides whether
  /// Dispose later deletes it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public std_map_OdSharedPtr_OdGeCurve3d_std_set_int(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so native calls receive a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(std_map_OdSharedPtr_OdGeCurve3d_std_set_int obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: releases the native map if it is owned and Dispose was never called.
  /// </summary>
  ~std_map_OdSharedPtr_OdGeCurve3d_std_set_int() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on the instance so that Dispose and the finalizer cannot both delete the map. The
  /// disposing flag is not consulted, so both paths do the same work. Afterwards the handle is
  /// zero, and any later member call passes a null pointer to native code.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdHlrAlgoBrep_GlobalsPINVOKE.delete_std_map_OdSharedPtr_OdGeCurve3d_std_set_int(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Both accessors call into native code. Get returns a new wrapper on every read, created with
  /// ownership false, so disposing that wrapper leaves the map's entry in place.
  /// </summary>
  public std_set_int this[global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// Costs two native calls: ContainsKey, then the indexer. On a miss the value is null and nothing
  /// is read.
  /// </summary>
  public bool TryGetValue(global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d key, out std_set_int value) {
    if (this.ContainsKey(key)) {
      value = this[key];
      return true;
    } else {
      value = null;
      return false;
    }
  }

  /// <summary>
  /// The native size is unsigned and is cast to int here.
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
  /// Builds a new List snapshot on each read. If the map is empty, no native iterator is created.
  /// Otherwise one iterator is begun, advanced Count times through get_next_key, then destroyed.
  /// Editing the returned list does not change the map.
  /// </summary>
  public global::System.Collections.Generic.ICollection<global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d> Keys {
    get {
      global::System.Collections.Generic.ICollection<global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d> keys = new global::System.Collections.Generic.List<global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>();
      int size = this.Count;
      if (size > 0) {
        global::System.IntPtr iter = this.create_iterator_begin();
        for (int i = 0; i < size; i++)
          keys.Add(this.get_next_key(iter));
        this.destroy_iterator(iter);
      }
      return keys;
    }
  }

  /// <summary>
  /// Goes through the enumerator, so each value costs one native lookup by key. For example, 3
  /// entries cost one key walk plus 3 getitem calls.
  /// </summary>
  public global::System.Collections.Generic.ICollection<std_set_int> Values {
    get {
      global::System.Collections.Generic.ICollection<std_set_int> vals = new global::System.Collections.Generic.List<std_set_int>();
      foreach (global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d, std_set_int> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d, std_set_int> item) {
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// Removes the key only when Contains reports that it maps to the given value; otherwise returns
  /// false and changes nothing.
  /// </summary>
  public bool Remove(global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d, std_set_int> item) {
    if (Contains(item)) {
      return Remove(item.Key);
    } else {
      return false;
    }
  }

  /// <summary>
  /// Fetches the value for item.Key through the indexer and compares it with item.Value using
  /// std_set_int's == operator.
  /// </summary>
  public bool Contains(global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d, std_set_int> item) {
    if (this[item.Key] == item.Value) {
      return true;
    } else {
      return false;
    }
  }

  public void CopyTo(global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d, std_set_int>[] array) {
    CopyTo(array, 0);
  }

  /// <summary>
  /// All checks run before anything is written. Example: array length 5, arrayIndex 3, Count 3
  /// gives 6 &gt; 5, so it throws; with arrayIndex 2 the pairs fill slots 2, 3 and 4 in the order
  /// that Keys returns.
  /// </summary>
  public void CopyTo(global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d, std_set_int>[] array, int arrayIndex) {
    if (array == null)
      throw new global::System.ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new global::System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new global::System.ArgumentException("Multi dimensional array.", "array");
    if (arrayIndex+this.Count > array.Length)
      throw new global::System.ArgumentException("Number of elements to copy is too large.");

    global::System.Collections.Generic.IList<global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d> keyList = new global::System.Collections.Generic.List<global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d currentKey = keyList[i];
      array.SetValue(new global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d, std_set_int>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d, std_set_int>> global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d, std_set_int>>.GetEnumerator() {
    return new std_map_OdSharedPtr_OdGeCurve3d_std_set_intEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new std_map_OdSharedPtr_OdGeCurve3d_std_set_intEnumerator(this);
  }

  /// <summary>
  /// Typed overload, so foreach over this class gets the nested enumerator without going through
  /// the interface methods above.
  /// </summary>
  public std_map_OdSharedPtr_OdGeCurve3d_std_set_intEnumerator GetEnumerator() {
    return new std_map_OdSharedPtr_OdGeCurve3d_std_set_intEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public class std_map_OdSharedPtr_OdGeCurve3d_std_set_intEnumerator : global::System.Collections.IEnumerator,
      global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d, std_set_int>>
  {
    /// <summary>
    /// The live map, used for each value lookup while enumerating.
    /// </summary>
    private std_map_OdSharedPtr_OdGeCurve3d_std_set_int collectionRef;
    /// <summary>
    /// Snapshot of the keys taken once at construction. If keys change but the count stays the
    /// same, this goes unnoticed.
    /// </summary>
    private global::System.Collections.Generic.IList<global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d> keyCollection;
    /// <summary>
    /// -1 before the first MoveNext, then the index into keyCollection.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// The current pair, boxed, or null when there is no valid current element.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// The count at construction; MoveNext and Reset compare against it to detect changes in size.
    /// </summary>
    private int currentSize;

    public std_map_OdSharedPtr_OdGeCurve3d_std_set_intEnumerator(std_map_OdSharedPtr_OdGeCurve3d_std_set_int collection) {
      collectionRef = collection;
      keyCollection = new global::System.Collections.Generic.List<global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d, std_set_int> Current {
      // The checks run in order: not started, past the end, then no current pair. After MoveNext
      // has returned false, currentIndex stays at the last position, so the null currentObject
      // check is the one that throws.
      get {
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new global::System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new global::System.InvalidOperationException("Collection modified.");
        return (global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d, std_set_int>)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances only when a next index exists and the count is unchanged. With 2 entries, the first
    /// two calls yield indexes 0 and 1 and the third returns false. If an entry is added between
    /// calls, size 3 differs from 2 and the call returns false at once.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex + 1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d currentKey = keyCollection[currentIndex];
        currentObject = new global::System.Collections.Generic.KeyValuePair<global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d, std_set_int>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Clears the state before checking the size, so the enumerator is back at its start position
    /// even when this throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new global::System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only resets the position; the enumerator holds no native resource of its own.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Creates a new empty native map that this wrapper owns.
  /// </summary>
  public std_map_OdSharedPtr_OdGeCurve3d_std_set_int() : this(OdHlrAlgoBrep_GlobalsPINVOKE.new_std_map_OdSharedPtr_OdGeCurve3d_std_set_int__SWIG_0(), true) {
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native map from other's handle and owns it; a null other passes a zero handle.
  /// </summary>
  public std_map_OdSharedPtr_OdGeCurve3d_std_set_int(std_map_OdSharedPtr_OdGeCurve3d_std_set_int other) : this(OdHlrAlgoBrep_GlobalsPINVOKE.new_std_map_OdSharedPtr_OdGeCurve3d_std_set_int__SWIG_1(std_map_OdSharedPtr_OdGeCurve3d_std_set_int.getCPtr(other)), true) {
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Private; Count is the public route and converts the result to int.
  /// </summary>
  private uint size() {
    uint ret = OdHlrAlgoBrep_GlobalsPINVOKE.std_map_OdSharedPtr_OdGeCurve3d_std_set_int_size(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool empty() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.std_map_OdSharedPtr_OdGeCurve3d_std_set_int_empty(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    OdHlrAlgoBrep_GlobalsPINVOKE.std_map_OdSharedPtr_OdGeCurve3d_std_set_int_Clear(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer with ownership false, because the set still belongs to the map.
  /// </summary>
  private std_set_int getitem(global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d key) {
    std_set_int ret = new std_set_int(OdHlrAlgoBrep_GlobalsPINVOKE.std_map_OdSharedPtr_OdGeCurve3d_std_set_int_getitem(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(key)), false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the raw pointer of x; a null x becomes a zero pointer through getCPtr.
  /// </summary>
  private void setitem(global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d key, std_set_int x) {
    OdHlrAlgoBrep_GlobalsPINVOKE.std_map_OdSharedPtr_OdGeCurve3d_std_set_int_setitem(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(key), std_set_int.getCPtr(x).Handle);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d key) {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.std_map_OdSharedPtr_OdGeCurve3d_std_set_int_ContainsKey(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(key));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses its own native entry point, separate from the indexer; native code decides what happens
  /// on a duplicate key.
  /// </summary>
  public void Add(global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d key, std_set_int value) {
    OdHlrAlgoBrep_GlobalsPINVOKE.std_map_OdSharedPtr_OdGeCurve3d_std_set_int_Add(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(key), std_set_int.getCPtr(value).Handle);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d key) {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.std_map_OdSharedPtr_OdGeCurve3d_std_set_int_Remove(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(key));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned iterator must be passed to destroy_iterator after use, as Keys does.
  /// </summary>
  private global::System.IntPtr create_iterator_begin() {
    global::System.IntPtr ret = OdHlrAlgoBrep_GlobalsPINVOKE.std_map_OdSharedPtr_OdGeCurve3d_std_set_int_create_iterator_begin(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keys calls this exactly Count times on one iterator to read each key in turn.
  /// </summary>
  private global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d get_next_key(global::System.IntPtr swigiterator) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(OdHlrAlgoBrep_GlobalsPINVOKE.std_map_OdSharedPtr_OdGeCurve3d_std_set_int_get_next_key(swigCPtr, swigiterator), true, false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void destroy_iterator(global::System.IntPtr swigiterator) {
    OdHlrAlgoBrep_GlobalsPINVOKE.std_map_OdSharedPtr_OdGeCurve3d_std_set_int_destroy_iterator(swigCPtr, swigiterator);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
