/*
 * Wraps a native map from OdDbStub keys to string names behind the .NET IDictionary interface,
 * holding only a HandleRef to the unmanaged map and forwarding each operation to a static function
 * on Prc2Visualize_GlobalsPINVOKE. After every native call the wrapper checks
 * SWIGPendingException.Pending and throws what Retrieve returns, so a native failure surfaces as a
 * managed exception at the call site. Keys are read by walking a native iterator exactly Count
 * times. Values, CopyTo and the nested enumerator all start from that key list and then fetch each
 * value through the indexer, so enumeration works on a snapshot of keys taken when it begins.
 */
namespace QUALENIX.CommonApplications.Prc2Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvStubToNamesMap : IDisposable, System.Collections.Generic.IDictionary<QUALENIX.Kernel.TD_RootIntegrated.OdDbStub, string> {
  /// <summary>
  /// Handle to the unmanaged map; Dispose replaces it with a zero handle, which is what makes a
  /// second Dispose do nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native map on disposal; it is cleared before the delete
  /// call so the delete can run at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether disposal deletes it. The public
  /// constructors further down pass true because they create the native map themselves.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvStubToNamesMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle used when passing this map to native calls; a null map yields a zero handle
  /// instead of throwing, so the copy constructor passes a zero handle when other is null.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvStubToNamesMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called; Dispose(bool) does not look at its flag, so an owned
  /// native map is still deleted from here.
  /// </summary>
  ~OdTvStubToNamesMap() {
    Dispose(false);
  }

  /// <summary>
  /// Releases the native map now and suppresses finalization, since the finalizer would find a zero
  /// handle and do nothing.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
  // Locking the wrapper keeps an explicit Dispose on one thread and a second Dispose on another
  // from both deleting the native map.
  lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Prc2Visualize_GlobalsPINVOKE.delete_OdTvStubToNamesMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Both directions go straight to the private native getitem and setitem; what a read of an
  /// absent key does is decided natively, so TryGetValue is the way to probe.
  /// </summary>
  public string this[QUALENIX.Kernel.TD_RootIntegrated.OdDbStub key] {
    get {
      return getitem(key);
    }
    set {
    setitem(key, value);
  }
}

  /// <summary>
  /// Makes two native calls, ContainsKey and then getitem, so getitem is reached only for a present
  /// key; on a miss value is null and the result is false.
  /// </summary>
  public bool TryGetValue(QUALENIX.Kernel.TD_RootIntegrated.OdDbStub key, out string value)
  {
    if (ContainsKey(key))
    {
      value = this[key];
      return true;
    }
    value = null;
    return false;
  }

  /// <summary>
  /// Casts the unsigned native size without a check, so a size above int.MaxValue would come out
  /// negative.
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
  /// Builds a new managed list on every call: opens a native iterator, calls get_next_key Count
  /// times, then destroys the iterator. For an empty map no iterator is created at all. The list is
  /// a copy, so later changes to the map do not show in it.
  /// </summary>
  public System.Collections.Generic.ICollection<QUALENIX.Kernel.TD_RootIntegrated.OdDbStub> Keys {
    get {
      System.Collections.Generic.ICollection<QUALENIX.Kernel.TD_RootIntegrated.OdDbStub> keys = new System.Collections.Generic.List<QUALENIX.Kernel.TD_RootIntegrated.OdDbStub>();
      int size = this.Count;
      if (size > 0) {
        IntPtr iter = this.create_iterator_begin();
        for (int i = 0; i < size; i++) {
          keys.Add(this.get_next_key(iter));
        }
        this.destroy_iterator(iter);
      }
      return keys;
    }
  }

