/*
 * Presents a native map from OdGUID keys to OdNwPointCloudData values as a managed IDictionary.
 * Lookups, inserts, removals, clearing and counting each call a native entry point, followed by a
 * pending-exception check. Keys are read by creating a native iterator, taking exactly Count keys
 * from it and destroying it. Values, CopyTo and the nested enumerator start from that key list and
 * then fetch each value through the indexer, one native lookup per key. Native lifetime follows
 * the same rule as the other wrappers: only an owning instance deletes the map on Dispose.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
namespace QUALENIX.Exchange.NwRecapImport {
 public class OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType : IDisposable, IDictionary<QUALENIX.Kernel.TD_RootIntegrated.OdGUID, QUALENIX.BimNv.TNW_Db.OdNwPointCloudData>, IEnumerable<KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdGUID, QUALENIX.BimNv.TNW_Db.OdNwPointCloudData>> {
  /// <summary>
  /// Native address of the map, zeroed after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True for maps this wrapper created and must delete; false for borrowed pointers.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Clearing the flag before deleting means a repeated Dispose never deletes the map twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NwRecapImport_GlobalsPINVOKE.delete_OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Both accessors forward to the private native getitem and setitem; what happens for a missing
  /// key is decided natively.
  /// </summary>
  public QUALENIX.BimNv.TNW_Db.OdNwPointCloudData this[QUALENIX.Kernel.TD_RootIntegrated.OdGUID key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  public bool TryGetValue(QUALENIX.Kernel.TD_RootIntegrated.OdGUID key, out QUALENIX.BimNv.TNW_Db.OdNwPointCloudData value) {
    // Costs two native lookups, a key check and then the fetch; on a miss value is set to null and
    // false is returned.
    if (ContainsKey(key)) {
      value = this[key];
      return true;
    }
    value = null;
    return false;
  }

  public int Count {
    get {
      // The native unsigned size is cast to int, unchecked by default, so sizes above int.MaxValue
      // would come out negative.
      return (int)size();
    }
  }

  public bool IsReadOnly {
    get {
      // Always false: Add, Remove, Clear and the indexer setter all change the native map.
      return false;
    }
  }

  public ICollection<QUALENIX.Kernel.TD_RootIntegrated.OdGUID> Keys {
    get {
      ICollection<QUALENIX.Kernel.TD_RootIntegrated.OdGUID> keys = new List<QUALENIX.Kernel.TD_RootIntegrated.OdGUID>();
      // The count is read first, and the loop takes exactly that many keys without comparing the
      // iterator to an end. An empty map creates no iterator at all.
      int size = Count;
      if (size > 0) {
        IntPtr iter = create_iterator_begin();
        for (int i = 0; i < size; i++) {
          keys.Add(get_next_key(iter));
        }
        destroy_iterator(iter);
      }
      return keys;
    }
  }

  public ICollection<QUALENIX.BimNv.TNW_Db.OdNwPointCloudData> Values {
    get {
      ICollection<QUALENIX.BimNv.TNW_Db.OdNwPointCloudData> vals = new List<QUALENIX.BimNv.TNW_Db.OdNwPointCloudData>();
      // Runs the nested enumerator, which builds its own key list and then looks up each value;
      // for 3 entries that is one key walk plus 3 native lookups.
      foreach (KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdGUID, QUALENIX.BimNv.TNW_Db.OdNwPointCloudData> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdGUID, QUALENIX.BimNv.TNW_Db.OdNwPointCloudData> item) {
    // Forwards to the native Add; what happens with a duplicate key is decided natively.
    Add(item.Key, item.Value);
  }

  public bool Remove(KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdGUID, QUALENIX.BimNv.TNW_Db.OdNwPointCloudData> item) {
    // Removes only when the stored value matches item.Value under Contains; otherwise the map is
    // left unchanged and false is returned.
    if (Contains(item)) {
      return Remove(item.Key);
    } else {
      return false;
    }
  }

  public bool Contains(KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdGUID, QUALENIX.BimNv.TNW_Db.OdNwPointCloudData> item) {
    // Reads the value through the indexer and compares it with the == operator of
    // OdNwPointCloudData.
    if (this[item.Key] == item.Value) {
      return true;
    } else {
      return false;
    }
  }

  public void CopyTo(KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdGUID, QUALENIX.BimNv.TNW_Db.OdNwPointCloudData>[] array) {
    CopyTo(array, 0);
  }

  /// <summary>
  /// Example: with Count 3 and an array of length 5, arrayIndex 3 throws because 3+3&gt;5, while
  /// arrayIndex 2 fills slots 2, 3 and 4.
  /// </summary>
  public void CopyTo(KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdGUID, QUALENIX.BimNv.TNW_Db.OdNwPointCloudData>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    if (arrayIndex+this.Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    // Keys are copied first, so the array follows native iteration order, and each value is then
    // fetched by key.
    IList<QUALENIX.Kernel.TD_RootIntegrated.OdGUID> keyList = new List<QUALENIX.Kernel.TD_RootIntegrated.OdGUID>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      QUALENIX.Kernel.TD_RootIntegrated.OdGUID k = keyList[i];
      array.SetValue(new KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdGUID, QUALENIX.BimNv.TNW_Db.OdNwPointCloudData>(k, this[k]), arrayIndex+i);
    }
  }

  IEnumerator<KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdGUID, QUALENIX.BimNv.TNW_Db.OdNwPointCloudData>> global::System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdGUID,QUALENIX.BimNv.TNW_Db.OdNwPointCloudData>>.GetEnumerator() {
    return new OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapTypeEnumerator(this);
  }

  IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapTypeEnumerator(this);
  }

  public OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapTypeEnumerator GetEnumerator() {
    return new OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapTypeEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public class OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapTypeEnumerator : global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdGUID, QUALENIX.BimNv.TNW_Db.OdNwPointCloudData>>, IDisposable {
    private OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType collectionRef;
    /// <summary>
    /// Key list copied once when the enumerator is created; values are fetched lazily as MoveNext
    /// advances.
    /// </summary>
    private IList<QUALENIX.Kernel.TD_RootIntegrated.OdGUID> keyCollection;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count at creation time, compared on each move to detect entries added or removed since then.
    /// </summary>
    private int currentSize;

    public OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapTypeEnumerator(OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType collection) {
      collectionRef = collection;
      keyCollection = new List<QUALENIX.Kernel.TD_RootIntegrated.OdGUID>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }


    // IEnumerator and IEnumerator<KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdGUID,QUALENIX.BimNv.TNW_Db.OdNwPointCloudData>> implementation
    public bool MoveNext() {
      int size = collectionRef.Count;
      // Example: with currentSize 2, an Add that raises the count to 3 makes MoveNext return false
      // rather than throw.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        QUALENIX.Kernel.TD_RootIntegrated.OdGUID k = keyCollection[currentIndex];
        currentObject = new KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdGUID, QUALENIX.BimNv.TNW_Db.OdNwPointCloudData>(k, collectionRef[k]);
        return true;
      } else {
        // Because currentIndex stays on the last item after a false return, a later Current throws
        // the Collection modified exception.
        currentObject = null;
        return false;
      }
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The position is rewound before the count is checked, and the key list is not refreshed, so
      // after a size change the enumerator cannot be reused.
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdGUID, QUALENIX.BimNv.TNW_Db.OdNwPointCloudData> Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (KeyValuePair<QUALENIX.Kernel.TD_RootIntegrated.OdGUID, QUALENIX.BimNv.TNW_Db.OdNwPointCloudData>)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Resets only the position; the enumerator holds no native resources of its own.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
  }

  /// <summary>
  /// Creates an empty native map owned by this wrapper.
  /// </summary>
  public OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType() : this(NwRecapImport_GlobalsPINVOKE.new_OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType__SWIG_0(), true) {
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native copy of other and owns it; a null other passes a zero pointer to the native
  /// constructor.
  /// </summary>
  public OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType(OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType other) : this(NwRecapImport_GlobalsPINVOKE.new_OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType__SWIG_1(OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType.getCPtr(other)), true) {
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = NwRecapImport_GlobalsPINVOKE.OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_size(swigCPtr);
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native map directly instead of going through the int conversion in Count.
  /// </summary>
  public bool empty() {
    bool ret = NwRecapImport_GlobalsPINVOKE.OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_empty(swigCPtr);
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    NwRecapImport_GlobalsPINVOKE.OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_Clear(swigCPtr);
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private QUALENIX.BimNv.TNW_Db.OdNwPointCloudData getitem(QUALENIX.Kernel.TD_RootIntegrated.OdGUID key) {
    // Wraps the pointer returned for key's element, passing false as the second constructor
    // argument.
    QUALENIX.BimNv.TNW_Db.OdNwPointCloudData ret = new QUALENIX.BimNv.TNW_Db.OdNwPointCloudData(NwRecapImport_GlobalsPINVOKE.OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_getitem(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGUID.getCPtr(key)), false);
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(QUALENIX.Kernel.TD_RootIntegrated.OdGUID key, QUALENIX.BimNv.TNW_Db.OdNwPointCloudData x) {
    NwRecapImport_GlobalsPINVOKE.OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_setitem(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGUID.getCPtr(key), QUALENIX.BimNv.TNW_Db.OdNwPointCloudData.getCPtr(x));
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(QUALENIX.Kernel.TD_RootIntegrated.OdGUID key) {
    bool ret = NwRecapImport_GlobalsPINVOKE.OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_ContainsKey(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGUID.getCPtr(key));
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(QUALENIX.Kernel.TD_RootIntegrated.OdGUID key, QUALENIX.BimNv.TNW_Db.OdNwPointCloudData value) {
    NwRecapImport_GlobalsPINVOKE.OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_Add(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGUID.getCPtr(key), QUALENIX.BimNv.TNW_Db.OdNwPointCloudData.getCPtr(value));
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(QUALENIX.Kernel.TD_RootIntegrated.OdGUID key) {
    bool ret = NwRecapImport_GlobalsPINVOKE.OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_Remove(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGUID.getCPtr(key));
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private IntPtr create_iterator_begin() {
    // Starts a native walk over the map; each iterator returned here must be passed to
    // destroy_iterator when the walk ends.
    IntPtr ret = NwRecapImport_GlobalsPINVOKE.OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_create_iterator_begin(swigCPtr);
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private QUALENIX.Kernel.TD_RootIntegrated.OdGUID get_next_key(IntPtr swigiterator) {
    // Returns the key at the iterator and advances it; the key wrapper is built with false as its
    // second argument.
    QUALENIX.Kernel.TD_RootIntegrated.OdGUID ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGUID(NwRecapImport_GlobalsPINVOKE.OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_get_next_key(swigCPtr, swigiterator), false);
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    // Releases the native iterator; Keys calls it after taking Count keys.
    NwRecapImport_GlobalsPINVOKE.OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_destroy_iterator(swigCPtr, swigiterator);
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
