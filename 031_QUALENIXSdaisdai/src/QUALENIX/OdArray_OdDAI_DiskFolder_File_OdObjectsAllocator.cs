/*
 * Wraps a native array of OdDAI_DiskFolder.File in a managed IList. Each operation is forwarded
 * through sdai_GlobalsPINVOKE, and afterwards SWIGPendingException is checked so that a native
 * error is rethrown as a managed exception. Each wrapper holds a HandleRef to the native array and
 * a flag that says whether it must delete that array; Dispose and the finalizer share one path
 * that clears both. When the allocating constructors run inside the memory manager's current
 * transaction (and bGCMemory_Own is false), deletion is handed to a second, owning wrapper
 * registered with that transaction. The indexer and the nested enumerator read elements through
 * getitem, while CopyTo reads them through getitemcopy.
 */
namespace QUALENIX {
namespace Sdai {
namespace sdai {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;


/// <summary>
/// Implements the list interfaces over native storage, so size, capacity and element access are all
/// answered by native calls rather than managed fields.
/// </summary>
public class OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator : IDisposable, IEnumerable, IList<OdDAI_DiskFolder.File>
{
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper stays reachable for the
  /// length of each P/Invoke call. It becomes IntPtr.Zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose must call the native delete. It is cleared before the delete so that a
  /// repeated Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator() {
    // Passes false, but Dispose(bool) never reads the flag, so finalization takes the same release
    // path as an explicit Dispose.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes an explicit Dispose with the finalizer. Because the zero-handle check
    // sits inside it, every call after the first does nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so any later use passes a null
        // pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }



