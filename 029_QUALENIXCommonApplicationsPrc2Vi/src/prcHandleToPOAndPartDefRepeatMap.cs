/*
 * Exposes a native map from OdDbHandle keys to unsigned integers as an IDictionary<OdDbHandle,
 * uint>. The map lives natively behind swigCPtr, and every read or write goes through
 * Prc2Visualize_GlobalsPINVOKE. Values cross the boundary as plain uint copies, so only the map
 * and its keys involve native handles. Keys is built by stepping a native iterator Count times,
 * while Values, CopyTo and the nested enumerator reuse that key list and look each value up again.
 * After every native call a pending SWIG exception is rethrown.
 */
namespace QUALENIX.CommonApplications.Prc2Visualize {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using TD_RootIntegrated = global::QUALENIX.Kernel.TD_RootIntegrated;


    /// <summary>
    /// prcHandleToPOAndPartDefRepeatMap.
    /// </summary>
    public class prcHandleToPOAndPartDefRepeatMap : IDisposable, IDictionary<TD_RootIntegrated.OdDbHandle, uint> {
  /// <summary>
  /// Native map pointer, wrapped in a HandleRef so this object stays reachable during each P/Invoke
  /// call; Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native map. It is true for maps made by the public
  /// constructors.
  /// </summary>
  protected bool swigCMemOwn;
private object locker = new object();

  /// <summary>
  /// Wraps a pointer created elsewhere; pass cMemoryOwn true only if this wrapper should free it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public prcHandleToPOAndPartDefRepeatMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(prcHandleToPOAndPartDefRepeatMap obj) {
    // Returns a zero handle for a null wrapper, which lets the copy constructor accept null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~prcHandleToPOAndPartDefRepeatMap() {
    // Runs Dispose(false), which frees the native map exactly as an explicit Dispose would,
    // because the flag is not consulted.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Ownership is cleared before the native delete and the handle is zeroed after it, so a second
    // Dispose or a later finalizer does nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Prc2Visualize_GlobalsPINVOKE.delete_prcHandleToPOAndPartDefRepeatMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

      /// <summary>
      /// Reads and writes go directly to native getitem and setitem; the behaviour for a missing
      /// key is decided natively.
      /// </summary>
      public uint this[TD_RootIntegrated.OdDbHandle key] {
        get {
            return getitem(key);
        }
        set {
            setitem(key, value);
        }
    }

    /// <summary>
    /// Makes two native lookups per hit, ContainsKey then getitem. On a miss the out value is 0,
    /// which cannot be told apart from a stored 0 without the return value.
    /// </summary>
    public bool TryGetValue(TD_RootIntegrated.OdDbHandle key, out uint value) {
        if (ContainsKey(key)) {
            value = this[key];
            return true;
        } else {
            value = 0;
            return false;
        }
    }

    public int Count {
      get {
        // A native unsigned size above int.MaxValue becomes negative through this cast.
        return (int)size();
      }
    }

    public bool IsReadOnly {
        get {
            return false;
        }
    }

    public ICollection<TD_RootIntegrated.OdDbHandle> Keys {
        get {
            // A new list is built on each access, so it is a snapshot and not a live view of the
            // map.
            ICollection<TD_RootIntegrated.OdDbHandle> keys = new List<TD_RootIntegrated.OdDbHandle>();
            int size = Count;
            // An empty map skips creating the native iterator altogether.
            if (size > 0) {
            global::System.IntPtr iter = create_iterator_begin();
            // Calls get_next_key once per counted entry on the same iterator; for example, Count 2
            // means two calls.
            for (int i = 0; i < size; i++) {
                keys.Add(get_next_key(iter));
            }
            // Frees the native iterator obtained above.
            destroy_iterator(iter);
            }
            return keys;
        }
    }

    public ICollection<uint> Values {
        get {
            ICollection<uint> vals = new List<uint>();
            // Enumerates through the nested enumerator, so each value is fetched with one native
            // getitem after the keys are snapshotted.
            foreach (KeyValuePair<TD_RootIntegrated.OdDbHandle, uint> pair in this) {
                vals.Add(pair.Value);
            }
            return vals;
        }
    }

    public void Add(KeyValuePair<TD_RootIntegrated.OdDbHandle, uint> item) {
        Add(item.Key, item.Value);
    }

    public bool Remove(KeyValuePair<TD_RootIntegrated.OdDbHandle, uint> item) {
        // Removes the key only when its stored number equals item.Value. Example: with the key
        // stored as 3, Remove of (key, 4) returns false and keeps the entry.
        if (Contains(item)) {
            return Remove(item.Key);
        } else {
            return false;
        }
    }

