/*
 * Exposes a native map from OdDbHandle keys to OdTvBlockId values as a .NET IDictionary. Every
 * storage operation is forwarded through a Prc2Visualize_GlobalsPINVOKE call on the native pointer
 * in swigCPtr. After each native call, any exception that call left pending is rethrown in managed
 * code. Keys are read by walking a native iterator, and the nested enumerator, Values and CopyTo
 * all build on that key list, fetching each value through the indexer. Dispose deletes the native
 * map only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using QUALENIX.CommonApplications.Prc2Visualize;
using QUALENIX.Prc.OdPrcModule;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Visualize.TV_Visualize;

namespace QUALENIX.CommonApplications.Prc2Visualize {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class prcPOAndPartDefTvBlockMap : IDisposable, IDictionary<OdDbHandle, OdTvBlockId>, ICollection<KeyValuePair<OdDbHandle, OdTvBlockId>>, IEnumerable<KeyValuePair<OdDbHandle, OdTvBlockId>>, IEnumerable {
  /// <summary>
  /// Native map pointer; Dispose resets it to a zero handle, after which every forwarded call
  /// receives IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native map on disposal; the parameterless and copy
  /// constructors set it to true, while the IntPtr constructor takes it from the caller.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public prcPOAndPartDefTvBlockMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(prcPOAndPartDefTvBlockMap obj) {
    // A null wrapper becomes a zero handle, so the native side receives IntPtr.Zero rather than a
    // managed exception being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~prcPOAndPartDefTvBlockMap() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a second Dispose, or the finalizer
          // after Dispose, cannot delete the same native map twice.
          swigCMemOwn = false;
          Prc2Visualize_GlobalsPINVOKE.delete_prcPOAndPartDefTvBlockMap(swigCPtr);
        }
        // The handle is zeroed for owned and non-owned maps alike, so later Dispose calls skip the
        // whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OdTvBlockId this[OdDbHandle key] {
    get {
      return getitem(key);
    } 
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// Costs two native calls, ContainsKey then getitem; a missing key gives default(OdTvBlockId) and
  /// false.
  /// </summary>
  public bool TryGetValue(OdDbHandle key, out OdTvBlockId value) {
    if (this.ContainsKey(key)) {
      value = this[key];
	  return true;
	}
    value = default(OdTvBlockId);
    return false;
  }

  public int Count {
	get {
      // The native size is unsigned; the cast gives the int that ICollection requires.
      return (int)size();
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  public System.Collections.Generic.ICollection<OdDbHandle> Keys { 
    get {
      System.Collections.Generic.ICollection<OdDbHandle> keys = new System.Collections.Generic.List<OdDbHandle>();
      // Count is read once and the native iterator is advanced exactly that many times; an empty
      // map creates no iterator. With 3 entries, get_next_key runs three times and
      // destroy_iterator once.
      int count = this.Count;
      if (count > 0) {
        IntPtr iter = this.create_iterator_begin();
        for (int i = 0; i < count; i++) {
          keys.Add(this.get_next_key(iter));
        }
        // Releases the iterator from create_iterator_begin once the last key has been read.
        this.destroy_iterator(iter);
      }
      return keys;
    }
  }

  public System.Collections.Generic.ICollection<OdTvBlockId> Values {
    get {
      System.Collections.Generic.ICollection<OdTvBlockId> vals = new System.Collections.Generic.List<OdTvBlockId>();
      // Uses the enumerator, which copies Keys first and then calls getitem once per key, so this
      // costs one native walk plus one lookup per entry.
      foreach (KeyValuePair<OdDbHandle, OdTvBlockId> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(KeyValuePair<OdDbHandle, OdTvBlockId> item) {
    Add(item.Key, item.Value);
  }

  public bool Remove(KeyValuePair<OdDbHandle, OdTvBlockId> item) {
    // Removes only when the stored value equals item.Value, because Contains compares the two with
    // ==.
    if (Contains(item))
      return Remove(item.Key);
    else
      return false;
  }

  public bool Contains(KeyValuePair<OdDbHandle, OdTvBlockId> item) {
    if (this[item.Key] == item.Value) 
	  return true;
	else 
	  return false;
  }

  public void CopyTo(KeyValuePair<OdDbHandle, OdTvBlockId>[] array) {
    CopyTo(array, 0);
  }

  public void CopyTo(KeyValuePair<OdDbHandle, OdTvBlockId>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // Checks room before writing anything: with Count 3, arrayIndex 2 and an array of length 4,
    // 2+3 exceeds 4 and the call throws.
    if (arrayIndex+this.Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    // Keys are copied into a list and each value is fetched by key, so pairs land at arrayIndex,
    // arrayIndex+1 and so on, in native iteration order.
    System.Collections.Generic.IList<OdDbHandle> keyList = new System.Collections.Generic.List<OdDbHandle>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      OdDbHandle currentKey = keyList[i];
      array.SetValue(new KeyValuePair<OdDbHandle, OdTvBlockId>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  System.Collections.Generic.IEnumerator<KeyValuePair<OdDbHandle, OdTvBlockId>> System.Collections.Generic.IEnumerable<KeyValuePair<OdDbHandle, OdTvBlockId>>.GetEnumerator() {
    return new prcPOAndPartDefTvBlockMapEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new prcPOAndPartDefTvBlockMapEnumerator(this);
  }

  public prcPOAndPartDefTvBlockMapEnumerator GetEnumerator() {
    return new prcPOAndPartDefTvBlockMapEnumerator(this);
  }

  /// <summary>
  /// Walks a key snapshot taken at construction and reads each value live through the indexer as
  /// MoveNext reaches it.
  /// </summary>
  public class prcPOAndPartDefTvBlockMapEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<KeyValuePair<OdDbHandle, OdTvBlockId>>, IDisposable {private prcPOAndPartDefTvBlockMap collectionRef;
    private System.Collections.Generic.IList<OdDbHandle> keyCollection;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// The Count seen at construction; MoveNext and Reset compare the live Count against it, so a
    /// change that keeps the size, such as overwriting a value, is not detected.
    /// </summary>
    private int currentSize;

    public prcPOAndPartDefTvBlockMapEnumerator(prcPOAndPartDefTvBlockMap collection) {
      collectionRef = collection;
      keyCollection = new System.Collections.Generic.List<OdDbHandle>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public KeyValuePair<OdDbHandle, OdTvBlockId> Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<OdDbHandle, OdTvBlockId>)currentObject;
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
      // Moves only while the next index stays below the live Count and that Count still equals
      // currentSize. With 3 entries, successive calls set currentIndex to 0, 1 and 2, and the
      // fourth call returns false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
		currentIndex++;
		OdDbHandle currentKey = keyCollection[currentIndex];
        currentObject = new KeyValuePair<OdDbHandle, OdTvBlockId>(currentKey, collectionRef[currentKey]);
      } 
      else {
        // With currentObject null, Current throws after a failed move.
        currentObject = null;
		}
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The position is rewound before the size check, so it is already back at the start when the
      // exception is thrown.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
	  }
    }

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public prcPOAndPartDefTvBlockMap() : this(Prc2Visualize_GlobalsPINVOKE.new_prcPOAndPartDefTvBlockMap__SWIG_0(), true) {
    // An exception left pending by the native constructor is rethrown before the wrapper reaches
    // the caller.
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public prcPOAndPartDefTvBlockMap(prcPOAndPartDefTvBlockMap other) : this(Prc2Visualize_GlobalsPINVOKE.new_prcPOAndPartDefTvBlockMap__SWIG_1(prcPOAndPartDefTvBlockMap.getCPtr(other)), true) {
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = Prc2Visualize_GlobalsPINVOKE.prcPOAndPartDefTvBlockMap_size(swigCPtr);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool empty() {
    bool ret = Prc2Visualize_GlobalsPINVOKE.prcPOAndPartDefTvBlockMap_empty(swigCPtr);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    Prc2Visualize_GlobalsPINVOKE.prcPOAndPartDefTvBlockMap_Clear(swigCPtr);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private OdTvBlockId getitem(OdDbHandle key) {
    // The result wrapper is built with false as its second argument, the position this class uses
    // for its own ownership flag.
    OdTvBlockId ret = new OdTvBlockId(Prc2Visualize_GlobalsPINVOKE.prcPOAndPartDefTvBlockMap_getitem(swigCPtr, OdDbHandle.getCPtr(key)), false);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(OdDbHandle key, OdTvBlockId x) {
    Prc2Visualize_GlobalsPINVOKE.prcPOAndPartDefTvBlockMap_setitem(swigCPtr, OdDbHandle.getCPtr(key), OdTvBlockId.getCPtr(x));
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(OdDbHandle key) {
    bool ret = Prc2Visualize_GlobalsPINVOKE.prcPOAndPartDefTvBlockMap_ContainsKey(swigCPtr, OdDbHandle.getCPtr(key));
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(OdDbHandle key, OdTvBlockId value) {
    Prc2Visualize_GlobalsPINVOKE.prcPOAndPartDefTvBlockMap_Add(swigCPtr, OdDbHandle.getCPtr(key), OdTvBlockId.getCPtr(value));
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(OdDbHandle key) {
    bool ret = Prc2Visualize_GlobalsPINVOKE.prcPOAndPartDefTvBlockMap_Remove(swigCPtr, OdDbHandle.getCPtr(key));
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private IntPtr create_iterator_begin() {
    IntPtr ret = Prc2Visualize_GlobalsPINVOKE.prcPOAndPartDefTvBlockMap_create_iterator_begin(swigCPtr);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private OdDbHandle get_next_key(IntPtr swigiterator) {
    // Each call advances the native iterator by one; Keys calls it only Count times, so it is
    // never asked for a key past the end.
    OdDbHandle ret = new OdDbHandle(Prc2Visualize_GlobalsPINVOKE.prcPOAndPartDefTvBlockMap_get_next_key(swigCPtr, swigiterator), false);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    Prc2Visualize_GlobalsPINVOKE.prcPOAndPartDefTvBlockMap_destroy_iterator(swigCPtr, swigiterator);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
