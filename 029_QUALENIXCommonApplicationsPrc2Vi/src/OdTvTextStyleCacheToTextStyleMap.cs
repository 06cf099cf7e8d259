/*
 * Exposes a native map from OdTvVisualize2PrcTextStyleCacheData keys to OdTvTextStyleId values as
 * a .NET IDictionary, keeping only a HandleRef to the unmanaged map. Every operation calls a
 * static function on Prc2Visualize_GlobalsPINVOKE and then throws whatever
 * SWIGPendingException.Retrieve returns if its Pending flag was set. Both keys and values are
 * managed wrapper objects: they go in as handles from getCPtr, and every key or value read back is
 * a new wrapper built around the pointer the native side returns. Enumeration, Values and CopyTo
 * all begin with a key list built by one native iterator walk and then look each value up by key.
 */
namespace QUALENIX.CommonApplications.Prc2Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvTextStyleCacheToTextStyleMap : IDisposable, System.Collections.Generic.IDictionary<OdTvVisualize2PrcTextStyleCacheData, QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId> {
  /// <summary>
  /// Handle to the unmanaged map; after disposal it holds a zero handle, and the zero-handle check
  /// turns any further Dispose into a no-op.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when disposal must delete the native map; it is reset before the delete call, so the map
  /// is deleted at most once even if Dispose runs again.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn says whether this wrapper deletes it on
  /// disposal. The parameterless and copy constructors pass true.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvTextStyleCacheToTextStyleMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null map gives a zero handle rather than an exception, which is what the copy constructor
  /// hands to native code when other is null.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvTextStyleCacheToTextStyleMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only if Dispose was skipped; an owned native map is still deleted here, because
  /// Dispose(bool) ignores its argument.
  /// </summary>
  ~OdTvTextStyleCacheToTextStyleMap() {
    Dispose(false);
  }

  /// <summary>
  /// Frees the native map immediately, after which finalization is suppressed because there is
  /// nothing left for it to release.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
  // The lock keeps two concurrent Dispose calls from both seeing a nonzero handle and deleting the
  // same native map.
  lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Prc2Visualize_GlobalsPINVOKE.delete_OdTvTextStyleCacheToTextStyleMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Reads wrap the native result in a new OdTvTextStyleId, so two reads of the same key return
  /// different wrapper objects. Writes pass the value's handle to native setitem.
  /// </summary>
  public QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId this[OdTvVisualize2PrcTextStyleCacheData key] {
    get {
      return getitem(key);
    }
    set {
    setitem(key, value);
  }
}

