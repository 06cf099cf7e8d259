/*
 * Wraps a native list of collided pairs as a .NET IList<OdTvCollidedPair>. Every operation goes
 * through TV_Visualize_GlobalsPINVOKE using the handle in swigCPtr, and after each call any
 * pending native exception is rethrown on the managed side. The swigCMemOwn flag decides whether
 * Dispose deletes the native list; Dispose works the same from the finalizer or from an explicit
 * call and zeroes the handle afterwards. The public constructors allocate the native list and then
 * choose an owner: this wrapper itself, or a second wrapper handed to the current memory
 * transaction. The nested enumerator records Count at its start and stops once the count differs.
 */
namespace QUALENIX.Visualize.TV_Visualize
{

using System;
using System.Collections;
using System.Runtime.InteropServices;



public class OdTvCollidedPairResult : System.IDisposable, System.Collections.IEnumerable
    , System.Collections.Generic.IList<OdTvCollidedPair>
 {
  /// <summary>
  /// Handle to the native list that every forwarding call passes; it becomes a zero handle after
  /// Dispose.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native list; it is cleared before the delete so a second
  /// Dispose cannot delete again.
  /// </summary>
  protected bool swigCMemOwn;

  private object locker = new object();



  /// <summary>
  /// Wraps an existing native pointer without allocating anything; cMemoryOwn alone decides whether
  /// this wrapper frees it later.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvCollidedPairResult(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null straight into native calls
  /// without checking.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdTvCollidedPairResult obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer passes false, but the body of Dispose(bool) ignores that flag, so cleanup is the
  /// same on both paths.
  /// </summary>
  ~OdTvCollidedPairResult() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after explicit cleanup keeps the finalizer from entering Dispose a
    // second time.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvCollidedPairResult(swigCPtr);
        }
        // The handle is zeroed even when this wrapper did not own the list, so the wrapper no
        // longer refers to native memory either way.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Chains to the parameterless constructor with bGCMemory_Own false, then appends each element
  /// through Add. A null collection throws ArgumentNullException, and an element that is not an
  /// OdTvCollidedPair makes the foreach cast throw.
  /// </summary>
  public OdTvCollidedPairResult(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new global::System.ArgumentNullException("c");
    foreach (OdTvCollidedPair element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// The owner flag passed to this(...) is bGCMemory_Own OR "no current transaction". Example:
  /// bGCMemory_Own false with an active transaction gives this wrapper false, and the body
  /// registers a second wrapper with ownership true on that transaction. With no transaction, this
  /// wrapper owns the list itself.
  /// </summary>
  public OdTvCollidedPairResult(bool bGCMemory_Own = false) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvCollidedPairResult__SWIG_0(), bGCMemory_Own || QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null)
{QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction memoryTransaction1 = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction(); if (bGCMemory_Own == false && memoryTransaction1 != null) memoryTransaction1.AddObject(new OdTvCollidedPairResult(swigCPtr.Handle, bGCMemory_Own=true));if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();}

  /// <summary>
  /// Builds a native copy of other; a null other reaches the native side as a zero handle through
  /// getCPtr. Ownership is chosen as in the parameterless constructor.
  /// </summary>
  public OdTvCollidedPairResult(OdTvCollidedPairResult other, bool bGCMemory_Own = false) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvCollidedPairResult__SWIG_1(OdTvCollidedPairResult.getCPtr(other)), bGCMemory_Own || QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null)
{QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction memoryTransaction1 = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction(); if (bGCMemory_Own == false && memoryTransaction1 != null) memoryTransaction1.AddObject(new OdTvCollidedPairResult(swigCPtr.Handle, bGCMemory_Own=true));if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();}

