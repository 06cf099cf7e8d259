/*
 * Wraps a native map from OdDbHandle keys to prcPOAndPartDefTvBlockMap values as a .NET
 * IDictionary, sending every storage operation through Prc2Visualize_GlobalsPINVOKE calls on the
 * native pointer in swigCPtr. After each native call the code checks SWIGPendingException and
 * rethrows any exception the native side recorded. Keys are read by stepping a native iterator
 * Count times. Values, CopyTo and the nested enumerator all start from that key list and look each
 * value up again through the indexer. Dispose frees the native map only when this wrapper was
 * created as its owner.
 */
namespace QUALENIX.CommonApplications.Prc2Visualize {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using TD_RootIntegrated = global::QUALENIX.Kernel.TD_RootIntegrated;


    /// <summary>
    /// prcFileStructureToPOAndPartDefTvBlockMap.
    /// </summary>
    public class prcFileStructureToPOAndPartDefTvBlockMap : IDisposable, IDictionary<TD_RootIntegrated.OdDbHandle, prcPOAndPartDefTvBlockMap> {
  /// <summary>
  /// Native map pointer. HandleRef keeps this wrapper reachable while a P/Invoke call uses the
  /// pointer, and Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native map. Both public constructors pass true; code that
  /// wraps a pointer it does not own passes false.
  /// </summary>
  protected bool swigCMemOwn;
private object locker = new object();

  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose will delete it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public prcFileStructureToPOAndPartDefTvBlockMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(prcFileStructureToPOAndPartDefTvBlockMap obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // this method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~prcFileStructureToPOAndPartDefTvBlockMap() {
    // On the finalizer path disposing is false, but Dispose(bool) ignores that flag, so the native
    // map is released the same way as in an explicit Dispose.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes an explicit Dispose with the finalizer. Clearing swigCMemOwn before the
    // delete and zeroing the handle afterwards makes any later call a no-op.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Prc2Visualize_GlobalsPINVOKE.delete_prcFileStructureToPOAndPartDefTvBlockMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

      /// <summary>
      /// Both accessors go straight to the native getitem and setitem, so the native side decides
      /// what happens for a key that is not present.
      /// </summary>
      public prcPOAndPartDefTvBlockMap this[TD_RootIntegrated.OdDbHandle key] {
        get {
            return getitem(key);
        }
        set {
            setitem(key, value);
        }
    }

    /// <summary>
    /// Costs two native lookups: ContainsKey first, then getitem through the indexer. On a miss the
    /// out value is null.
    /// </summary>
    public bool TryGetValue(TD_RootIntegrated.OdDbHandle key, out prcPOAndPartDefTvBlockMap value) {
        if (ContainsKey(key)) {
            value = this[key];
            return true;
        } else {
            value = null;
            return false;
        }
    }

    public int Count {
      get {
        // The native size is unsigned, and the cast to int turns counts above int.MaxValue into
        // negative numbers.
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
            // Builds a fresh managed list on every call, so later changes to the map are not
            // reflected in a list already returned.
            ICollection<TD_RootIntegrated.OdDbHandle> keys = new List<TD_RootIntegrated.OdDbHandle>();
            int size = Count;
            // For an empty map no native iterator is created, and there is nothing to destroy.
            if (size > 0) {
            global::System.IntPtr iter = create_iterator_begin();
            // The loop bound is the Count read just before, with one get_next_key call per key;
            // for example, Count 3 gives exactly three calls on the same iterator.
            for (int i = 0; i < size; i++) {
                keys.Add(get_next_key(iter));
            }
            // The iterator was allocated natively by create_iterator_begin and is released here
            // once all keys are read.
            destroy_iterator(iter);
            }
            return keys;
        }
    }

    public ICollection<prcPOAndPartDefTvBlockMap> Values {
        get {
            ICollection<prcPOAndPartDefTvBlockMap> vals = new List<prcPOAndPartDefTvBlockMap>();
            // Goes through the nested enumerator, which snapshots Keys and then fetches each value
            // with the indexer, so every value costs one more native lookup.
            foreach (KeyValuePair<TD_RootIntegrated.OdDbHandle, prcPOAndPartDefTvBlockMap> pair in this) {
                vals.Add(pair.Value);
            }
            return vals;
        }
    }

    public void Add(KeyValuePair<TD_RootIntegrated.OdDbHandle, prcPOAndPartDefTvBlockMap> item) {
        Add(item.Key, item.Value);
    }

    /// <summary>
    /// Removes only when Contains reports that the stored value matches item.Value; otherwise it
    /// returns false and leaves the map unchanged.
    /// </summary>
    public bool Remove(KeyValuePair<TD_RootIntegrated.OdDbHandle, prcPOAndPartDefTvBlockMap> item) {
        if (Contains(item)) {
            return Remove(item.Key);
        } else {
            return false;
        }
    }

    public bool Contains(KeyValuePair<TD_RootIntegrated.OdDbHandle, prcPOAndPartDefTvBlockMap> item) {
        // getitem wraps the native value in a new object on each call, and that object is compared
        // with item.Value using the == operator.
        if (this[item.Key] == item.Value) {
            return true;
        } else {
            return false;
        }
    }

    public void CopyTo(KeyValuePair<TD_RootIntegrated.OdDbHandle, prcPOAndPartDefTvBlockMap>[] array) {
        CopyTo(array, 0);
    }

    public void CopyTo(KeyValuePair<TD_RootIntegrated.OdDbHandle, prcPOAndPartDefTvBlockMap>[] array, int arrayIndex) {
        // The checks run in order: null array, negative index, multi-dimensional array, then room.
        // Example: arrayIndex 2 with Count 3 needs a length of at least 5, so a 4-element array
        // throws.
        if (array == null)
            throw new ArgumentNullException("array");
        if (arrayIndex < 0)
            throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
        if (array.Rank > 1)
            throw new ArgumentException("Multi dimensional array.", "array");
        if (arrayIndex+Count > array.Length)
            throw new ArgumentException("Number of elements to copy is too large.");

        // Copies a snapshot of Keys, then fetches each pair's value with a separate indexer call.
        IList<TD_RootIntegrated.OdDbHandle> keyList = new List<TD_RootIntegrated.OdDbHandle>(Keys);
        for (int i = 0; i < keyList.Count; i++) {
            TD_RootIntegrated.OdDbHandle k = keyList[i];
            // Pair i goes into slot arrayIndex+i, so the array keeps the order in which Keys
            // returned the keys.
            array.SetValue(new KeyValuePair<TD_RootIntegrated.OdDbHandle, prcPOAndPartDefTvBlockMap>(k, this[k]), arrayIndex+i);
        }
    }

    /// <summary>
    /// The generic, non-generic and public GetEnumerator all return the same nested enumerator,
    /// built over a key snapshot taken at that moment.
    /// </summary>
    System.Collections.Generic.IEnumerator<KeyValuePair<TD_RootIntegrated.OdDbHandle, prcPOAndPartDefTvBlockMap>> System.Collections.Generic.IEnumerable<KeyValuePair<TD_RootIntegrated.OdDbHandle, prcPOAndPartDefTvBlockMap>>.GetEnumerator() {
        return new prcFileStructureToPOAndPartDefTvBlockMapEnumerator(this);
    }

    System.Collections.IEnumerator IEnumerable.GetEnumerator() {
        return new prcFileStructureToPOAndPartDefTvBlockMapEnumerator(this);
    }

    public prcFileStructureToPOAndPartDefTvBlockMapEnumerator GetEnumerator() {
        return new prcFileStructureToPOAndPartDefTvBlockMapEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public class prcFileStructureToPOAndPartDefTvBlockMapEnumerator : global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<KeyValuePair<TD_RootIntegrated.OdDbHandle, prcPOAndPartDefTvBlockMap>>
     {
        /// <summary>
        /// The map being enumerated. Values are read from it live at each MoveNext, while the keys
        /// come from the snapshot.
        /// </summary>
        private prcFileStructureToPOAndPartDefTvBlockMap collectionRef;
        /// <summary>
        /// A copy of Keys taken when the enumerator is created; MoveNext indexes into it by
        /// position.
        /// </summary>
        private IList<TD_RootIntegrated.OdDbHandle> keyCollection;
        /// <summary>
        /// Is -1 before the first MoveNext and after Reset or Dispose; otherwise it is the position
        /// in keyCollection.
        /// </summary>
        private int currentIndex;
        /// <summary>
        /// Holds the boxed current pair, or null after a failed MoveNext, a Reset or a Dispose.
        /// </summary>
        private object currentObject;
        /// <summary>
        /// The Count at construction. It is compared with the live Count to detect added or removed
        /// entries.
        /// </summary>
        private int currentSize;

        public prcFileStructureToPOAndPartDefTvBlockMapEnumerator(prcFileStructureToPOAndPartDefTvBlockMap collection) {
            collectionRef = collection;
            keyCollection = new List<TD_RootIntegrated.OdDbHandle>(collection.Keys);
            currentIndex = -1;
            currentObject = null;
            currentSize = collectionRef.Count;
        }

        public KeyValuePair<TD_RootIntegrated.OdDbHandle, prcPOAndPartDefTvBlockMap> Current {
            get {
                if (currentIndex == -1)
                    throw new InvalidOperationException("Enumeration not started.");
                if (currentIndex > currentSize - 1)
                    throw new InvalidOperationException("Enumeration finished.");
                if (currentObject == null)
                    throw new InvalidOperationException("Collection modified.");
                // Unboxes the pair cached by MoveNext, so the value is the one read during that
                // MoveNext, not a fresh lookup.
                return (KeyValuePair<TD_RootIntegrated.OdDbHandle, prcPOAndPartDefTvBlockMap>)currentObject;
            }
        }

        object global::System.Collections.IEnumerator.Current {
            get {
                return Current;
            }
        }

        public bool MoveNext() {
            int size = collectionRef.Count;
            // Fails both at the end of the snapshot and whenever the live Count differs from the
            // snapshot size. Example: with a snapshot size of 3, adding one entry makes Count 4,
            // so the next MoveNext returns false.
            bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
            if (moveOkay) {
                currentIndex++;
                TD_RootIntegrated.OdDbHandle k = keyCollection[currentIndex];
                // The value is looked up again in the live map by key, so a value replaced without
                // a change in size shows up here.
                currentObject = new KeyValuePair<TD_RootIntegrated.OdDbHandle, prcPOAndPartDefTvBlockMap>(k, collectionRef[k]);
            } else {
                // Setting null makes a later read of Current throw rather than return the previous
                // pair.
                currentObject = null;
            }
            return moveOkay;
        }

        public void Reset() {
            // The position is cleared before the size check, so the enumerator is rewound even
            // when the exception is then thrown.
            currentIndex = -1;
            currentObject = null;
            if (collectionRef.Count != currentSize) {
                throw new InvalidOperationException("Collection modified.");
            }
        }

        public void Dispose() {
            // Releases nothing. It only clears the position, and the key snapshot stays in place.
            currentIndex = -1;
            currentObject = null;
        }
    }

    /// <summary>
    /// Creates an empty native map that this wrapper owns and will delete on Dispose.
    /// </summary>
    public prcFileStructureToPOAndPartDefTvBlockMap() : this(Prc2Visualize_GlobalsPINVOKE.new_prcFileStructureToPOAndPartDefTvBlockMap__SWIG_0(), true) {
        if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Copies other into a new native map owned by this wrapper; a null other reaches the native
    /// copy as a zero handle through getCPtr.
    /// </summary>
    public prcFileStructureToPOAndPartDefTvBlockMap(prcFileStructureToPOAndPartDefTvBlockMap other) : this(Prc2Visualize_GlobalsPINVOKE.new_prcFileStructureToPOAndPartDefTvBlockMap__SWIG_1(prcFileStructureToPOAndPartDefTvBlockMap.getCPtr(other)), true) {
        if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    private uint size() {
      uint ret = Prc2Visualize_GlobalsPINVOKE.prcFileStructureToPOAndPartDefTvBlockMap_size(swigCPtr);
      // Every native call in this class is followed by this check, so an error raised in native
      // code surfaces as a .NET exception at the call site.
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool empty() {
      bool ret = Prc2Visualize_GlobalsPINVOKE.prcFileStructureToPOAndPartDefTvBlockMap_empty(swigCPtr);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Clear() {
    Prc2Visualize_GlobalsPINVOKE.prcFileStructureToPOAndPartDefTvBlockMap_Clear(swigCPtr);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    private prcPOAndPartDefTvBlockMap getitem(TD_RootIntegrated.OdDbHandle key) {
      // The wrapper is built with ownership false, so the returned object is not marked as owner
      // of the native value stored in the map.
      prcPOAndPartDefTvBlockMap ret = new prcPOAndPartDefTvBlockMap(Prc2Visualize_GlobalsPINVOKE.prcFileStructureToPOAndPartDefTvBlockMap_getitem(swigCPtr, TD_RootIntegrated.OdDbHandle.getCPtr(key)), false);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(TD_RootIntegrated.OdDbHandle key, prcPOAndPartDefTvBlockMap x) {
    // Only the raw IntPtr of x is passed, and a null x becomes IntPtr.Zero through getCPtr.
    Prc2Visualize_GlobalsPINVOKE.prcFileStructureToPOAndPartDefTvBlockMap_setitem(swigCPtr, TD_RootIntegrated.OdDbHandle.getCPtr(key), prcPOAndPartDefTvBlockMap.getCPtr(x).Handle);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool ContainsKey(TD_RootIntegrated.OdDbHandle key) {
      bool ret = Prc2Visualize_GlobalsPINVOKE.prcFileStructureToPOAndPartDefTvBlockMap_ContainsKey(swigCPtr, TD_RootIntegrated.OdDbHandle.getCPtr(key));
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Add(TD_RootIntegrated.OdDbHandle key, prcPOAndPartDefTvBlockMap value) {
    // Passes the value's raw handle, as setitem does; how a duplicate key is handled is left to
    // the native Add.
    Prc2Visualize_GlobalsPINVOKE.prcFileStructureToPOAndPartDefTvBlockMap_Add(swigCPtr, TD_RootIntegrated.OdDbHandle.getCPtr(key), prcPOAndPartDefTvBlockMap.getCPtr(value).Handle);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool Remove(TD_RootIntegrated.OdDbHandle key) {
      bool ret = Prc2Visualize_GlobalsPINVOKE.prcFileStructureToPOAndPartDefTvBlockMap_Remove(swigCPtr, TD_RootIntegrated.OdDbHandle.getCPtr(key));
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private global::System.IntPtr create_iterator_begin() {
      // Returns a native iterator that must later be handed to destroy_iterator; within this class
      // only Keys creates one.
      global::System.IntPtr ret = Prc2Visualize_GlobalsPINVOKE.prcFileStructureToPOAndPartDefTvBlockMap_create_iterator_begin(swigCPtr);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private TD_RootIntegrated.OdDbHandle get_next_key(global::System.IntPtr swigiterator) {
      // The key wrapper is created without ownership, like the values returned by getitem.
      TD_RootIntegrated.OdDbHandle ret = new TD_RootIntegrated.OdDbHandle(Prc2Visualize_GlobalsPINVOKE.prcFileStructureToPOAndPartDefTvBlockMap_get_next_key(swigCPtr, swigiterator), false);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void destroy_iterator(global::System.IntPtr swigiterator) {
    Prc2Visualize_GlobalsPINVOKE.prcFileStructureToPOAndPartDefTvBlockMap_destroy_iterator(swigCPtr, swigiterator);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

}
}