  /// <summary>
  /// Checks ContainsKey before reading, so the getter runs only for present keys; on a miss value
  /// is null and false is returned.
  /// </summary>
  public bool TryGetValue(OdTvVisualize2PrcTextStyleCacheData key, out QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId value)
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
  /// Unchecked cast of the unsigned native size; a size above int.MaxValue would appear negative.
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
  /// Each call walks a fresh native iterator exactly Count times and then destroys it; when Count
  /// is zero no iterator is opened. Every key in the result is a new wrapper, and the list does not
  /// follow later changes to the map.
  /// </summary>
  public System.Collections.Generic.ICollection<OdTvVisualize2PrcTextStyleCacheData> Keys {
    get {
      System.Collections.Generic.ICollection<OdTvVisualize2PrcTextStyleCacheData> keys = new System.Collections.Generic.List<OdTvVisualize2PrcTextStyleCacheData>();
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
  /// Goes through this map's enumerator, so the cost is one Keys walk plus one native lookup per
  /// entry.
  /// </summary>
  public System.Collections.Generic.ICollection<QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId> Values {
    get {
      System.Collections.Generic.ICollection<QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId> vals = new System.Collections.Generic.List<QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId>();
      foreach(System.Collections.Generic.KeyValuePair<OdTvVisualize2PrcTextStyleCacheData, QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(System.Collections.Generic.KeyValuePair<OdTvVisualize2PrcTextStyleCacheData, QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId> item) {
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// Removes by key only after Contains accepts the pair; otherwise the map is untouched and false
  /// is returned.
  /// </summary>
  public bool Remove(System.Collections.Generic.KeyValuePair<OdTvVisualize2PrcTextStyleCacheData, QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId> item) {
    if (Contains(item))
      return Remove(item.Key);
    else
      return false;
  }

  /// <summary>
  /// Both sides are cast to object, so this compares the looked-up wrapper and item.Value as
  /// references, not by any value equality defined on OdTvTextStyleId.
  /// </summary>
  public bool Contains(System.Collections.Generic.KeyValuePair<OdTvVisualize2PrcTextStyleCacheData, QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId> item) {
    if ((object)this[item.Key] == (object)item.Value)
      return true;
    else
      return false;
  }

  public void CopyTo(System.Collections.Generic.KeyValuePair<OdTvVisualize2PrcTextStyleCacheData, QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId>[] array)
  {
    CopyTo(array, 0);
  }

  /// <summary>
  /// All checks happen before any slot is written. Example: Count 4 with arrayIndex 1 requires
  /// length 5 or more and fills slots 1 through 4.
  /// </summary>
  public void CopyTo(System.Collections.Generic.KeyValuePair<OdTvVisualize2PrcTextStyleCacheData, QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId>[] array, int arrayIndex)
  {
    if (array == null)
      throw new System.ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new System.ArgumentException("Multi dimensional array.", "array");
    if (arrayIndex+this.Count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");

    // Snapshot the keys, then fetch each value by key, one native lookup per entry.
    System.Collections.Generic.IList<OdTvVisualize2PrcTextStyleCacheData> keyList = new System.Collections.Generic.List<OdTvVisualize2PrcTextStyleCacheData>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      OdTvVisualize2PrcTextStyleCacheData currentKey = keyList[i];
      array.SetValue(new System.Collections.Generic.KeyValuePair<OdTvVisualize2PrcTextStyleCacheData, QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  /// <summary>
  /// Every GetEnumerator form creates a new enumerator, so each foreach pays for its own key
  /// snapshot.
  /// </summary>
  System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<OdTvVisualize2PrcTextStyleCacheData, QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId>> System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<OdTvVisualize2PrcTextStyleCacheData, QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId>>.GetEnumerator()
  {
    return new OdTvTextStyleCacheToTextStyleMapEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
  {
    return new OdTvTextStyleCacheToTextStyleMapEnumerator(this);
  }

  public OdTvTextStyleCacheToTextStyleMapEnumerator GetEnumerator() {
    return new OdTvTextStyleCacheToTextStyleMapEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public class OdTvTextStyleCacheToTextStyleMapEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<OdTvVisualize2PrcTextStyleCacheData, QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId>>
  {
    private OdTvTextStyleCacheToTextStyleMap collectionRef;
    /// <summary>
    /// Keys captured once when the enumerator is built; later additions never appear in it.
    /// </summary>
    private System.Collections.Generic.IList<OdTvVisualize2PrcTextStyleCacheData> keyCollection;
    /// <summary>
    /// Starts at -1, meaning no element yet; Reset and Dispose put it back there.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// The pair at the current position, boxed; null after a failed MoveNext, which makes Current
    /// throw.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count recorded at construction and compared against the live Count on each MoveNext and on
    /// Reset.
    /// </summary>
    private int currentSize;

    public OdTvTextStyleCacheToTextStyleMapEnumerator(OdTvTextStyleCacheToTextStyleMap collection) {
      collectionRef = collection;
      // Copies the Keys result into a list so MoveNext can index by position.
      keyCollection = new System.Collections.Generic.List<OdTvVisualize2PrcTextStyleCacheData>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public System.Collections.Generic.KeyValuePair<OdTvVisualize2PrcTextStyleCacheData, QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId> Current {
      get {
        // If MoveNext has returned false, currentObject is null, so Current throws rather than
        // repeating the last pair.
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (System.Collections.Generic.KeyValuePair<OdTvVisualize2PrcTextStyleCacheData, QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId>)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances only while there is a next index and the live Count still equals the starting size.
    /// Example: with 2 entries, the first two calls succeed and the third fails; a Remove between
    /// calls makes the next call fail at once.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        OdTvVisualize2PrcTextStyleCacheData currentKey = keyCollection[currentIndex];
        // The value is looked up now, so a value replaced since the snapshot is read in its new
        // form.
        currentObject = new System.Collections.Generic.KeyValuePair<OdTvVisualize2PrcTextStyleCacheData, QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId>(currentKey, collectionRef[currentKey]);
      }
      else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Goes back to before the first element but keeps the old snapshot; it throws after rewinding
    /// if the size has changed.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize)
        throw new System.InvalidOperationException("Collection modified.");
    }

    /// <summary>
    /// Clears the position only; no native iterator is held by the enumerator.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  /// <summary>
  /// Allocates a new native map owned by this wrapper and throws any exception left pending by the
  /// allocation.
  /// </summary>
  public OdTvTextStyleCacheToTextStyleMap() : this(Prc2Visualize_GlobalsPINVOKE.new_OdTvTextStyleCacheToTextStyleMap__SWIG_0(), true) {
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new wrapper owns the pointer returned for the copy; other keeps its own handle and
  /// ownership.
  /// </summary>
  public OdTvTextStyleCacheToTextStyleMap(OdTvTextStyleCacheToTextStyleMap other) : this(Prc2Visualize_GlobalsPINVOKE.new_OdTvTextStyleCacheToTextStyleMap__SWIG_1(OdTvTextStyleCacheToTextStyleMap.getCPtr(other)), true) {
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = Prc2Visualize_GlobalsPINVOKE.OdTvTextStyleCacheToTextStyleMap_size(swigCPtr);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native emptiness test, separate from Count.
  /// </summary>
  public bool empty() {
    bool ret = Prc2Visualize_GlobalsPINVOKE.OdTvTextStyleCacheToTextStyleMap_empty(swigCPtr);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    Prc2Visualize_GlobalsPINVOKE.OdTvTextStyleCacheToTextStyleMap_Clear(swigCPtr);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Keys are passed as HandleRefs from getCPtr, so the native side receives the key's pointer
  /// rather than the managed object.
  /// </summary>
  private QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId getitem(OdTvVisualize2PrcTextStyleCacheData key) {
    QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId ret = new QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId(Prc2Visualize_GlobalsPINVOKE.OdTvTextStyleCacheToTextStyleMap_getitem(swigCPtr, OdTvVisualize2PrcTextStyleCacheData.getCPtr(key)), false);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes handles for both the key and the value.
  /// </summary>
  private void setitem(OdTvVisualize2PrcTextStyleCacheData key, QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId x) {
    Prc2Visualize_GlobalsPINVOKE.OdTvTextStyleCacheToTextStyleMap_setitem(swigCPtr, OdTvVisualize2PrcTextStyleCacheData.getCPtr(key), QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId.getCPtr(x));
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(OdTvVisualize2PrcTextStyleCacheData key) {
    bool ret = Prc2Visualize_GlobalsPINVOKE.OdTvTextStyleCacheToTextStyleMap_ContainsKey(swigCPtr, OdTvVisualize2PrcTextStyleCacheData.getCPtr(key));
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the native Add rather than the setitem behind the indexer; any difference in how an
  /// existing key is treated comes from the native side.
  /// </summary>
  public void Add(OdTvVisualize2PrcTextStyleCacheData key, QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId value) {
    Prc2Visualize_GlobalsPINVOKE.OdTvTextStyleCacheToTextStyleMap_Add(swigCPtr, OdTvVisualize2PrcTextStyleCacheData.getCPtr(key), QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId.getCPtr(value));
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(OdTvVisualize2PrcTextStyleCacheData key) {
    bool ret = Prc2Visualize_GlobalsPINVOKE.OdTvTextStyleCacheToTextStyleMap_Remove(swigCPtr, OdTvVisualize2PrcTextStyleCacheData.getCPtr(key));
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The iterator returned here must reach destroy_iterator; Keys is the only caller and does both.
  /// </summary>
  private IntPtr create_iterator_begin() {
    IntPtr ret = Prc2Visualize_GlobalsPINVOKE.OdTvTextStyleCacheToTextStyleMap_create_iterator_begin(swigCPtr);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always wraps the returned pointer, with no zero-pointer check, unlike the key reader in the
  /// stub-to-names map.
  /// </summary>
  private OdTvVisualize2PrcTextStyleCacheData get_next_key(IntPtr swigiterator) {
    OdTvVisualize2PrcTextStyleCacheData ret = new OdTvVisualize2PrcTextStyleCacheData(Prc2Visualize_GlobalsPINVOKE.OdTvTextStyleCacheToTextStyleMap_get_next_key(swigCPtr, swigiterator), false);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    Prc2Visualize_GlobalsPINVOKE.OdTvTextStyleCacheToTextStyleMap_destroy_iterator(swigCPtr, swigiterator);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
