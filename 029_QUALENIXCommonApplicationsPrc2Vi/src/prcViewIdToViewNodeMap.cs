/*
 * Exposes a native map from OdPrcObjectId keys to uint values as a .NET IDictionary, with each
 * operation forwarded through a Prc2Visualize_GlobalsPINVOKE call on the pointer in swigCPtr.
 * Values cross the boundary as plain uints, while keys pass as native handles obtained from
 * OdPrcObjectId.getCPtr. After each native call, any pending exception is rethrown in managed
 * code. Keys come from a native iterator walk, and the nested enumerator, Values and CopyTo build
 * on that list, looking each value up by key. Dispose frees the native map only when this wrapper
 * owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using QUALENIX.CommonApplications.Prc2Visualize;
using QUALENIX.Prc.OdPrcModule;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.CommonApplications.Prc2Visualize {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class prcViewIdToViewNodeMap : IDisposable, IDictionary<OdPrcObjectId, uint>, ICollection<KeyValuePair<OdPrcObjectId, uint>>, IEnumerable<KeyValuePair<OdPrcObjectId, uint>>, IEnumerable {
  /// <summary>
  /// Native map pointer; after Dispose it holds a zero handle, and that handle is what later
  /// forwarded calls pass on.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag checked by Dispose; the public parameterless and copy constructors pass true,
  /// while the IntPtr constructor uses the caller's value.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public prcViewIdToViewNodeMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(prcViewIdToViewNodeMap obj) {
    // A null wrapper yields a zero handle instead of a managed exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~prcViewIdToViewNodeMap() {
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
          // Clearing the flag first means a repeated Dispose, or the finalizer after Dispose,
          // never deletes the map a second time.
          swigCMemOwn = false;
          Prc2Visualize_GlobalsPINVOKE.delete_prcViewIdToViewNodeMap(swigCPtr);
        }
        // The handle is zeroed even when the map is not owned, so any later Dispose does nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public uint this[OdPrcObjectId key] {
    get {
      return getitem(key);
    } 
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// Two native calls, ContainsKey then getitem; for a missing key the out value is 0 and the
  /// result is false.
  /// </summary>
  public bool TryGetValue(OdPrcObjectId key, out uint value) {
    if (this.ContainsKey(key)) {
      value = this[key];
	  return true;
	}
    value = default(uint);
    return false;
  }

  public int Count {
	get {
      // The native size is unsigned and is cast to the int that ICollection expects.
      return (int)size();
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  public System.Collections.Generic.ICollection<OdPrcObjectId> Keys { 
    get {
      System.Collections.Generic.ICollection<OdPrcObjectId> keys = new System.Collections.Generic.List<OdPrcObjectId>();
      // The iterator is advanced exactly Count times and created only when Count is above zero.
      // For 2 entries, get_next_key runs twice and then the iterator is destroyed.
      int count = this.Count;
      if (count > 0) {
        IntPtr iter = this.create_iterator_begin();
        for (int i = 0; i < count; i++) {
          keys.Add(this.get_next_key(iter));
        }
        // The native iterator must be released once the last key has been read.
        this.destroy_iterator(iter);
      }
      return keys;
    }
  }

  public System.Collections.Generic.ICollection<uint> Values {
    get {
      System.Collections.Generic.ICollection<uint> vals = new System.Collections.Generic.List<uint>();
      // Iterating this map copies Keys inside the enumerator and then looks up each value, so this
      // costs one native walk plus one getitem per key.
      foreach (KeyValuePair<OdPrcObjectId, uint> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(KeyValuePair<OdPrcObjectId, uint> item) {
    Add(item.Key, item.Value);
  }

  public bool Remove(KeyValuePair<OdPrcObjectId, uint> item) {
    // Removes the key only when its current value equals item.Value; with a stored 5 and an item
    // value of 7, nothing is removed and the result is false.
    if (Contains(item))
      return Remove(item.Key);
    else
      return false;
  }

  public bool Contains(KeyValuePair<OdPrcObjectId, uint> item) {
    if (this[item.Key] == item.Value) 
	  return true;
	else 
	  return false;
  }

  public void CopyTo(KeyValuePair<OdPrcObjectId, uint>[] array) {
    CopyTo(array, 0);
  }

  public void CopyTo(KeyValuePair<OdPrcObjectId, uint>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // All size checks run before any write: with Count 2, arrayIndex 3 and an array of length 4,
    // 3+2 exceeds 4, so it throws and the array is untouched.
    if (arrayIndex+this.Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    // Keys are copied into a list and each value is read by key, so the pairs land at consecutive
    // slots starting at arrayIndex, in native iteration order.
    System.Collections.Generic.IList<OdPrcObjectId> keyList = new System.Collections.Generic.List<OdPrcObjectId>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      OdPrcObjectId currentKey = keyList[i];
      array.SetValue(new KeyValuePair<OdPrcObjectId, uint>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  System.Collections.Generic.IEnumerator<KeyValuePair<OdPrcObjectId, uint>> System.Collections.Generic.IEnumerable<KeyValuePair<OdPrcObjectId, uint>>.GetEnumerator() {
    return new prcViewIdToViewNodeMapEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new prcViewIdToViewNodeMapEnumerator(this);
  }

  public prcViewIdToViewNodeMapEnumerator GetEnumerator() {
    return new prcViewIdToViewNodeMapEnumerator(this);
  }

  /// <summary>
  /// Iterates a key list copied at construction and reads the value for each key only when MoveNext
  /// reaches it, so value changes made during enumeration are seen.
  /// </summary>
  public class prcViewIdToViewNodeMapEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<KeyValuePair<OdPrcObjectId, uint>>, IDisposable {private prcViewIdToViewNodeMap collectionRef;
    private System.Collections.Generic.IList<OdPrcObjectId> keyCollection;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// The Count at construction; a live Count that differs from it stops MoveNext and makes Reset
    /// throw, but a same-size change such as a value update is not caught.
    /// </summary>
    private int currentSize;

    public prcViewIdToViewNodeMapEnumerator(prcViewIdToViewNodeMap collection) {
      collectionRef = collection;
      keyCollection = new System.Collections.Generic.List<OdPrcObjectId>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public KeyValuePair<OdPrcObjectId, uint> Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<OdPrcObjectId, uint>)currentObject;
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
      // The move succeeds while currentIndex+1 is below the live Count and that Count still equals
      // currentSize. With 2 entries, calls yield indexes 0 and 1, and the third returns false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
		currentIndex++;
		OdPrcObjectId currentKey = keyCollection[currentIndex];
        currentObject = new KeyValuePair<OdPrcObjectId, uint>(currentKey, collectionRef[currentKey]);
      } 
      else {
        // A null currentObject makes Current throw until a later successful move.
        currentObject = null;
		}
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The rewind happens before the size check, so the enumerator is already reset when the
      // exception is raised.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
	  }
    }

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public prcViewIdToViewNodeMap() : this(Prc2Visualize_GlobalsPINVOKE.new_prcViewIdToViewNodeMap__SWIG_0(), true) {
    // The native constructor may leave an exception pending, and it is rethrown here before the
    // object is used.
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public prcViewIdToViewNodeMap(prcViewIdToViewNodeMap other) : this(Prc2Visualize_GlobalsPINVOKE.new_prcViewIdToViewNodeMap__SWIG_1(prcViewIdToViewNodeMap.getCPtr(other)), true) {
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = Prc2Visualize_GlobalsPINVOKE.prcViewIdToViewNodeMap_size(swigCPtr);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool empty() {
    bool ret = Prc2Visualize_GlobalsPINVOKE.prcViewIdToViewNodeMap_empty(swigCPtr);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    Prc2Visualize_GlobalsPINVOKE.prcViewIdToViewNodeMap_Clear(swigCPtr);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint getitem(OdPrcObjectId key) {
    uint ret = Prc2Visualize_GlobalsPINVOKE.prcViewIdToViewNodeMap_getitem(swigCPtr, OdPrcObjectId.getCPtr(key));
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(OdPrcObjectId key, uint x) {
    // The uint value is passed directly; only the key needs a native handle.
    Prc2Visualize_GlobalsPINVOKE.prcViewIdToViewNodeMap_setitem(swigCPtr, OdPrcObjectId.getCPtr(key), x);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(OdPrcObjectId key) {
    bool ret = Prc2Visualize_GlobalsPINVOKE.prcViewIdToViewNodeMap_ContainsKey(swigCPtr, OdPrcObjectId.getCPtr(key));
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(OdPrcObjectId key, uint value) {
    Prc2Visualize_GlobalsPINVOKE.prcViewIdToViewNodeMap_Add(swigCPtr, OdPrcObjectId.getCPtr(key), value);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(OdPrcObjectId key) {
    bool ret = Prc2Visualize_GlobalsPINVOKE.prcViewIdToViewNodeMap_Remove(swigCPtr, OdPrcObjectId.getCPtr(key));
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private IntPtr create_iterator_begin() {
    IntPtr ret = Prc2Visualize_GlobalsPINVOKE.prcViewIdToViewNodeMap_create_iterator_begin(swigCPtr);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private OdPrcObjectId get_next_key(IntPtr swigiterator) {
    // The key wrapper is built with false as its second argument, the slot this class uses for its
    // ownership flag.
    OdPrcObjectId ret = new OdPrcObjectId(Prc2Visualize_GlobalsPINVOKE.prcViewIdToViewNodeMap_get_next_key(swigCPtr, swigiterator), false);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    Prc2Visualize_GlobalsPINVOKE.prcViewIdToViewNodeMap_destroy_iterator(swigCPtr, swigiterator);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