    public bool Contains(KeyValuePair<TD_RootIntegrated.OdDbHandle, uint> item) {
        // Values are uint, so == compares the numbers themselves.
        if (this[item.Key] == item.Value) {
            return true;
        } else {
            return false;
        }
    }

    public void CopyTo(KeyValuePair<TD_RootIntegrated.OdDbHandle, uint>[] array) {
        CopyTo(array, 0);
    }

    public void CopyTo(KeyValuePair<TD_RootIntegrated.OdDbHandle, uint>[] array, int arrayIndex) {
        // Checks for a null array, a negative index, more than one dimension and sufficient room,
        // in that order. Example: Count 5 at arrayIndex 1 needs a length of 6 or more.
        if (array == null)
            throw new ArgumentNullException("array");
        if (arrayIndex < 0)
            throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
        if (array.Rank > 1)
            throw new ArgumentException("Multi dimensional array.", "array");
        if (arrayIndex+Count > array.Length)
            throw new ArgumentException("Number of elements to copy is too large.");

        // Takes a key snapshot and then reads each value separately, so a change made during the
        // copy can mix old keys with new values.
        IList<TD_RootIntegrated.OdDbHandle> keyList = new List<TD_RootIntegrated.OdDbHandle>(Keys);
        for (int i = 0; i < keyList.Count; i++) {
            TD_RootIntegrated.OdDbHandle k = keyList[i];
            // Writes pair i into slot arrayIndex+i, in the order Keys produced.
            array.SetValue(new KeyValuePair<TD_RootIntegrated.OdDbHandle, uint>(k, this[k]), arrayIndex+i);
        }
    }

    /// <summary>
    /// All three enumerator entry points create the same nested enumerator, each over a fresh key
    /// snapshot.
    /// </summary>
    System.Collections.Generic.IEnumerator<KeyValuePair<TD_RootIntegrated.OdDbHandle, uint>> System.Collections.Generic.IEnumerable<KeyValuePair<TD_RootIntegrated.OdDbHandle, uint>>.GetEnumerator() {
        return new prcHandleToPOAndPartDefRepeatMapEnumerator(this);
    }

    System.Collections.IEnumerator IEnumerable.GetEnumerator() {
        return new prcHandleToPOAndPartDefRepeatMapEnumerator(this);
    }

