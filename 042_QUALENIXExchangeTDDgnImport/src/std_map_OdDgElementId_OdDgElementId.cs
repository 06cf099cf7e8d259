/*
 * Exposes a native map from OdDgElementId to OdDgElementId as a .NET IDictionary. The class holds
 * only a handle to the native object and sends each operation through TD_DgnImport_GlobalsPINVOKE.
 * The private primitives (size, getitem, setitem and the iterator trio) do the native work, and
 * the public dictionary members are built on them. Keys walks a native iterator, while Values,
 * CopyTo and the nested enumerator take that key snapshot and then look up each value by key.
 * After every native call, a pending native exception is checked and rethrown as a managed one.
 */
namespace QUALENIX.Exchange.TD_DgnImport {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

using QUALENIX.Dgn.TG_Db;

public class std_map_OdDgElementId_OdDgElementId : IDisposable, IDictionary<OdDgElementId, OdDgElementId> {
  /// <summary>
  /// Handle to the native map. It is zeroed by Dispose and returned by getCPtr so other wrappers
  /// can pass it on.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Tells Dispose whether to delete the native map. It is true for maps made by the public
  /// constructors and caller-chosen for the IntPtr constructor.
  /// </summary>
  protected bool swigCMemOwn;
  private Object locker = new Object();

  /// <summary>
  /// Wraps an existing native pointer as-is; cMemoryOwn decides whether this wrapper deletes it
  /// later.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public std_map_OdDgElementId_OdDgElementId(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle rather than a NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(std_map_OdDgElementId_OdDgElementId obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: releases an owned native map when Dispose was never called.
  /// </summary>
  ~std_map_OdDgElementId_OdDgElementId() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// At most one native delete happens: ownership is cleared before the delete, and the handle is
  /// zeroed even for non-owned maps, so later calls find nothing to release. The disposing flag is
  /// not consulted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DgnImport_GlobalsPINVOKE.delete_std_map_OdDgElementId_OdDgElementId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

    /**
    Our generated IDictionary uses item/setitem and friends
    however there is often an expectation that the IDictionary
    will have Keys/Values/Add/etc so the following proxy methods
    wrap around the item/setitem/etc calls
    **/
    public OdDgElementId this[OdDgElementId key] {
        // Reads go straight to the native getitem, with no ContainsKey check first; TryGetValue is
        // the checked path.
        get {
            return getitem(key);
        }
        set {
            setitem(key, value);
        }
    }

    /// <summary>
    /// Makes two native calls on a hit (ContainsKey, then the indexer) and one on a miss, which
    /// returns false with value set to null.
    /// </summary>
    public bool TryGetValue(OdDgElementId key, out OdDgElementId value) {
        if (ContainsKey(key)) {
            value = this[key];
            return true;
        }
        value = null;
        return false;
    }

    public int Count {
      // The native size is unsigned and is cast to int here.
      get { return (int)size(); }
    }

    public bool IsReadOnly {
      get { return false; }
    }