  /// <summary>
  /// Preallocates native storage for capacity elements; ownership is chosen as in the parameterless
  /// constructor.
  /// </summary>
  public OdTvCollidedPairResult(int capacity, bool bGCMemory_Own = false) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvCollidedPairResult__SWIG_2(capacity), bGCMemory_Own || QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null)
{QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction memoryTransaction1 = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction(); if (bGCMemory_Own == false && memoryTransaction1 != null) memoryTransaction1.AddObject(new OdTvCollidedPairResult(swigCPtr.Handle, bGCMemory_Own=true));if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();}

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

  /// <summary>
  /// The getter wraps the element with ownership false, so disposing the returned wrapper never
  /// deletes the element; the setter passes val's handle to native setitem.
  /// </summary>
  public OdTvCollidedPair this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Count is read fresh from native size() and set values below it are rejected. Example: with
  /// Count 5, setting 3 throws ArgumentOutOfRangeException, while setting 10 calls reserve(10).
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      if (value < (int)size())
        throw new global::System.ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  /// <summary>
  /// The native size is unsigned and is narrowed to int here.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;;
    }
  }

  /// <summary>
  /// Copies the whole list into array starting at position 0.
  /// </summary>
  public void CopyTo(OdTvCollidedPair[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(OdTvCollidedPair[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All arguments are checked before any element is written. Example: index 2, count 4 and Count 5
  /// gives 2+4=6&gt;5, which throws. Each slot receives getitemcopy's result, an owning wrapper,
  /// not the non-owning one the indexer returns.
  /// </summary>
  public void CopyTo(int index, OdTvCollidedPair[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new global::System.ArgumentNullException("array");
    if (index < 0)
      throw new global::System.ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new global::System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new global::System.ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new global::System.ArgumentException("Multi dimensional array.", "array");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new global::System.ArgumentException("Number of elements to copy is too large.");
    for (int i = 0; i < count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  /// <summary>
  /// All three GetEnumerator methods return the same enumerator type; the public typed one lets
  /// foreach use it without an interface call.
  /// </summary>
  System.Collections.Generic.IEnumerator<OdTvCollidedPair> System.Collections.Generic.IEnumerable<OdTvCollidedPair>.GetEnumerator() {
    return new OdTvCollidedPairResultEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new OdTvCollidedPairResultEnumerator(this);
  }

  public OdTvCollidedPairResultEnumerator GetEnumerator() {
    return new OdTvCollidedPairResultEnumerator(this);
  }

  
  /// <summary>
  /// Walks the list by index through the indexer, with a guard against any change in element count
  /// during the walk.
  /// </summary>
  public class OdTvCollidedPairResultEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<OdTvCollidedPair>
   {
    private OdTvCollidedPairResult collectionRef;

    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count recorded at construction; MoveNext and Reset compare the current Count against it.
    /// </summary>
    private int currentSize;

    public OdTvCollidedPairResultEnumerator(OdTvCollidedPairResult collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Checks run in order: the walk has not started (index -1), it has run past the recorded size,
    /// or no element is held. The held element is null after MoveNext has returned false.
    /// </summary>
    public OdTvCollidedPair Current {
      get {
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new global::System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new global::System.InvalidOperationException("Collection modified.");
        return (OdTvCollidedPair)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances only if the next index is inside the list and the count still equals the recorded
    /// one. Example: recorded 3, one Add later gives size 4, so the call returns false even if
    /// items remain.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Fetches the element through the indexer, so the held element is a non-owning wrapper.
        currentObject = collectionRef[currentIndex];
        return true;
      } else {
        currentObject = null;
        return false;
      }
    }

    /// <summary>
    /// Rewinds first and then throws if the count changed, so the enumerator is rewound even when
    /// the exception fires.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new global::System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only resets enumerator state; the list and its native memory are untouched.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  private uint size() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvCollidedPairResult_size(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvCollidedPairResult_capacity(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Kept private; callers reach it only through the Capacity setter, which applies the size check.
  /// </summary>
  private void reserve(uint n) {
    TV_Visualize_GlobalsPINVOKE.OdTvCollidedPairResult_reserve(swigCPtr, n);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void resize(uint logicalLength) {
    TV_Visualize_GlobalsPINVOKE.OdTvCollidedPairResult_resize(swigCPtr, logicalLength);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    TV_Visualize_GlobalsPINVOKE.OdTvCollidedPairResult_Clear(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null val is passed as a zero handle through getCPtr.
  /// </summary>
  public void Add(OdTvCollidedPair val) {
    TV_Visualize_GlobalsPINVOKE.OdTvCollidedPairResult_Add(swigCPtr, OdTvCollidedPair.getCPtr(val));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper is built with ownership true, so disposing it deletes its own native object;
  /// CopyTo relies on this.
  /// </summary>
  private OdTvCollidedPair getitemcopy(int index) {
    OdTvCollidedPair ret = new OdTvCollidedPair(TV_Visualize_GlobalsPINVOKE.OdTvCollidedPairResult_getitemcopy(swigCPtr, index), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper is built with ownership false; the indexer and the enumerator use this form.
  /// </summary>
  private OdTvCollidedPair getitem(int index) {
    OdTvCollidedPair ret = new OdTvCollidedPair(TV_Visualize_GlobalsPINVOKE.OdTvCollidedPairResult_getitem(swigCPtr, index), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, OdTvCollidedPair val) {
    TV_Visualize_GlobalsPINVOKE.OdTvCollidedPairResult_setitem(swigCPtr, index, OdTvCollidedPair.getCPtr(val));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(OdTvCollidedPairResult values) {
    TV_Visualize_GlobalsPINVOKE.OdTvCollidedPairResult_AddRange(swigCPtr, OdTvCollidedPairResult.getCPtr(values));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is constructed with ownership false, so its Dispose never deletes the
  /// native range.
  /// </summary>
  public OdTvCollidedPairResult GetRange(int index, int count) {
    OdTvCollidedPairResult ret = new OdTvCollidedPairResult(TV_Visualize_GlobalsPINVOKE.OdTvCollidedPairResult_GetRange(swigCPtr, index, count), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, OdTvCollidedPair x) {
    TV_Visualize_GlobalsPINVOKE.OdTvCollidedPairResult_Insert(swigCPtr, index, OdTvCollidedPair.getCPtr(x));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, OdTvCollidedPairResult values) {
    TV_Visualize_GlobalsPINVOKE.OdTvCollidedPairResult_InsertRange(swigCPtr, index, OdTvCollidedPairResult.getCPtr(values));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    TV_Visualize_GlobalsPINVOKE.OdTvCollidedPairResult_RemoveAt(swigCPtr, index);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    TV_Visualize_GlobalsPINVOKE.OdTvCollidedPairResult_RemoveRange(swigCPtr, index, count);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with GetRange, the returned list wrapper does not own its native object.
  /// </summary>
  public static OdTvCollidedPairResult Repeat(OdTvCollidedPair value, int count) {
    OdTvCollidedPairResult ret = new OdTvCollidedPairResult(TV_Visualize_GlobalsPINVOKE.OdTvCollidedPairResult_Repeat(OdTvCollidedPair.getCPtr(value), count), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    TV_Visualize_GlobalsPINVOKE.OdTvCollidedPairResult_Reverse__SWIG_0(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    TV_Visualize_GlobalsPINVOKE.OdTvCollidedPairResult_Reverse__SWIG_1(swigCPtr, index, count);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, OdTvCollidedPairResult values) {
    TV_Visualize_GlobalsPINVOKE.OdTvCollidedPairResult_SetRange(swigCPtr, index, OdTvCollidedPairResult.getCPtr(values));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Equality for Contains, IndexOf, LastIndexOf and Remove is decided on the native side from the
  /// handle passed in.
  /// </summary>
  public bool Contains(OdTvCollidedPair value) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvCollidedPairResult_Contains(swigCPtr, OdTvCollidedPair.getCPtr(value));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(OdTvCollidedPair value) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvCollidedPairResult_IndexOf(swigCPtr, OdTvCollidedPair.getCPtr(value));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(OdTvCollidedPair value) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvCollidedPairResult_LastIndexOf(swigCPtr, OdTvCollidedPair.getCPtr(value));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(OdTvCollidedPair value) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvCollidedPairResult_Remove(swigCPtr, OdTvCollidedPair.getCPtr(value));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