  /// <summary>
  /// Enumerates this map, which costs one full Keys walk in the enumerator constructor plus one
  /// native lookup per value.
  /// </summary>
  public System.Collections.Generic.ICollection<string> Values {
    get {
      System.Collections.Generic.ICollection<string> vals = new System.Collections.Generic.List<string>();
      foreach(System.Collections.Generic.KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdDbStub, string> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(System.Collections.Generic.KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdDbStub, string> item) {
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// Removes the entry only when the stored value matches item.Value; a key whose value differs is
  /// left in place and false is returned.
  /// </summary>
  public bool Remove(System.Collections.Generic.KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdDbStub, string> item) {
    if (Contains(item))
      return Remove(item.Key);
    else
      return false;
  }

  /// <summary>
  /// Looks the value up through the indexer and compares with string ==, which compares contents,
  /// so equal strings match even when they are different objects.
  /// </summary>
  public bool Contains(System.Collections.Generic.KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdDbStub, string> item) {
    if (this[item.Key] == item.Value)
      return true;
    else
      return false;
  }

  public void CopyTo(System.Collections.Generic.KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdDbStub, string>[] array)
  {
    CopyTo(array, 0);
  }

  /// <summary>
  /// Every argument check throws before anything is written. Example: with Count 3 and arrayIndex 2
  /// the array needs length 5 or more, and the pairs land in slots 2, 3 and 4.
  /// </summary>
  public void CopyTo(System.Collections.Generic.KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdDbStub, string>[] array, int arrayIndex)
  {
    if (array == null)
      throw new System.ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new System.ArgumentException("Multi dimensional array.", "array");
    if (arrayIndex+this.Count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");

    // Takes a key snapshot first, then issues one native lookup per key for the value.
    System.Collections.Generic.IList<QUALENIX.Kernel.TD_RootIntegrated.OdDbStub> keyList = new System.Collections.Generic.List<QUALENIX.Kernel.TD_RootIntegrated.OdDbStub>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      QUALENIX.Kernel.TD_RootIntegrated.OdDbStub currentKey = keyList[i];
      array.SetValue(new System.Collections.Generic.KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdDbStub, string>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  /// <summary>
  /// Both interface forms and the public GetEnumerator below create a fresh enumerator, and each
  /// one snapshots the keys when it is created.
  /// </summary>
  System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdDbStub, string>> System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdDbStub, string>>.GetEnumerator()
  {
    return new OdTvStubToNamesMapEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
  {
    return new OdTvStubToNamesMapEnumerator(this);
  }

  public OdTvStubToNamesMapEnumerator GetEnumerator() {
    return new OdTvStubToNamesMapEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public class OdTvStubToNamesMapEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdDbStub, string>>
  {
    private OdTvStubToNamesMap collectionRef;
    /// <summary>
    /// Key snapshot taken once in the constructor; MoveNext indexes into it rather than walking a
    /// native iterator.
    /// </summary>
    private System.Collections.Generic.IList<QUALENIX.Kernel.TD_RootIntegrated.OdDbStub> keyCollection;
    /// <summary>
    /// -1 before the first MoveNext and after Reset or Dispose; Current rejects that state.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Boxed pair at the current position, or null once MoveNext has returned false; Current then
    /// throws instead of returning a stale pair.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count seen at construction; a later change in size stops MoveNext and makes Reset throw.
    /// </summary>
    private int currentSize;

    public OdTvStubToNamesMapEnumerator(OdTvStubToNamesMap collection) {
      collectionRef = collection;
      // Taking the snapshot here means one full native key walk per enumeration, even if the
      // caller stops after the first element.
      keyCollection = new System.Collections.Generic.List<QUALENIX.Kernel.TD_RootIntegrated.OdDbStub>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public System.Collections.Generic.KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdDbStub, string> Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (System.Collections.Generic.KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdDbStub, string>)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Re-reads the native Count on every step and refuses to advance when it differs from the
    /// starting size. Example: started with 3 entries, after one Add the Count is 4, so moveOkay is
    /// false, currentObject becomes null and the loop ends.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        QUALENIX.Kernel.TD_RootIntegrated.OdDbStub currentKey = keyCollection[currentIndex];
        // The value is fetched at this step rather than at construction, so it reflects the map as
        // it is now.
        currentObject = new System.Collections.Generic.KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdDbStub, string>(currentKey, collectionRef[currentKey]);
      }
      else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Rewinds to before the first element but keeps the original key snapshot and size; the size
    /// check comes after the rewind, so the position is reset even when it throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize)
        throw new System.InvalidOperationException("Collection modified.");
    }

    /// <summary>
    /// Only clears the position; there is no native iterator to release, because Keys already
    /// destroyed the one it used.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  /// <summary>
  /// Creates a new native map that this wrapper owns, then throws any exception left pending by
  /// that native call.
  /// </summary>
  public OdTvStubToNamesMap() : this(Prc2Visualize_GlobalsPINVOKE.new_OdTvStubToNamesMap__SWIG_0(), true) {
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This wrapper owns the pointer returned by the native call, independently of the ownership held
  /// by other.
  /// </summary>
  public OdTvStubToNamesMap(OdTvStubToNamesMap other) : this(Prc2Visualize_GlobalsPINVOKE.new_OdTvStubToNamesMap__SWIG_1(OdTvStubToNamesMap.getCPtr(other)), true) {
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = Prc2Visualize_GlobalsPINVOKE.OdTvStubToNamesMap_size(swigCPtr);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side directly instead of comparing Count with zero.
  /// </summary>
  public bool empty() {
    bool ret = Prc2Visualize_GlobalsPINVOKE.OdTvStubToNamesMap_empty(swigCPtr);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    Prc2Visualize_GlobalsPINVOKE.OdTvStubToNamesMap_Clear(swigCPtr);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The key is passed as the raw pointer from OdDbStub.getCPtr, so the lookup uses the native
  /// object the stub wraps, not the managed wrapper instance.
  /// </summary>
  private string getitem(QUALENIX.Kernel.TD_RootIntegrated.OdDbStub key) {
    string ret = Prc2Visualize_GlobalsPINVOKE.OdTvStubToNamesMap_getitem(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(key).Handle);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(QUALENIX.Kernel.TD_RootIntegrated.OdDbStub key, string x) {
    Prc2Visualize_GlobalsPINVOKE.OdTvStubToNamesMap_setitem(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(key).Handle, x);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(QUALENIX.Kernel.TD_RootIntegrated.OdDbStub key) {
    bool ret = Prc2Visualize_GlobalsPINVOKE.OdTvStubToNamesMap_ContainsKey(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(key).Handle);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This goes through the native Add rather than the setitem used by the indexer; how a duplicate
  /// key is treated is decided by that native call.
  /// </summary>
  public void Add(QUALENIX.Kernel.TD_RootIntegrated.OdDbStub key, string value) {
    Prc2Visualize_GlobalsPINVOKE.OdTvStubToNamesMap_Add(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(key).Handle, value);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(QUALENIX.Kernel.TD_RootIntegrated.OdDbStub key) {
    bool ret = Prc2Visualize_GlobalsPINVOKE.OdTvStubToNamesMap_Remove(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(key).Handle);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned iterator must be passed to destroy_iterator after use; Keys is the only caller
  /// and always pairs the two.
  /// </summary>
  private IntPtr create_iterator_begin() {
    IntPtr ret = Prc2Visualize_GlobalsPINVOKE.OdTvStubToNamesMap_create_iterator_begin(swigCPtr);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer from the native side comes back as null rather than as a wrapper around a zero
  /// pointer.
  /// </summary>
  private QUALENIX.Kernel.TD_RootIntegrated.OdDbStub get_next_key(IntPtr swigiterator) {
    IntPtr cPtr = Prc2Visualize_GlobalsPINVOKE.OdTvStubToNamesMap_get_next_key(swigCPtr, swigiterator);
    QUALENIX.Kernel.TD_RootIntegrated.OdDbStub ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdDbStub(cPtr, false);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    Prc2Visualize_GlobalsPINVOKE.OdTvStubToNamesMap_destroy_iterator(swigCPtr, swigiterator);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