    public ICollection<OdDgElementId> Keys {
        // Builds a fresh List on each call by starting a native iterator, taking exactly Count
        // keys from it, then destroying it. An empty map returns an empty list without creating an
        // iterator. Later changes to the map do not reach the returned list.
        get {
            ICollection<OdDgElementId> keys = new List<OdDgElementId>();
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

    public ICollection<OdDgElementId> Values {
        get {
            ICollection<OdDgElementId> vals = new List<OdDgElementId>();
            // Walks this map through its enumerator, so each call costs one key snapshot plus one
            // native lookup per key.
            foreach(KeyValuePair<OdDgElementId, OdDgElementId> pair in this) {
                vals.Add(pair.Value);
            }
            return vals;
        }
    }

    public void Add(KeyValuePair<OdDgElementId, OdDgElementId> item) {
        Add(item.Key, item.Value);
    }

    public bool Remove(KeyValuePair<OdDgElementId, OdDgElementId> item) {
        // Removes only when the value stored under item.Key compares == to item.Value; otherwise
        // it returns false and leaves the map unchanged.
        if (Contains(item)) {
            return Remove(item.Key);
        } else {
            return false;
        }
    }

    public bool Contains(KeyValuePair<OdDgElementId, OdDgElementId> item) {
        // Fetches the stored value through the indexer and compares it with item.Value using ==.
        if (this[item.Key] == item.Value) {
            return true;
        } else {
            return false;
        }
    }

    public void CopyTo(KeyValuePair<OdDgElementId, OdDgElementId>[] array) {
        CopyTo(array, 0);
    }

    /// <summary>
    /// Checks run in order: null array, negative index, multi-dimensional array, then room. For
    /// example, with Count 3, arrayIndex 2 and array length 4, 2 + 3 = 5 exceeds 4, so
    /// ArgumentException is thrown before anything is written.
    /// </summary>
    public void CopyTo(KeyValuePair<OdDgElementId, OdDgElementId>[] array, int arrayIndex) {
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

        // Pairs come from a key snapshot, one native lookup per key, and fill consecutive slots
        // starting at arrayIndex.
        IList<OdDgElementId> keyList = new List<OdDgElementId>(this.Keys);
        for (int i = 0; i < keyList.Count; i++) {
            OdDgElementId currentKey = keyList[i];
            array.SetValue(new KeyValuePair<OdDgElementId, OdDgElementId>(currentKey, this[currentKey]), arrayIndex+i);
        }
    }

    IEnumerator<KeyValuePair<OdDgElementId, OdDgElementId>> IEnumerable <KeyValuePair<OdDgElementId, OdDgElementId>>.GetEnumerator() {
        return new std_map_OdDgElementId_OdDgElementIdEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
        return new std_map_OdDgElementId_OdDgElementIdEnumerator(this);
    }

    /// <summary>
    /// All three GetEnumerator forms return this enumerator type over a new key snapshot.
    /// </summary>
    public std_map_OdDgElementId_OdDgElementIdEnumerator GetEnumerator() {
        return new std_map_OdDgElementId_OdDgElementIdEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public class std_map_OdDgElementId_OdDgElementIdEnumerator : IEnumerator
        , IEnumerator<KeyValuePair<OdDgElementId, OdDgElementId>>
    {
        private std_map_OdDgElementId_OdDgElementId collectionRef;
        /// <summary>
        /// Keys captured at construction; enumeration follows this list's order.
        /// </summary>
        private IList<OdDgElementId> keyCollection;
        private int currentIndex;
        /// <summary>
        /// Boxed current pair; null before the first move and after a MoveNext that returned false.
        /// </summary>
        private object currentObject;
        /// <summary>
        /// Count recorded at construction; MoveNext stops once the live Count differs from it.
        /// </summary>
        private int currentSize;

        /// <summary>
        /// Takes the key snapshot and count up front, so creating an enumerator costs a full native
        /// key walk.
        /// </summary>
        public std_map_OdDgElementId_OdDgElementIdEnumerator(std_map_OdDgElementId_OdDgElementId collection) {
            collectionRef = collection;
            keyCollection = new List<OdDgElementId>(collection.Keys);
            currentIndex = -1;
            currentObject = null;
            currentSize = collectionRef.Count;
        }

        // Type-safe iterator Current
        public KeyValuePair<OdDgElementId, OdDgElementId> Current {
            // Checks in order: not started (index -1), index past the recorded size, then a null
            // pair left by a failed MoveNext. With 3 entries and index 1, removing an entry makes
            // MoveNext return false, so Current then reports "Collection modified."
            get {
                if (currentIndex == -1)
                    throw new InvalidOperationException("Enumeration not started.");
                if (currentIndex > currentSize - 1)
                    throw new InvalidOperationException("Enumeration finished.");
                if (currentObject == null)
                    throw new InvalidOperationException("Collection modified.");
                return (KeyValuePair<OdDgElementId, OdDgElementId>)currentObject;
            }
        }

        // Type-unsafe IEnumerator.Current
        Object IEnumerator.Current {
            get {
                return Current;
            }
        }

        public bool MoveNext() {
            int size = collectionRef.Count;
            // Advances only while a snapshot key remains and the live Count equals the recorded
            // one. With a snapshot of 3 at index 1, a live Count of 3 moves to index 2 and fetches
            // that key's value natively; a live Count of 2 stops and clears the pair.
            bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
            if (moveOkay) {
                currentIndex++;
                OdDgElementId key = keyCollection[currentIndex];
                currentObject = new KeyValuePair<OdDgElementId, OdDgElementId>(key, collectionRef[key]);
            } else {
                currentObject = null;
            }
            return moveOkay;
        }

        /// <summary>
        /// State is cleared before the size check, so even when Reset throws, the enumerator is
        /// back before the first element. The key snapshot is not rebuilt.
        /// </summary>
        public void Reset() {
            currentIndex = -1;
            currentObject = null;
            if (collectionRef.Count != currentSize) {
                throw new System.InvalidOperationException("Collection modified.");
            }
        }

        /// <summary>
        /// Only clears the position; the enumerator holds no native resources of its own.
        /// </summary>
        public void Dispose() {
            currentIndex = -1;
            currentObject = null;
        }
    }

  /// <summary>
  /// Creates a new native map owned by this wrapper, then rethrows any pending native exception.
  /// </summary>
  public std_map_OdDgElementId_OdDgElementId() : this(TD_DgnImport_GlobalsPINVOKE.new_std_map_OdDgElementId_OdDgElementId__SWIG_0(), true) {
    if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies other into a new owned native map; a null other passes a zero handle through getCPtr.
  /// </summary>
  public std_map_OdDgElementId_OdDgElementId(std_map_OdDgElementId_OdDgElementId other) : this(TD_DgnImport_GlobalsPINVOKE.new_std_map_OdDgElementId_OdDgElementId__SWIG_1(std_map_OdDgElementId_OdDgElementId.getCPtr(other)), true) {
    if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = TD_DgnImport_GlobalsPINVOKE.std_map_OdDgElementId_OdDgElementId_size(swigCPtr);
    if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool empty() {
    bool ret = TD_DgnImport_GlobalsPINVOKE.std_map_OdDgElementId_OdDgElementId_empty(swigCPtr);
    if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    TD_DgnImport_GlobalsPINVOKE.std_map_OdDgElementId_OdDgElementId_Clear(swigCPtr);
    if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped with its ownership flag set to false.
  /// </summary>
  private OdDgElementId getitem(OdDgElementId key) {
    OdDgElementId ret = new OdDgElementId(TD_DgnImport_GlobalsPINVOKE.std_map_OdDgElementId_OdDgElementId_getitem(swigCPtr, OdDgElementId.getCPtr(key)), false);
    if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(OdDgElementId key, OdDgElementId x) {
    TD_DgnImport_GlobalsPINVOKE.std_map_OdDgElementId_OdDgElementId_setitem(swigCPtr, OdDgElementId.getCPtr(key), OdDgElementId.getCPtr(x));
    if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(OdDgElementId key) {
    bool ret = TD_DgnImport_GlobalsPINVOKE.std_map_OdDgElementId_OdDgElementId_ContainsKey(swigCPtr, OdDgElementId.getCPtr(key));
    if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(OdDgElementId key, OdDgElementId value) {
    TD_DgnImport_GlobalsPINVOKE.std_map_OdDgElementId_OdDgElementId_Add(swigCPtr, OdDgElementId.getCPtr(key), OdDgElementId.getCPtr(value));
    if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(OdDgElementId key) {
    bool ret = TD_DgnImport_GlobalsPINVOKE.std_map_OdDgElementId_OdDgElementId_Remove(swigCPtr, OdDgElementId.getCPtr(key));
    if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Used only by Keys; the returned IntPtr must go back to destroy_iterator once the keys have
  /// been read.
  /// </summary>
  private IntPtr create_iterator_begin() {
    IntPtr ret = TD_DgnImport_GlobalsPINVOKE.std_map_OdDgElementId_OdDgElementId_create_iterator_begin(swigCPtr);
    if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call advances the native iterator and wraps the key with ownership false; Keys calls it
  /// exactly Count times.
  /// </summary>
  private OdDgElementId get_next_key(IntPtr swigiterator) {
    OdDgElementId ret = new OdDgElementId(TD_DgnImport_GlobalsPINVOKE.std_map_OdDgElementId_OdDgElementId_get_next_key(swigCPtr, swigiterator), false);
    if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    TD_DgnImport_GlobalsPINVOKE.std_map_OdDgElementId_OdDgElementId_destroy_iterator(swigCPtr, swigiterator);
    if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
