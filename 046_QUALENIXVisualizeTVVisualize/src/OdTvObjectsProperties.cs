/*
 * Presents a native map from ulong keys to string-to-string maps as a managed IDictionary. Every
 * read and write is a native call on swigCPtr, followed by a check that rethrows any exception the
 * native side left pending. Keys are read by walking a native iterator Count times. Values, CopyTo
 * and the nested enumerator all build on that key snapshot and then fetch each value by key
 * through the indexer. The enumerator notices changes only by comparing the current Count with the
 * count it recorded at creation.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdTvObjectsProperties : IDisposable, IDictionary<ulong,std_map_OdString_OdString>, IEnumerable<KeyValuePair<ulong, std_map_OdString_OdString>> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvObjectsProperties(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvObjectsProperties obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvObjectsProperties() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvObjectsProperties(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public std_map_OdString_OdString this[ulong key] {
    get {
      // The returned wrapper is built with ownership false around the native pointer.
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// Makes two native calls, ContainsKey and then the indexer; for a missing key it returns false
  /// with value set to null.
  /// </summary>
  public bool TryGetValue(ulong key, out std_map_OdString_OdString value) {
    if (this.ContainsKey(key))
    {
      value = this[key];
      return true;
    }
    value = null;
    return false;
  }

  public int Count {
    get {
      // The native size is unsigned and is cast to int.
      return (int)size();
    }
  }

  public bool IsReadOnly {
      get {
        return false;
      }
  }

  public ICollection<ulong> Keys {
    get {
      // Returns a snapshot list, not a live view; the native iterator is created only when Count
      // is above zero and is destroyed after exactly Count steps.
      ICollection<ulong> keys = new List<ulong>();
      int count = Count;
      if (count > 0)
      {
        IntPtr iter = create_iterator_begin();
        for (int i = 0; i < count; i++)
        {
          keys.Add(get_next_key(iter));
        }
        destroy_iterator(iter);
      }
      return keys;
    }
  }

  public ICollection<std_map_OdString_OdString> Values {
    get {
      ICollection<std_map_OdString_OdString> vals = new List<std_map_OdString_OdString>();
      // Goes through the enumerator, so each value is fetched again by key.
      foreach (KeyValuePair<ulong, std_map_OdString_OdString> pair in this)
      {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(KeyValuePair<ulong, std_map_OdString_OdString> item) {
    Add(item.Key, item.Value);
  }

  public bool Remove(KeyValuePair<ulong, std_map_OdString_OdString> item) {
    // The entry is deleted only when the stored value matches item.Value according to Contains.
    if (Contains(item))
      return Remove(item.Key);
    else
      return false;
  }

  public bool Contains(KeyValuePair<ulong, std_map_OdString_OdString> item) {
    if (this[item.Key] == item.Value)
      return true;
    else
      return false;
  }

  public void CopyTo(KeyValuePair<ulong, std_map_OdString_OdString>[] array)
  {
    CopyTo(array, 0);
  }

  public void CopyTo(KeyValuePair<ulong, std_map_OdString_OdString>[] array, int arrayIndex)
  {
    // Checks run in order; for example Count 3, arrayIndex 2 and Length 4 give 5 > 4, so the call
    // throws before anything is copied.
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    if (arrayIndex + this.Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    // Keys are snapshotted first, then each value is read by key into consecutive slots starting
    // at arrayIndex.
    IList<ulong> keyList = new List<ulong>(this.Keys);
    for (int i = 0; i < keyList.Count; i++)
    {
      ulong currentKey = keyList[i];
      array.SetValue(new KeyValuePair<ulong, std_map_OdString_OdString>(currentKey, this[currentKey]), arrayIndex + i);
    }
  }

  IEnumerator<KeyValuePair<ulong, std_map_OdString_OdString>> IEnumerable<KeyValuePair<ulong, std_map_OdString_OdString>>.GetEnumerator() {
    return new OdTvObjectsPropertiesEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new OdTvObjectsPropertiesEnumerator(this);
  }

  public OdTvObjectsPropertiesEnumerator GetEnumerator() {
    return new OdTvObjectsPropertiesEnumerator(this);
  }

  public class OdTvObjectsPropertiesEnumerator : System.Collections.IEnumerator, IEnumerator<KeyValuePair<ulong, std_map_OdString_OdString>>, IDisposable {
    public OdTvObjectsPropertiesEnumerator(OdTvObjectsProperties collection) {
      collectionRef = collection;
      // Keys and count are captured here, so later additions are not enumerated.
      keyCollection = new System.Collections.Generic.List<ulong>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe enumerator Current
    public KeyValuePair<ulong, std_map_OdString_OdString> Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // currentObject is null after any MoveNext that returned false.
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<ulong, std_map_OdString_OdString>)currentObject;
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
      // With currentSize 3, the calls reach indexes 0, 1 and 2, and the fourth call returns false;
      // if Count has changed, the call fails at once. Only the count is compared.
      bool moveOkay = (currentIndex + 1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        ulong key = keyCollection[currentIndex];
        // The value is read at each step, so it reflects the native entry at that moment.
        currentObject = new KeyValuePair<ulong, std_map_OdString_OdString>(key, collectionRef[key]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The position is rewound before the check, so the enumerator is reset even when this
      // throws.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only rewinds; the enumerator holds no native handle of its own.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }

    private OdTvObjectsProperties collectionRef;
    private System.Collections.Generic.IList<ulong> keyCollection;
    private int currentIndex;
    private object currentObject;
    private int currentSize;
  }

  public OdTvObjectsProperties() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvObjectsProperties__SWIG_0(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The handle of other, or zero when it is null, goes to the native copy constructor; the new
  /// wrapper owns the result.
  /// </summary>
  public OdTvObjectsProperties(OdTvObjectsProperties other) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvObjectsProperties__SWIG_1(OdTvObjectsProperties.getCPtr(other)), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvObjectsProperties_size(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool empty() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvObjectsProperties_empty(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    TV_Visualize_GlobalsPINVOKE.OdTvObjectsProperties_Clear(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private std_map_OdString_OdString getitem(ulong key) {
    std_map_OdString_OdString ret = new std_map_OdString_OdString(TV_Visualize_GlobalsPINVOKE.OdTvObjectsProperties_getitem(swigCPtr, key), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(ulong key, std_map_OdString_OdString x) {
    // Only the raw pointer of x is passed; a null x passes zero.
    TV_Visualize_GlobalsPINVOKE.OdTvObjectsProperties_setitem(swigCPtr, key, std_map_OdString_OdString.getCPtr(x).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(ulong key) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvObjectsProperties_ContainsKey(swigCPtr, key);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(ulong key, std_map_OdString_OdString value) {
    // Like setitem, passes the raw pointer of value, or zero for null.
    TV_Visualize_GlobalsPINVOKE.OdTvObjectsProperties_Add(swigCPtr, key, std_map_OdString_OdString.getCPtr(value).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(ulong key) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvObjectsProperties_Remove(swigCPtr, key);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private IntPtr create_iterator_begin() {
    // The returned iterator must later be released with destroy_iterator, as Keys does.
    IntPtr ret = TV_Visualize_GlobalsPINVOKE.OdTvObjectsProperties_create_iterator_begin(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private ulong get_next_key(IntPtr swigiterator) {
    // Returns the key at the iterator's position and advances it; Keys calls this no more than
    // Count times.
    ulong ret = TV_Visualize_GlobalsPINVOKE.OdTvObjectsProperties_get_next_key(swigCPtr, swigiterator);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    TV_Visualize_GlobalsPINVOKE.OdTvObjectsProperties_destroy_iterator(swigCPtr, swigiterator);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
