// Missing from the first commit: the array of entity ids, written in the form of OdTvRegAppIdArray beside it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.TV_Visualize {

/// <summary>
/// Wraps a native array of OdTvEntityId so it can be used as an IList&lt;OdTvEntityId&gt;. Every
/// member forwards to TV_Visualize_GlobalsPINVOKE with swigCPtr and then rethrows any exception the
/// native side left pending. Whether this wrapper frees the native array depends on swigCMemOwn.
/// </summary>
public class OdTvEntityIdsArray : IDisposable, IEnumerable, IList<OdTvEntityId> {
  /// <summary>
  /// Native array pointer that every glue call receives. Dispose replaces it with a zero handle,
  /// and later glue calls then get a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native array. It is cleared before the delete call, so a
  /// second Dispose cannot delete the same array twice.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvEntityIdsArray(IntPtr cPtr, bool cMemoryOwn) {
    // The pointer is stored as given, not copied. Ownership follows cMemoryOwn exactly, so passing
    // true for an array that something else also frees would delete it twice.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvEntityIdsArray obj) {
    // A null wrapper maps to a zero handle, so glue functions receive a null native pointer
    // instead of a NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvEntityIdsArray() {
    // Runs on the finalizer thread if Dispose was never called, and frees the native array only if
    // this wrapper still owns it.
    Dispose(false);
  }

  /// <summary>Releases all resources used by the OdTvEntityIdsArray.</summary>
  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer is no longer needed. It would find the zero handle
    // and do nothing anyway.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking serializes an explicit Dispose with the finalizer or with another thread, so the
    // ownership flag and handle change together.
    lock(this) {
      // A zero handle means the array is already released or was never set, so repeated Dispose
      // calls are no-ops.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvEntityIdsArray(swigCPtr);
        }
        // The handle is cleared even when this wrapper did not own the array, so a disposed,
        // non-owning wrapper stops touching native memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// this() allocates the native array before the null check runs. Each element must be an
  /// OdTvEntityId, or the foreach cast throws InvalidCastException.
  /// </summary>
  public OdTvEntityIdsArray(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    // Elements are appended one native Add call at a time, in the order the collection enumerates
    // them.
    foreach (OdTvEntityId element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// The wrapper owns the new native array only when no memory transaction is active. Inside a
  /// transaction this wrapper gets swigCMemOwn false, and the transaction receives a second wrapper
  /// over the same pointer that owns it. Disposing this object then leaves the array alive until
  /// the transaction releases it.
  /// </summary>
  public OdTvEntityIdsArray() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvEntityIdsArray__SWIG_0(), (QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null)) {
        QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction trans = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (trans != null)
      trans.AddObject(new OdTvEntityIdsArray(this.swigCPtr.Handle, true));
    // The pending-exception check runs after the transaction registration, so a registered wrapper
    // already exists when the native error is rethrown.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side builds a separate copy of other. A null other passes a zero pointer to the
  /// copy call. Ownership and transaction handling work as in the parameterless constructor.
  /// </summary>
  public OdTvEntityIdsArray(OdTvEntityIdsArray other) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvEntityIdsArray__SWIG_1(OdTvEntityIdsArray.getCPtr(other)), (QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null)) {
        QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction trans = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (trans != null)
      trans.AddObject(new OdTvEntityIdsArray(this.swigCPtr.Handle, true));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// capacity is passed straight to native allocation. Count still comes from the native size, not
  /// from this argument.
  /// </summary>
  public OdTvEntityIdsArray(int capacity) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvEntityIdsArray__SWIG_2(capacity), (QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null)) {
        QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction trans = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (trans != null)
      trans.AddObject(new OdTvEntityIdsArray(this.swigCPtr.Handle, true));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsFixedSize {
    get {
      return false;
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  public OdTvEntityId this[int index]  
        {
    get {
      // getitem returns a wrapper built with ownership false, so disposing the returned id never
      // deletes the element inside the array.
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      // Both sides of the comparison widen to long. For example, with size 5, setting 3 or -1
      // throws, while setting 10 calls reserve(10).
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      this.reserve((uint)value);
    }
  }

  public int Count {
    get {
      // The native unsigned size is cast to int for the IList contract.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(OdTvEntityId[] array)
  {
    // Copies every element to the start of array. It needs array.Length to be at least Count.
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(OdTvEntityId[] array, int arrayIndex)
  {
    // Copies every element starting at arrayIndex. The checks in the four-argument overload apply.
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, OdTvEntityId[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0)
      throw new ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // Example: with Count 4, index 1 and count 3, the source end is 4, which passes. Count 4 would
    // reach 5 and throw. The same sum test is applied to arrayIndex against array.Length.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // getitemcopy is used here, not the indexer, so each stored element owns its own native copy
    // and stays valid after the array changes or is disposed.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<OdTvEntityId> IEnumerable<OdTvEntityId>.GetEnumerator() {
    return new OdTvEntityIdsArrayEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new OdTvEntityIdsArrayEnumerator(this);
  }

  /// <summary>
  /// The public method returns the concrete enumerator type, so foreach over this type binds to it
  /// directly without going through the interfaces.
  /// </summary>
  public OdTvEntityIdsArrayEnumerator GetEnumerator() {
    return new OdTvEntityIdsArrayEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public class OdTvEntityIdsArrayEnumerator : IEnumerator, IEnumerator<OdTvEntityId> {
    private OdTvEntityIdsArray collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count captured when enumeration starts. MoveNext and Reset compare against it to detect size
    /// changes.
    /// </summary>
    private int currentSize;

    public OdTvEntityIdsArrayEnumerator(OdTvEntityIdsArray collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public OdTvEntityId Current {
      get {
        // Current is only valid after a MoveNext that returned true. A null currentObject marks a
        // failed move.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (OdTvEntityId)currentObject;
      }
    }

    // IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    // Type-safe iterator MoveNext
    public bool MoveNext() {
      int size = collectionRef.Count;
      // A move succeeds only if another index exists and the size still equals the snapshot.
      // Example: with 3 items, an Add during the loop makes the size 4, so MoveNext returns false
      // and Current then throws.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Uses the indexer, so Current yields a non-owning wrapper over the element in the native
        // array.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    // Type-safe IEnumerator.Reset
    public void Reset() {
      // The position is rewound before the size check, so even when Reset throws, the enumerator
      // is back before the first element.
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        // Only resets the enumerator's own state. The collection is not disposed or changed.
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    TV_Visualize_GlobalsPINVOKE.OdTvEntityIdsArray_Clear(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(OdTvEntityId x) {
    // The element is passed by its native pointer. A null element becomes a zero pointer through
    // getCPtr.
    TV_Visualize_GlobalsPINVOKE.OdTvEntityIdsArray_Add(swigCPtr, OdTvEntityId.getCPtr(x));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvEntityIdsArray_size(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvEntityIdsArray_capacity(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    TV_Visualize_GlobalsPINVOKE.OdTvEntityIdsArray_reserve(swigCPtr, n);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the native logical length directly. Count reflects it on the next read.
  /// </summary>
  public void resize(uint logicalLength) {
    TV_Visualize_GlobalsPINVOKE.OdTvEntityIdsArray_resize(swigCPtr, logicalLength);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private OdTvEntityId getitemcopy(int index) {
    // Ownership true: the caller gets an independent native copy that its wrapper frees.
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvEntityIdsArray_getitemcopy(swigCPtr, index), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private OdTvEntityId getitem(int index) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvEntityIdsArray_getitem(swigCPtr, index), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, OdTvEntityId val) {
    TV_Visualize_GlobalsPINVOKE.OdTvEntityIdsArray_setitem(swigCPtr, index, OdTvEntityId.getCPtr(val));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(OdTvEntityIdsArray values) {
    TV_Visualize_GlobalsPINVOKE.OdTvEntityIdsArray_AddRange(swigCPtr, OdTvEntityIdsArray.getCPtr(values));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvEntityIdsArray GetRange(int index, int count) {
    // The returned wrapper is built with ownership false and is not registered with any memory
    // transaction, so this wrapper does not free the native result.
    OdTvEntityIdsArray ret = new OdTvEntityIdsArray(TV_Visualize_GlobalsPINVOKE.OdTvEntityIdsArray_GetRange(swigCPtr, index, count), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, OdTvEntityId x) {
    TV_Visualize_GlobalsPINVOKE.OdTvEntityIdsArray_Insert(swigCPtr, index, OdTvEntityId.getCPtr(x));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, OdTvEntityIdsArray values) {
    TV_Visualize_GlobalsPINVOKE.OdTvEntityIdsArray_InsertRange(swigCPtr, index, OdTvEntityIdsArray.getCPtr(values));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    TV_Visualize_GlobalsPINVOKE.OdTvEntityIdsArray_RemoveAt(swigCPtr, index);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    TV_Visualize_GlobalsPINVOKE.OdTvEntityIdsArray_RemoveRange(swigCPtr, index, count);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdTvEntityIdsArray Repeat(OdTvEntityId value, int count) {
    // Like GetRange, the result wrapper does not own its native array and is not registered with a
    // transaction.
    OdTvEntityIdsArray ret = new OdTvEntityIdsArray(TV_Visualize_GlobalsPINVOKE.OdTvEntityIdsArray_Repeat(OdTvEntityId.getCPtr(value), count), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    TV_Visualize_GlobalsPINVOKE.OdTvEntityIdsArray_Reverse__SWIG_0(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    TV_Visualize_GlobalsPINVOKE.OdTvEntityIdsArray_Reverse__SWIG_1(swigCPtr, index, count);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, OdTvEntityIdsArray values) {
    TV_Visualize_GlobalsPINVOKE.OdTvEntityIdsArray_SetRange(swigCPtr, index, OdTvEntityIdsArray.getCPtr(values));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(OdTvEntityId value) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvEntityIdsArray_Contains(swigCPtr, OdTvEntityId.getCPtr(value));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(OdTvEntityId value) {
    // The index is returned exactly as the native call reports it. Nothing here translates or
    // checks the value.
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvEntityIdsArray_IndexOf(swigCPtr, OdTvEntityId.getCPtr(value));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(OdTvEntityId value) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvEntityIdsArray_LastIndexOf(swigCPtr, OdTvEntityId.getCPtr(value));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(OdTvEntityId value) {
    // The native boolean becomes the ICollection<OdTvEntityId>.Remove result.
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvEntityIdsArray_Remove(swigCPtr, OdTvEntityId.getCPtr(value));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
