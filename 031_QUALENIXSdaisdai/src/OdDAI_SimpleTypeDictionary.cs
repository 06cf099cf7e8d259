/*
 * Exposes a native map from string-handle keys to OdDAI_SimpleType values as a .NET IDictionary,
 * forwarding every read and write through sdai_GlobalsPINVOKE to the native object in swigCPtr.
 * Single-key operations go straight to native getitem, setitem, ContainsKey, Add and Remove. Keys,
 * Values, CopyTo and enumeration first collect the keys by walking a native iterator, then fetch
 * each value by key. Disposal deletes the native map only when this wrapper owns it, and the
 * nested enumerator detects changes only by comparing Count with the value it recorded at
 * creation.
 */
namespace QUALENIX.Sdai.sdai {
public class OdDAI_SimpleTypeDictionary : global::System.IDisposable, global::System.Collections.Generic.IDictionary<SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t, OdDAI_SimpleType>, global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t, OdDAI_SimpleType>>, global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t, OdDAI_SimpleType>>, global::System.Collections.IEnumerable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native map; Dispose clears it before deleting, so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer; pass cMemoryOwn true only when this object should delete the
  /// native map on Dispose or finalization.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_SimpleTypeDictionary(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so a null object can be passed on to native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_SimpleTypeDictionary obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: it cleans up with disposing false when Dispose was never called.
  /// </summary>
  ~OdDAI_SimpleTypeDictionary() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The finalizer is suppressed because native cleanup has already run.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance keeps Dispose and the finalizer from deleting the same native map
    // twice; once the handle is zero, later calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_SimpleTypeDictionary(swigCPtr);
        }
        // Zeroing the handle marks the wrapper as disposed even when it never owned the native
        // map.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The getter and setter forward to the native getitem and setitem.
  /// </summary>
  public OdDAI_SimpleType this[SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// Makes two native calls, ContainsKey and then the indexer; a missing key gives null and false
  /// without calling getitem.
  /// </summary>
  public bool TryGetValue(SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t key, out OdDAI_SimpleType value) {
    if (this.ContainsKey(key)) {
      value = this[key];
      return true;
    }
    value = null;
    return false;
  }

  /// <summary>
  /// Native size() is unsigned and is cast to int here.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  /// <summary>
  /// The map is writable: Add, Remove, Clear and the indexer setter all change the native map.
  /// </summary>
  public bool IsReadOnly {
    get {
      return false;
    }
  }

  /// <summary>
  /// Builds a new List on each call by advancing a native iterator Count times, so the result is a
  /// snapshot that does not follow later changes to the map.
  /// </summary>
  public global::System.Collections.Generic.ICollection<SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t> Keys {
    get {
      global::System.Collections.Generic.ICollection<SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t> keys = new global::System.Collections.Generic.List<SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t>();
      int size = this.Count;
      // With zero entries no native iterator is created, so there is none to destroy.
      if (size > 0) {
        global::System.IntPtr iter = this.create_iterator_begin();
        for (int i = 0; i < size; i++)
          keys.Add(this.get_next_key(iter));
        // Each iterator from create_iterator_begin is released here after exactly Count keys have
        // been read.
        this.destroy_iterator(iter);
      }
      return keys;
    }
  }

  /// <summary>
  /// Goes through the enumerator, which snapshots Keys and then looks up each value by key; n
  /// entries cost one iterator walk plus n getitem calls.
  /// </summary>
  public global::System.Collections.Generic.ICollection<OdDAI_SimpleType> Values {
    get {
      global::System.Collections.Generic.ICollection<OdDAI_SimpleType> vals = new global::System.Collections.Generic.List<OdDAI_SimpleType>();
      foreach (global::System.Collections.Generic.KeyValuePair<SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t, OdDAI_SimpleType> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(global::System.Collections.Generic.KeyValuePair<SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t, OdDAI_SimpleType> item) {
    Add(item.Key, item.Value);
  }

  public bool Remove(global::System.Collections.Generic.KeyValuePair<SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t, OdDAI_SimpleType> item) {
    // Removes the key only when its stored value matches item.Value according to Contains;
    // otherwise it returns false and leaves the map unchanged.
    if (Contains(item)) return Remove(item.Key);
    else return false;
  }

  public bool Contains(global::System.Collections.Generic.KeyValuePair<SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t, OdDAI_SimpleType> item) {
    // Reads the value under item.Key through the indexer and compares it with item.Value using the
    // == operator.
    if (this[item.Key] == item.Value) return true;
    else return false;
  }

  public void CopyTo(global::System.Collections.Generic.KeyValuePair<SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t, OdDAI_SimpleType>[] array) {
    CopyTo(array, 0);
  }

  public void CopyTo(global::System.Collections.Generic.KeyValuePair<SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t, OdDAI_SimpleType>[] array, int arrayIndex) {
    if (array == null)
      throw new global::System.ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new global::System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new global::System.ArgumentException("Multi dimensional array.", "array");
    // Example: with array.Length 5, arrayIndex 3 and Count 3, 3+3=6 exceeds 5 and this throws;
    // with Count 2, 5 does not exceed 5 and pairs are written at indices 3 and 4.
    if (arrayIndex+this.Count > array.Length)
      throw new global::System.ArgumentException("Number of elements to copy is too large.");

    // Keys are snapshotted first, and each value is fetched by its key as the pair is written.
    global::System.Collections.Generic.IList<SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t> keyList = new global::System.Collections.Generic.List<SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t currentKey = keyList[i];
      array.SetValue(new global::System.Collections.Generic.KeyValuePair<SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t, OdDAI_SimpleType>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t, OdDAI_SimpleType>> global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t, OdDAI_SimpleType>>.GetEnumerator() {
    return new OdDAI_SimpleTypeDictionaryEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new OdDAI_SimpleTypeDictionaryEnumerator(this);
  }

  /// <summary>
  /// Each call returns a new enumerator with its own key snapshot.
  /// </summary>
  public OdDAI_SimpleTypeDictionaryEnumerator GetEnumerator() {
    return new OdDAI_SimpleTypeDictionaryEnumerator(this);
  }

  /// <summary>
  /// Creates a new, empty native map that this wrapper owns.
  /// </summary>
  public OdDAI_SimpleTypeDictionary() : this(sdai_GlobalsPINVOKE.new_OdDAI_SimpleTypeDictionary__SWIG_0(), true) {
  if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owned native map from other's handle; a null other is passed as a zero handle.
  /// </summary>
  public OdDAI_SimpleTypeDictionary(OdDAI_SimpleTypeDictionary other) : this(sdai_GlobalsPINVOKE.new_OdDAI_SimpleTypeDictionary__SWIG_1(OdDAI_SimpleTypeDictionary.getCPtr(other)), true) {
  if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = sdai_GlobalsPINVOKE.OdDAI_SimpleTypeDictionary_size(swigCPtr);
    // A failure raised in native code is held as a pending exception and rethrown here once the
    // call returns; the same check follows every native call in this class.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool empty() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_SimpleTypeDictionary_empty(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    sdai_GlobalsPINVOKE.OdDAI_SimpleTypeDictionary_Clear(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private OdDAI_SimpleType getitem(SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t key) {
    // The native result is wrapped through Helpers.GetRXObject before it is returned.
    OdDAI_SimpleType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_SimpleType>(sdai_GlobalsPINVOKE.OdDAI_SimpleTypeDictionary_getitem(swigCPtr, SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t.getCPtr(key)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t key, OdDAI_SimpleType x) {
    sdai_GlobalsPINVOKE.OdDAI_SimpleTypeDictionary_setitem(swigCPtr, SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t.getCPtr(key), OdDAI_SimpleType.getCPtr(x));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t key) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_SimpleTypeDictionary_ContainsKey(swigCPtr, SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t.getCPtr(key));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t key, OdDAI_SimpleType value) {
    sdai_GlobalsPINVOKE.OdDAI_SimpleTypeDictionary_Add(swigCPtr, SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t.getCPtr(key), OdDAI_SimpleType.getCPtr(value));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t key) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_SimpleTypeDictionary_Remove(swigCPtr, SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t.getCPtr(key));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private global::System.IntPtr create_iterator_begin() {
    // Returns a raw native iterator at the first entry; the caller must release it with
    // destroy_iterator.
    global::System.IntPtr ret = sdai_GlobalsPINVOKE.OdDAI_SimpleTypeDictionary_create_iterator_begin(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t get_next_key(global::System.IntPtr swigiterator) {
    // Key wrappers are created with their ownership flag false, so they do not claim the native
    // strings.
    SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t ret = new SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t(sdai_GlobalsPINVOKE.OdDAI_SimpleTypeDictionary_get_next_key(swigCPtr, swigiterator), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void destroy_iterator(global::System.IntPtr swigiterator) {
    sdai_GlobalsPINVOKE.OdDAI_SimpleTypeDictionary_destroy_iterator(swigCPtr, swigiterator);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Steps through a key list copied at construction and reads each value from the dictionary when
  /// MoveNext reaches its key.
  /// </summary>
  public class OdDAI_SimpleTypeDictionaryEnumerator : global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t, OdDAI_SimpleType>>, global::System.IDisposable
  {
    private OdDAI_SimpleTypeDictionary collectionRef;
    private global::System.Collections.Generic.IList<SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t> keyCollection;
    private int currentIndex;
    /// <summary>
    /// Holds the boxed pair from the last successful MoveNext; it is null before the first move and
    /// after a failed one.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count recorded at construction; MoveNext and Reset compare against it to detect changes.
    /// </summary>
    private int currentSize;

    public OdDAI_SimpleTypeDictionaryEnumerator (OdDAI_SimpleTypeDictionary collection) {
      collectionRef = collection;
      keyCollection = new global::System.Collections.Generic.List<SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public global::System.Collections.Generic.KeyValuePair<SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t, OdDAI_SimpleType> Current {
      get {
        // Throws before the first MoveNext and, through the null check on currentObject, after any
        // MoveNext that returned false.
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new global::System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new global::System.InvalidOperationException("Collection modified.");
        return (global::System.Collections.Generic.KeyValuePair<SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t, OdDAI_SimpleType>)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Advances only while entries remain and Count still equals currentSize; with a snapshot of
      // 3 keys, an Add that makes Count 4 makes the next MoveNext return false. A change that
      // leaves Count the same is not detected here.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t currentKey = keyCollection[currentIndex];
        // The value comes from the live dictionary, not from the snapshot.
        currentObject = new global::System.Collections.Generic.KeyValuePair<SWIGTYPE_p_std__basic_stringT_char_std__char_traitsT_char_t_std__allocatorT_char_t_t, OdDAI_SimpleType>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      // The position is reset before the check, so even when Reset throws, the enumerator is back
      // before the first element.
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new global::System.InvalidOperationException("Collection modified.");
      }
    }
    public void Dispose() {
        // Releases nothing native; it only returns the enumerator to its starting position.
        currentIndex = -1;
        currentObject = null;
    }
  }

}

}