  private object locker = new object();
  /// <summary>
  /// Delegates to this(false), so ownership follows the transaction rule below. Each element is
  /// cast to OdDAI_DiskFolder.File by the foreach, and an element of another type raises
  /// InvalidCastException after earlier ones were already added.
  /// </summary>
  public OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator(ICollection c) : this(false) {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (OdDAI_DiskFolder.File element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// Ownership flag example: with bGCMemory_Own false and a transaction active, the flag is false,
  /// so this wrapper never deletes; the body then registers a second wrapper over the same handle
  /// with ownership true. With no transaction, the flag is true and this wrapper deletes on
  /// Dispose.
  /// </summary>
  public OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator(bool bGCMemory_Own = false) : this(sdai_GlobalsPINVOKE.new_OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator__SWIG_0(), bGCMemory_Own || QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
    Kernel.TD_RootIntegrated.MemoryTransaction transaction = Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (!bGCMemory_Own && transaction != null)
      transaction.AddObject(new OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator(swigCPtr.Handle, true));
  // Checked after the transaction registration, so a native failure during allocation surfaces
  // only once the wrapper is fully constructed.
  if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native array from other's handle; a null other reaches native code as a zero
  /// handle via getCPtr. Ownership follows the same transaction rule.
  /// </summary>
  public OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator(OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator other, bool bGCMemory_Own = false) : this(sdai_GlobalsPINVOKE.new_OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator__SWIG_1(OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator.getCPtr(other)), bGCMemory_Own || QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
    Kernel.TD_RootIntegrated.MemoryTransaction transaction = Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (!bGCMemory_Own && transaction != null)
      transaction.AddObject(new OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator(swigCPtr.Handle, true));
  if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Preallocates native storage for capacity elements; ownership follows the same transaction
  /// rule.
  /// </summary>
  public OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator(int capacity, bool bGCMemory_Own = false) : this(sdai_GlobalsPINVOKE.new_OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator__SWIG_2(capacity), bGCMemory_Own || QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
    Kernel.TD_RootIntegrated.MemoryTransaction transaction = Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (!bGCMemory_Own && transaction != null)
      transaction.AddObject(new OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator(swigCPtr.Handle, true));
  if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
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

  /// <summary>
  /// The getter returns a wrapper built with the non-owning flag, so disposing it does not involve
  /// this array's delete. The setter passes the value's native pointer to setitem.
  /// </summary>
  public OdDAI_DiskFolder.File this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Both directions cast between int and the native uint. The setter refuses to shrink below
  /// Count: with Count 5, setting 3 throws ArgumentOutOfRangeException.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    } 
    set {
      if (value < size())
        throw new System.ArgumentOutOfRangeException("Capacity");
      this.reserve((uint) value);
    }
  }

  /// <summary>
  /// The native uint size is cast to int for the interface.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    } 
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  /// <summary>
  /// Copies every element into array from position 0.
  /// </summary>
  public void CopyTo(OdDAI_DiskFolder.File[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(OdDAI_DiskFolder.File[] array, int arrayIndex)
  {
    // Copies every element, starting at arrayIndex in array.
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Validation example: with Count 4, index 2 and count 3, index+count is 5, which exceeds 4, so
  /// ArgumentException is thrown before anything is copied.
  /// </summary>
  public void CopyTo(int index, OdDAI_DiskFolder.File[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new System.ArgumentNullException("array");
    if (index < 0)
      throw new System.ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new System.ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new System.ArgumentException("Multi dimensional array.", "array");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");
    // Elements come from getitemcopy, so the array receives wrappers built with the owning flag
    // instead of the views that the indexer returns.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<OdDAI_DiskFolder.File> System.Collections.Generic.IEnumerable<OdDAI_DiskFolder.File>.GetEnumerator() {
    return new OdArray_OdDAI_DiskFolder_File_OdObjectsAllocatorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new OdArray_OdDAI_DiskFolder_File_OdObjectsAllocatorEnumerator(this);
  }

  /// <summary>
  /// foreach binds to this public overload and gets the concrete enumerator type; the two explicit
  /// implementations serve interface callers.
  /// </summary>
  public OdArray_OdDAI_DiskFolder_File_OdObjectsAllocatorEnumerator GetEnumerator() {
    return new OdArray_OdDAI_DiskFolder_File_OdObjectsAllocatorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public class OdArray_OdDAI_DiskFolder_File_OdObjectsAllocatorEnumerator : System.Collections.IEnumerator, IEnumerator<OdDAI_DiskFolder.File>, IDisposable
  {
    /// <summary>
    /// Enumerator state: currentSize is the Count snapshot taken at construction, and currentObject
    /// is null whenever the enumerator is not positioned on an element.
    /// </summary>
    private OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public OdArray_OdDAI_DiskFolder_File_OdObjectsAllocatorEnumerator(OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public OdDAI_DiskFolder.File Current {
      get {
        // The checks run in order: not started, past the snapshot end, and then no element loaded.
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (OdDAI_DiskFolder.File)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
        get {
        return Current;
      }
    }

    /// <summary>
    /// Refuses to advance once Count differs from the snapshot. Example: the snapshot is 3, an Add
    /// makes Count 4 while positioned at index 0, so MoveNext returns false, clears currentObject,
    /// and Current then throws "Collection modified."
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Fetched through the indexer, so each step makes one native getitem call and yields a
        // non-owning wrapper.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Position is reset before the size check, so even when this throws, the enumerator is already
    /// back before the first element.
    /// </summary>
    public void Reset()
    {
      currentIndex = -1;
      currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
    }

    /// <summary>
    /// Only clears the position; the native array is neither released nor affected.
    /// </summary>
    public void Dispose(){
        currentIndex = -1;
        currentObject = null;
    }
  }


  /// <summary>
  /// Private native accessors back Count, Capacity and CopyTo. Each one checks for a pending native
  /// exception before returning.
  /// </summary>
  private uint size() {
    uint ret = sdai_GlobalsPINVOKE.OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator_size(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = sdai_GlobalsPINVOKE.OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator_capacity(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    sdai_GlobalsPINVOKE.OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator_reserve(swigCPtr, n);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a uint, so a negative length cannot be expressed here.
  /// </summary>
  public void resize(uint logicalLength) {
    sdai_GlobalsPINVOKE.OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator_resize(swigCPtr, logicalLength);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    sdai_GlobalsPINVOKE.OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator_Clear(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the element's native pointer obtained from File.getCPtr.
  /// </summary>
  public void Add(OdDAI_DiskFolder.File val) {
    sdai_GlobalsPINVOKE.OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator_Add(swigCPtr, OdDAI_DiskFolder.File.getCPtr(val));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private OdDAI_DiskFolder.File getitemcopy(int index) {
    // Passes true as the ownership argument, unlike getitem below.
    OdDAI_DiskFolder.File ret = new OdDAI_DiskFolder.File(sdai_GlobalsPINVOKE.OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator_getitemcopy(swigCPtr, index), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private OdDAI_DiskFolder.File getitem(int index) {
    // Passes false as the ownership argument, so the returned wrapper is a view into this array's
    // storage.
    OdDAI_DiskFolder.File ret = new OdDAI_DiskFolder.File(sdai_GlobalsPINVOKE.OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator_getitem(swigCPtr, index), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, OdDAI_DiskFolder.File val) {
    sdai_GlobalsPINVOKE.OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator_setitem(swigCPtr, index, OdDAI_DiskFolder.File.getCPtr(val));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator GetRange(int index, int count) {
    // The result is wrapped with ownership false and is not registered with any transaction, so
    // this wrapper's Dispose never deletes that native array.
    OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator ret = new OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator_GetRange(swigCPtr, index, count), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, OdDAI_DiskFolder.File x) {
    sdai_GlobalsPINVOKE.OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator_Insert(swigCPtr, index, OdDAI_DiskFolder.File.getCPtr(x));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    sdai_GlobalsPINVOKE.OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator_RemoveAt(swigCPtr, index);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    sdai_GlobalsPINVOKE.OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator_RemoveRange(swigCPtr, index, count);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator Repeat(OdDAI_DiskFolder.File value, int count) {
    // Static factory: the result is wrapped with ownership false, as in GetRange.
    OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator ret = new OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator_Repeat(OdDAI_DiskFolder.File.getCPtr(value), count), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRange(int index, OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator values) {
    // A null values maps to a zero handle through getCPtr.
    sdai_GlobalsPINVOKE.OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator_SetRange(swigCPtr, index, OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator.getCPtr(values));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(OdDAI_DiskFolder.File value) {
    // The match is decided natively from the native pointer of value.
    bool ret = sdai_GlobalsPINVOKE.OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator_Contains(swigCPtr, OdDAI_DiskFolder.File.getCPtr(value));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(OdDAI_DiskFolder.File value) {
    // Returns whatever index the native search reports.
    int ret = sdai_GlobalsPINVOKE.OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator_IndexOf(swigCPtr, OdDAI_DiskFolder.File.getCPtr(value));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(OdDAI_DiskFolder.File value) {
    int ret = sdai_GlobalsPINVOKE.OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator_LastIndexOf(swigCPtr, OdDAI_DiskFolder.File.getCPtr(value));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(OdDAI_DiskFolder.File value) {
    // Returns the native result, reporting whether the removal took place.
    bool ret = sdai_GlobalsPINVOKE.OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator_Remove(swigCPtr, OdDAI_DiskFolder.File.getCPtr(value));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
}
