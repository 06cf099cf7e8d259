/*
 * Presents a native map from unsigned 32-bit keys to OdDbObjectId values as a .NET IDictionary.
 * Keys cross to native code as plain uint values, while values travel as handles. Native work goes
 * through TD_DgnImport_GlobalsPINVOKE via private primitives (size, getitem, setitem and an
 * iterator trio), and the dictionary members are layered on top. Values, CopyTo and the nested
 * enumerator all start from the key list produced by Keys and then fetch each value by key. Each
 * native call is followed by a check that rethrows any pending native exception.
 */
namespace QUALENIX.Exchange.TD_DgnImport {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

using QUALENIX.Drawings.TD_DbCoreIntegrated;

public class std_map_OdUInt32_OdDbObjectId : IDisposable, IDictionary<uint, OdDbObjectId> {
  /// <summary>
  /// Native map handle, zeroed by Dispose and handed out by getCPtr.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native map. The public constructors set it true; the
  /// IntPtr constructor takes it from the caller.
  /// </summary>
  protected bool swigCMemOwn;
  private Object locker = new Object();

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn sets whether this wrapper will delete it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public std_map_OdUInt32_OdDbObjectId(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper instead of dereferencing it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(std_map_OdUInt32_OdDbObjectId obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases an owned native map when the object is finalized without Dispose.
  /// </summary>
  ~std_map_OdUInt32_OdDbObjectId() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing the ownership flag before the native delete means a second call cannot delete again.
  /// The handle is zeroed whether or not it was owned. The disposing argument is unused.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DgnImport_GlobalsPINVOKE.delete_std_map_OdUInt32_OdDbObjectId(swigCPtr);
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
    public OdDbObjectId this[uint key] {
        // Reads call native getitem directly; only TryGetValue checks for the key first.
        get {
            return getitem(key);
        }
        set {
            setitem(key, value);
        }
    }

    /// <summary>
    /// On a hit it calls ContainsKey and then the indexer; on a miss it returns false and sets
    /// value to null.
    /// </summary>
    public bool TryGetValue(uint key, out OdDbObjectId value) {
        if (ContainsKey(key)) {
            value = this[key];
            return true;
        }
        value = null;
        return false;
    }

    public int Count {
      // Casts the unsigned native size to int.
      get { return (int)size(); }
    }

    public bool IsReadOnly {
      get { return false; }
    }

    public ICollection<uint> Keys {
        // Produces a new List each time: it opens a native iterator, reads Count keys from it and
        // destroys it. Nothing is opened when the map is empty. The list does not track later
        // changes.
        get {
            ICollection<uint> keys = new List<uint>();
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

    public ICollection<OdDbObjectId> Values {
        get {
            ICollection<OdDbObjectId> vals = new List<OdDbObjectId>();
            // Goes through the enumerator, so each call builds a key snapshot and performs one
            // native lookup per key.
            foreach(KeyValuePair<uint, OdDbObjectId> pair in this) {
                vals.Add(pair.Value);
            }
            return vals;
        }
    }

    public void Add(KeyValuePair<uint, OdDbObjectId> item) {
        Add(item.Key, item.Value);
    }

    public bool Remove(KeyValuePair<uint, OdDbObjectId> item) {
        // Deletes the key only if its stored value is == to item.Value; a differing value returns
        // false with no change.
        if (Contains(item)) {
            return Remove(item.Key);
        } else {
            return false;
        }
    }

    public bool Contains(KeyValuePair<uint, OdDbObjectId> item) {
        // Reads the stored value by key through the indexer and tests it against item.Value with
        // ==.
        if (this[item.Key] == item.Value) {
            return true;
        } else {
            return false;
        }
    }

    public void CopyTo(KeyValuePair<uint, OdDbObjectId>[] array) {
        CopyTo(array, 0);
    }

    /// <summary>
    /// Validation order: null array, negative index, rank above 1, then capacity. For example,
    /// arrayIndex 1 with Count 4 and array length 4 gives 1 + 4 = 5 &gt; 4 and throws before any
    /// write.
    /// </summary>
    public void CopyTo(KeyValuePair<uint, OdDbObjectId>[] array, int arrayIndex) {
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

        // Copies from a key snapshot, looking up each value natively, into slots arrayIndex,
        // arrayIndex+1, and so on.
        IList<uint> keyList = new List<uint>(this.Keys);
        for (int i = 0; i < keyList.Count; i++) {
            uint currentKey = keyList[i];
            array.SetValue(new KeyValuePair<uint, OdDbObjectId>(currentKey, this[currentKey]), arrayIndex+i);
        }
    }

    IEnumerator<KeyValuePair<uint, OdDbObjectId>> IEnumerable <KeyValuePair<uint, OdDbObjectId>>.GetEnumerator() {
        return new std_map_OdUInt32_OdDbObjectIdEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
        return new std_map_OdUInt32_OdDbObjectIdEnumerator(this);
    }

    /// <summary>
    /// Every GetEnumerator overload hands back this enumerator built on a fresh key snapshot.
    /// </summary>
    public std_map_OdUInt32_OdDbObjectIdEnumerator GetEnumerator() {
        return new std_map_OdUInt32_OdDbObjectIdEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public class std_map_OdUInt32_OdDbObjectIdEnumerator : IEnumerator
        , IEnumerator<KeyValuePair<uint, OdDbObjectId>>
    {
        private std_map_OdUInt32_OdDbObjectId collectionRef;
        /// <summary>
        /// Key snapshot taken at construction; it fixes the enumeration order.
        /// </summary>
        private IList<uint> keyCollection;
        private int currentIndex;
        /// <summary>
        /// Boxed current pair; null before the first move and after a MoveNext that returned false.
        /// </summary>
        private object currentObject;
        /// <summary>
        /// Count recorded when the enumerator was built, compared against the live Count on each
        /// move.
        /// </summary>
        private int currentSize;

        /// <summary>
        /// Building the enumerator runs a full native key walk through Keys.
        /// </summary>
        public std_map_OdUInt32_OdDbObjectIdEnumerator(std_map_OdUInt32_OdDbObjectId collection) {
            collectionRef = collection;
            keyCollection = new List<uint>(collection.Keys);
            currentIndex = -1;
            currentObject = null;
            currentSize = collectionRef.Count;
        }

        // Type-safe iterator Current
        public KeyValuePair<uint, OdDbObjectId> Current {
            // Throws for not started (index -1), for an index past the recorded size, and for a
            // null pair left by a failed move. If an entry is added after two moves over 2
            // entries, MoveNext sees Count 3 against the recorded 2, fails, and Current reports
            // "Collection modified."
            get {
                if (currentIndex == -1)
                    throw new InvalidOperationException("Enumeration not started.");
                if (currentIndex > currentSize - 1)
                    throw new InvalidOperationException("Enumeration finished.");
                if (currentObject == null)
                    throw new InvalidOperationException("Collection modified.");
                return (KeyValuePair<uint, OdDbObjectId>)currentObject;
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
            // Moves only when a snapshot key remains and the live Count still matches the recorded
            // count. For example, with 2 recorded entries at index 0 and a live Count of 2, it
            // moves to index 1 and reads that key's value natively.
            bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
            if (moveOkay) {
                currentIndex++;
                uint key = keyCollection[currentIndex];
                currentObject = new KeyValuePair<uint, OdDbObjectId>(key, collectionRef[key]);
            } else {
                currentObject = null;
            }
            return moveOkay;
        }

        /// <summary>
        /// Position is cleared before the size check, so a throwing Reset still leaves the
        /// enumerator before the first element. The snapshot itself is kept.
        /// </summary>
        public void Reset() {
            currentIndex = -1;
            currentObject = null;
            if (collectionRef.Count != currentSize) {
                throw new System.InvalidOperationException("Collection modified.");
            }
        }

        /// <summary>
        /// Clears only the position; there is nothing native to release here.
        /// </summary>
        public void Dispose() {
            currentIndex = -1;
            currentObject = null;
        }
    }

  /// <summary>
  /// Makes a new native map owned by this wrapper and rethrows any pending native exception.
  /// </summary>
  public std_map_OdUInt32_OdDbObjectId() : this(TD_DgnImport_GlobalsPINVOKE.new_std_map_OdUInt32_OdDbObjectId__SWIG_0(), true) {
    if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owned native copy of other; a null other sends a zero handle.
  /// </summary>
  public std_map_OdUInt32_OdDbObjectId(std_map_OdUInt32_OdDbObjectId other) : this(TD_DgnImport_GlobalsPINVOKE.new_std_map_OdUInt32_OdDbObjectId__SWIG_1(std_map_OdUInt32_OdDbObjectId.getCPtr(other)), true) {
    if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = TD_DgnImport_GlobalsPINVOKE.std_map_OdUInt32_OdDbObjectId_size(swigCPtr);
    if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool empty() {
    bool ret = TD_DgnImport_GlobalsPINVOKE.std_map_OdUInt32_OdDbObjectId_empty(swigCPtr);
    if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    TD_DgnImport_GlobalsPINVOKE.std_map_OdUInt32_OdDbObjectId_Clear(swigCPtr);
    if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The key goes to native code as a plain uint, and the result is wrapped with ownership false.
  /// </summary>
  private OdDbObjectId getitem(uint key) {
    OdDbObjectId ret = new OdDbObjectId(TD_DgnImport_GlobalsPINVOKE.std_map_OdUInt32_OdDbObjectId_getitem(swigCPtr, key), false);
    if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(uint key, OdDbObjectId x) {
    TD_DgnImport_GlobalsPINVOKE.std_map_OdUInt32_OdDbObjectId_setitem(swigCPtr, key, OdDbObjectId.getCPtr(x));
    if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(uint key) {
    // The key is passed by value, with no handle conversion.
    bool ret = TD_DgnImport_GlobalsPINVOKE.std_map_OdUInt32_OdDbObjectId_ContainsKey(swigCPtr, key);
    if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(uint key, OdDbObjectId value) {
    TD_DgnImport_GlobalsPINVOKE.std_map_OdUInt32_OdDbObjectId_Add(swigCPtr, key, OdDbObjectId.getCPtr(value));
    if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(uint key) {
    bool ret = TD_DgnImport_GlobalsPINVOKE.std_map_OdUInt32_OdDbObjectId_Remove(swigCPtr, key);
    if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only Keys uses this; the IntPtr it returns must later go to destroy_iterator.
  /// </summary>
  private IntPtr create_iterator_begin() {
    IntPtr ret = TD_DgnImport_GlobalsPINVOKE.std_map_OdUInt32_OdDbObjectId_create_iterator_begin(swigCPtr);
    if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Advances the native iterator and returns the key directly as a uint; Keys calls it Count
  /// times.
  /// </summary>
  private uint get_next_key(IntPtr swigiterator) {
    uint ret = TD_DgnImport_GlobalsPINVOKE.std_map_OdUInt32_OdDbObjectId_get_next_key(swigCPtr, swigiterator);
    if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    TD_DgnImport_GlobalsPINVOKE.std_map_OdUInt32_OdDbObjectId_destroy_iterator(swigCPtr, swigiterator);
    if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