    public prcHandleToPOAndPartDefRepeatMapEnumerator GetEnumerator() {
        return new prcHandleToPOAndPartDefRepeatMapEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public class prcHandleToPOAndPartDefRepeatMapEnumerator : global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<KeyValuePair<TD_RootIntegrated.OdDbHandle, uint>>
     {
        /// <summary>
        /// The live map, used for the Count check and for each value lookup.
        /// </summary>
        private prcHandleToPOAndPartDefRepeatMap collectionRef;
        /// <summary>
        /// Keys copied once at construction; later inserts or removals are not reflected in it.
        /// </summary>
        private IList<TD_RootIntegrated.OdDbHandle> keyCollection;
        /// <summary>
        /// Is -1 until the first successful MoveNext, and again after Reset or Dispose.
        /// </summary>
        private int currentIndex;
        /// <summary>
        /// The last pair boxed by MoveNext; it is null when there is no valid current item.
        /// </summary>
        private object currentObject;
        /// <summary>
        /// The size when enumeration began, used to detect entries being added or removed.
        /// </summary>
        private int currentSize;

        public prcHandleToPOAndPartDefRepeatMapEnumerator(prcHandleToPOAndPartDefRepeatMap collection) {
            collectionRef = collection;
            keyCollection = new List<TD_RootIntegrated.OdDbHandle>(collection.Keys);
            currentIndex = -1;
            currentObject = null;
            currentSize = collectionRef.Count;
        }

        public KeyValuePair<TD_RootIntegrated.OdDbHandle, uint> Current {
            get {
                if (currentIndex == -1)
                    throw new InvalidOperationException("Enumeration not started.");
                if (currentIndex > currentSize - 1)
                    throw new InvalidOperationException("Enumeration finished.");
                if (currentObject == null)
                    throw new InvalidOperationException("Collection modified.");
                // Returns the pair cached at the last MoveNext; its uint is a copy taken at that
                // moment.
                return (KeyValuePair<TD_RootIntegrated.OdDbHandle, uint>)currentObject;
            }
        }

        object global::System.Collections.IEnumerator.Current {
            get {
                return Current;
            }
        }

        public bool MoveNext() {
            int size = collectionRef.Count;
            // Advances only while keys remain and the size is unchanged. Example: a snapshot of 2
            // entries with one removed gives Count 1, so MoveNext returns false.
            bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
            if (moveOkay) {
                currentIndex++;
                TD_RootIntegrated.OdDbHandle k = keyCollection[currentIndex];
                // Reads the current number for the key from the live map, so an overwritten value
                // is seen if the size did not change.
                currentObject = new KeyValuePair<TD_RootIntegrated.OdDbHandle, uint>(k, collectionRef[k]);
            } else {
                // Clearing the cached pair makes Current throw after a failed move.
                currentObject = null;
            }
            return moveOkay;
        }

        public void Reset() {
            // Rewinds first, then throws if the map's size has changed since the enumerator was
            // created.
            currentIndex = -1;
            currentObject = null;
            if (collectionRef.Count != currentSize) {
                throw new InvalidOperationException("Collection modified.");
            }
        }

        public void Dispose() {
            // Clears the position only; there is no native resource to release.
            currentIndex = -1;
            currentObject = null;
        }
    }

    /// <summary>
    /// Creates a new empty native map owned by this wrapper.
    /// </summary>
    public prcHandleToPOAndPartDefRepeatMap() : this(Prc2Visualize_GlobalsPINVOKE.new_prcHandleToPOAndPartDefRepeatMap__SWIG_0(), true) {
        if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds an owned native copy of other; a null other is passed as a zero handle.
    /// </summary>
    public prcHandleToPOAndPartDefRepeatMap(prcHandleToPOAndPartDefRepeatMap other) : this(Prc2Visualize_GlobalsPINVOKE.new_prcHandleToPOAndPartDefRepeatMap__SWIG_1(prcHandleToPOAndPartDefRepeatMap.getCPtr(other)), true) {
        if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    private uint size() {
      uint ret = Prc2Visualize_GlobalsPINVOKE.prcHandleToPOAndPartDefRepeatMap_size(swigCPtr);
      // Rethrows any exception the native side recorded during the call; the same check follows
      // every native call below.
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool empty() {
      bool ret = Prc2Visualize_GlobalsPINVOKE.prcHandleToPOAndPartDefRepeatMap_empty(swigCPtr);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Clear() {
    Prc2Visualize_GlobalsPINVOKE.prcHandleToPOAndPartDefRepeatMap_Clear(swigCPtr);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    private uint getitem(TD_RootIntegrated.OdDbHandle key) {
      // The native result is a plain uint, so no wrapper or ownership is involved for values.
      uint ret = Prc2Visualize_GlobalsPINVOKE.prcHandleToPOAndPartDefRepeatMap_getitem(swigCPtr, TD_RootIntegrated.OdDbHandle.getCPtr(key));
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(TD_RootIntegrated.OdDbHandle key, uint x) {
    // Passes x by value; the native map stores its own copy.
    Prc2Visualize_GlobalsPINVOKE.prcHandleToPOAndPartDefRepeatMap_setitem(swigCPtr, TD_RootIntegrated.OdDbHandle.getCPtr(key), x);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool ContainsKey(TD_RootIntegrated.OdDbHandle key) {
      bool ret = Prc2Visualize_GlobalsPINVOKE.prcHandleToPOAndPartDefRepeatMap_ContainsKey(swigCPtr, TD_RootIntegrated.OdDbHandle.getCPtr(key));
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Add(TD_RootIntegrated.OdDbHandle key, uint value) {
    // Passes the number directly; what happens when the key is already present is decided by the
    // native Add.
    Prc2Visualize_GlobalsPINVOKE.prcHandleToPOAndPartDefRepeatMap_Add(swigCPtr, TD_RootIntegrated.OdDbHandle.getCPtr(key), value);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool Remove(TD_RootIntegrated.OdDbHandle key) {
      bool ret = Prc2Visualize_GlobalsPINVOKE.prcHandleToPOAndPartDefRepeatMap_Remove(swigCPtr, TD_RootIntegrated.OdDbHandle.getCPtr(key));
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private global::System.IntPtr create_iterator_begin() {
      // Opens a native iterator that Keys later closes with destroy_iterator.
      global::System.IntPtr ret = Prc2Visualize_GlobalsPINVOKE.prcHandleToPOAndPartDefRepeatMap_create_iterator_begin(swigCPtr);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private TD_RootIntegrated.OdDbHandle get_next_key(global::System.IntPtr swigiterator) {
      // Wraps the native key without ownership, so disposing the returned key is not set up to
      // free it.
      TD_RootIntegrated.OdDbHandle ret = new TD_RootIntegrated.OdDbHandle(Prc2Visualize_GlobalsPINVOKE.prcHandleToPOAndPartDefRepeatMap_get_next_key(swigCPtr, swigiterator), false);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void destroy_iterator(global::System.IntPtr swigiterator) {
    Prc2Visualize_GlobalsPINVOKE.prcHandleToPOAndPartDefRepeatMap_destroy_iterator(swigCPtr, swigiterator);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

}
}
