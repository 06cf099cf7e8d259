/*
 * Exposes a native map from OdGeCurve3d keys to int values as a .NET IDictionary, forwarding each
 * operation through OdHlrAlgoBrep_GlobalsPINVOKE with the native pointer held in swigCPtr. After
 * each native call the wrapper checks SWIGPendingException and rethrows any exception the native
 * side recorded. Keys walks a native iterator Count times. The enumerator, CopyTo and Values all
 * start from that key list and read each value back through the indexer. The native map is deleted
 * by Dispose or the finalizer only when this instance owns it.
 */
namespace QUALENIX.Components.OdHlrAlgoBrep {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

public class std_map_OdSharedPtr_OdGeCurve3d_int : IDisposable, System.Collections.Generic.IDictionary<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d, int>, System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d, int>>, System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d, int>>
, System.Collections.IEnumerable
 {
  /// <summary>
  /// Native map address; it is set to a zero handle on disposal, so any later native call receives
  /// a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native map; cleared before the delete so the delete
  /// runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public std_map_OdSharedPtr_OdGeCurve3d_int(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives a zero handle for a null wrapper instead of throwing.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(std_map_OdSharedPtr_OdGeCurve3d_int obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose() was never called, because Dispose() suppresses finalization.
  /// </summary>
  ~std_map_OdSharedPtr_OdGeCurve3d_int() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks the instance and deletes the native map only if it is owned. It zeroes the handle either
  /// way, so a second call finds a zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdHlrAlgoBrep_GlobalsPINVOKE.delete_std_map_OdSharedPtr_OdGeCurve3d_int(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Reads and writes go straight to native getitem and setitem, with no ContainsKey check first.
  /// </summary>
  public int this[QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d key] {
    get {
      return getitem(key);
    }    set {
      setitem(key, value);
    }  }

  /// <summary>
  /// Makes two native lookups, ContainsKey then the indexer; a missing key yields false and 0.
  /// </summary>
  public bool TryGetValue(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d key, out int value) {
    if (this.ContainsKey(key)) {
      value = this[key];
      return true;
    }
    value = default(int);
    return false;
  }

  /// <summary>
  /// The native size is unsigned; this int cast is the count that every loop here runs against.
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
  /// Builds a new list on each call. An empty map skips creating the iterator; otherwise
  /// get_next_key runs Count times and the iterator is then destroyed. The list is a copy, so
  /// editing it does not change the map.
  /// </summary>
  public System.Collections.Generic.ICollection<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d> Keys {
    get {
      System.Collections.Generic.ICollection<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d> keys = new System.Collections.Generic.List<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>();
      int count = this.Count;
      if (count > 0) {
        IntPtr iter = create_iterator_begin();
        for (int i = 0; i < count; i++) {
          keys.Add(get_next_key(iter));
        }
        destroy_iterator(iter);
      }
      return keys;
    }
  }

  /// <summary>
  /// Enumerates the map, so each call costs a full key walk plus one native lookup per key.
  /// </summary>
  public System.Collections.Generic.ICollection<int> Values {
    get {
      System.Collections.Generic.ICollection<int> vals = new System.Collections.Generic.List<int>();
      foreach (System.Collections.Generic.KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d, int> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(System.Collections.Generic.KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d, int> item) {
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// Removes only when the stored value equals item.Value; a present key holding another value
  /// returns false and leaves the map unchanged.
  /// </summary>
  public bool Remove(System.Collections.Generic.KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d, int> item) {
    if (Contains(item)) {
      return Remove(item.Key);
    } else {
      return false;
    }
  }

  /// <summary>
  /// Looks up item.Key through the indexer without calling ContainsKey first, then compares the
  /// values.
  /// </summary>
  public bool Contains(System.Collections.Generic.KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d, int> item) {
    if (this[item.Key] == item.Value) {
      return true;
    } else {
      return false;
    }
  }

  public void CopyTo(System.Collections.Generic.KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d, int>[] array) {
    CopyTo(array, 0);
  }

  /// <summary>
  /// Validates before copying anything. For example, arrayIndex 2 with Count 3 needs Length of at
  /// least 5, so a 4-element array throws. Pairs are written in key-list order from arrayIndex on.
  /// </summary>
  public void CopyTo(System.Collections.Generic.KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d, int>[] array, int arrayIndex) {
    if (array == null) {
      throw new ArgumentNullException("array");
    }
    if (arrayIndex < 0) {
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    }
    if (array.Rank > 1) {
      throw new ArgumentException("Multi dimensional array.", "array");
    }
    if (arrayIndex+this.Count > array.Length) {
      throw new ArgumentException("Number of elements to copy is too large.");
    }

    // Takes the key list first, then fetches each value through the indexer by key.
    System.Collections.Generic.IList<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d> keyList = new System.Collections.Generic.List<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d currentKey = keyList[i];
      array.SetValue(new System.Collections.Generic.KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d, int>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d, int>> System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d, int>>.GetEnumerator() {
    return new std_map_OdSharedPtr_OdGeCurve3d_intEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new std_map_OdSharedPtr_OdGeCurve3d_intEnumerator(this);
  }

  /// <summary>
  /// All three GetEnumerator forms return the same enumerator type built on this map.
  /// </summary>
  public std_map_OdSharedPtr_OdGeCurve3d_intEnumerator GetEnumerator() {
    return new std_map_OdSharedPtr_OdGeCurve3d_intEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public class std_map_OdSharedPtr_OdGeCurve3d_intEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d, int>>
  {
    private std_map_OdSharedPtr_OdGeCurve3d_int collectionRef;
    /// <summary>
    /// Key snapshot taken at construction; later additions or removals do not appear in it.
    /// </summary>
    private System.Collections.Generic.IList<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d> keyCollection;
    private int currentIndex;
    /// <summary>
    /// Boxed current pair; null before the first move and after a failed move.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count at construction, which MoveNext and Reset compare with the live Count to detect a size
    /// change.
    /// </summary>
    private int currentSize;

    /// <summary>
    /// Taking the snapshot costs one full native key walk up front.
    /// </summary>
    public std_map_OdSharedPtr_OdGeCurve3d_intEnumerator(std_map_OdSharedPtr_OdGeCurve3d_int collection) {
      collectionRef = collection;
      keyCollection = new System.Collections.Generic.List<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public System.Collections.Generic.KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d, int> Current {
      // Checks in this order: not started (index -1), index past the end, then a null pair left by
      // a failed MoveNext.
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (System.Collections.Generic.KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d, int>)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances only while the next index is in range and the live Count still equals currentSize.
    /// With 3 entries, the fourth call finds 3 &lt; 3 false, returns false and clears
    /// currentObject. Each value is read from the map at the time of the move, so it reflects
    /// changes made after the snapshot.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d currentKey = keyCollection[currentIndex];
        currentObject = new System.Collections.Generic.KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d, int>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Clears the position before the size check, so the enumerator is reset even when the check
    /// throws; the key snapshot is not rebuilt.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only resets the position; the enumerator holds no native handle of its own.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Creates a new, empty native map that this wrapper owns.
  /// </summary>
  public std_map_OdSharedPtr_OdGeCurve3d_int() : this(OdHlrAlgoBrep_GlobalsPINVOKE.new_std_map_OdSharedPtr_OdGeCurve3d_int__SWIG_0(), true) {
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies other on the native side, passing a null other as a zero handle; the new wrapper owns
  /// the copy.
  /// </summary>
  public std_map_OdSharedPtr_OdGeCurve3d_int(std_map_OdSharedPtr_OdGeCurve3d_int other) : this(OdHlrAlgoBrep_GlobalsPINVOKE.new_std_map_OdSharedPtr_OdGeCurve3d_int__SWIG_1(std_map_OdSharedPtr_OdGeCurve3d_int.getCPtr(other)), true) {
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Kept private because Count exposes the size as an int.
  /// </summary>
  private uint size() {
    uint ret = OdHlrAlgoBrep_GlobalsPINVOKE.std_map_OdSharedPtr_OdGeCurve3d_int_size(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool empty() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.std_map_OdSharedPtr_OdGeCurve3d_int_empty(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    OdHlrAlgoBrep_GlobalsPINVOKE.std_map_OdSharedPtr_OdGeCurve3d_int_Clear(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private int getitem(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d key) {
    int ret = OdHlrAlgoBrep_GlobalsPINVOKE.std_map_OdSharedPtr_OdGeCurve3d_int_getitem(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(key));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d key, int x) {
    OdHlrAlgoBrep_GlobalsPINVOKE.std_map_OdSharedPtr_OdGeCurve3d_int_setitem(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(key), x);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d key) {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.std_map_OdSharedPtr_OdGeCurve3d_int_ContainsKey(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(key));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d key, int value) {
    OdHlrAlgoBrep_GlobalsPINVOKE.std_map_OdSharedPtr_OdGeCurve3d_int_Add(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(key), value);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d key) {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.std_map_OdSharedPtr_OdGeCurve3d_int_Remove(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(key));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned handle must be passed to destroy_iterator after use, as Keys does.
  /// </summary>
  private IntPtr create_iterator_begin() {
    IntPtr ret = OdHlrAlgoBrep_GlobalsPINVOKE.std_map_OdSharedPtr_OdGeCurve3d_int_create_iterator_begin(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call yields the next key, because Keys calls it repeatedly on the same iterator. The raw
  /// pointer is wrapped as an OdGeCurve3d by Helpers.GetObject.
  /// </summary>
  private QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d get_next_key(IntPtr swigiterator) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(OdHlrAlgoBrep_GlobalsPINVOKE.std_map_OdSharedPtr_OdGeCurve3d_int_get_next_key(swigCPtr, swigiterator), true, false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    OdHlrAlgoBrep_GlobalsPINVOKE.std_map_OdSharedPtr_OdGeCurve3d_int_destroy_iterator(swigCPtr, swigiterator);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
