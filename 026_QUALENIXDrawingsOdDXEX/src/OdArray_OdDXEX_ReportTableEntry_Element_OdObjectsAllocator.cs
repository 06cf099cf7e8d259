/*
 * Presents a native array of report table entry elements as a .NET IList, forwarding each
 * operation to a platform-invoke function on OdDXEX_GlobalsPINVOKE that takes the native pointer
 * held in swigCPtr. After each native call the wrapper checks a pending-exception flag and
 * rethrows whatever the native side recorded, so native errors surface as managed exceptions.
 * swigCMemOwn decides whether Dispose or the finalizer deletes the native array. The
 * pointer-creating constructors may instead register a second, owning wrapper with the memory
 * manager's current transaction. Enumeration uses a nested enumerator that reads elements by index
 * and stops once the element count differs from the count taken at its creation.
 */
namespace QUALENIX.Drawings.OdDXEX {

using System;
using System.Runtime.InteropServices;

public class OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator : IDisposable, System.Collections.IEnumerable
    , System.Collections.Generic.IList<OdDXEX_ReportTableEntry.Element> {
  /// <summary>
  /// Native array pointer. HandleRef keeps this wrapper reachable for the duration of each native
  /// call that receives it, so the finalizer cannot delete the array mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True means this wrapper deletes the native array in Dispose; false means some other holder is
  /// responsible and this wrapper only references it.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    // Stores the raw pointer as given; whether it is freed later depends entirely on cMemoryOwn.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator obj) {
    // A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
    // managed code throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator() {
    // Passes false, but Dispose(bool) ignores the flag, so an owned native array is still deleted
    // from the finalizer.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer is suppressed, so the cleanup path runs once per
    // object from this route.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes Dispose calls on the same instance so the owned native array is deleted at most
    // once.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a repeated Dispose cannot reach the
          // delete again.
          swigCMemOwn = false;
          OdDXEX_GlobalsPINVOKE.delete_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers; afterwards every native call receives
        // a zero pointer and a second Dispose does nothing.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Chains to this(false), so ownership follows the transaction rule below; each item is then
  /// appended through Add, and a non-Element item fails the foreach cast with InvalidCastException.
  /// </summary>
  public OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator(System.Collections.ICollection c) : this(false) {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (OdDXEX_ReportTableEntry.Element element in c) {
      this.Add(element);
    }
  }


  /// <summary>
  /// This wrapper owns the new array when bGCMemory_Own is true or no transaction is active.
  /// Example: bGCMemory_Own false with an active transaction gives this wrapper ownership false,
  /// and the block below hands a second wrapper over the same pointer, created with ownership true,
  /// to the transaction.
  /// </summary>
  public OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator(bool bGCMemory_Own = false) : this(OdDXEX_GlobalsPINVOKE.new_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator__SWIG_0(), bGCMemory_Own || QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
        // The transaction is read a second time here; this read must match the one in the chained
        // call, or the array would end up with two owning wrappers or none.
        var QUALENIX_Kernel_TD_RootIntegrated_MemoryManager_Current_Transaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if ((!(bGCMemory_Own) && (object)QUALENIX_Kernel_TD_RootIntegrated_MemoryManager_Current_Transaction != null) ) {
          QUALENIX_Kernel_TD_RootIntegrated_MemoryManager_Current_Transaction.AddObject(new OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator(swigCPtr.Handle, true));
        } if (OdDXEX_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdDXEX_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  /// <summary>
  /// Builds a native copy of other; a null other reaches the native side as a zero pointer through
  /// getCPtr. Ownership is decided as in the default constructor.
  /// </summary>
  public OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator(OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator other, bool bGCMemory_Own = false) : this(OdDXEX_GlobalsPINVOKE.new_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator__SWIG_1(OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator.getCPtr(other)), bGCMemory_Own || QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
        var QUALENIX_Kernel_TD_RootIntegrated_MemoryManager_Current_Transaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if ((!(bGCMemory_Own) && (object)QUALENIX_Kernel_TD_RootIntegrated_MemoryManager_Current_Transaction != null) ) {
          QUALENIX_Kernel_TD_RootIntegrated_MemoryManager_Current_Transaction.AddObject(new OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator(swigCPtr.Handle, true));
        } if (OdDXEX_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdDXEX_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  /// <summary>
  /// Creates an empty native array with room for capacity elements, with the same ownership rule.
  /// </summary>
  public OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator(int capacity, bool bGCMemory_Own = false) : this(OdDXEX_GlobalsPINVOKE.new_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator__SWIG_2(capacity), bGCMemory_Own || QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
        var QUALENIX_Kernel_TD_RootIntegrated_MemoryManager_Current_Transaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if ((!(bGCMemory_Own) && (object)QUALENIX_Kernel_TD_RootIntegrated_MemoryManager_Current_Transaction != null) ) {
          QUALENIX_Kernel_TD_RootIntegrated_MemoryManager_Current_Transaction.AddObject(new OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator(swigCPtr.Handle, true));
        } if (OdDXEX_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdDXEX_GlobalsPINVOKE.SWIGPendingException.Retrieve();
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
  /// The getter wraps the element inside the native array with ownership false, so disposing the
  /// returned object never frees it; the setter passes val's native pointer to setitem.
  /// </summary>
  public OdDXEX_ReportTableEntry.Element this[int index] {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// The getter casts the native unsigned capacity to int.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    } 
    set {
      // Rejects values below Count before reserving. Example: with 5 elements, Capacity = 3 throws
      // and Capacity = 10 calls reserve(10); -1 also throws, because the int and uint are compared
      // as long and -1 < 0.
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public int Count {
    get {
      // Narrows the native unsigned size to int.
      return (int)size();
    } 
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(OdDXEX_ReportTableEntry.Element[] array)
  {
    // Copies every element from position 0 into array starting at its first slot.
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(OdDXEX_ReportTableEntry.Element[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Checks run in order: null array, negative index, arrayIndex or count, multidimensional array,
  /// then range. Example: with Count 4, index 2 and count 3 gives 2+3 = 5 &gt; 4 and throws
  /// ArgumentException before anything is copied.
  /// </summary>
  public void CopyTo(int index, OdDXEX_ReportTableEntry.Element[] array, int arrayIndex, int count)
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
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Each slot gets an element from getitemcopy, which owns its memory, unlike the non-owning
    // element returned by the indexer.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<OdDXEX_ReportTableEntry.Element> System.Collections.Generic.IEnumerable<OdDXEX_ReportTableEntry.Element>.GetEnumerator() {
    return new OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocatorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocatorEnumerator(this);
  }

  /// <summary>
  /// The public, strongly typed overload lets foreach use the enumerator directly; both interface
  /// overloads return the same enumerator type.
  /// </summary>
  public OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocatorEnumerator GetEnumerator() {
    return new OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocatorEnumerator(this);
  }

  /// <summary>
  /// Unsigned native count; Count and Capacity narrow it to int.
  /// </summary>
  private uint size() {
    uint ret = OdDXEX_GlobalsPINVOKE.OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_size(swigCPtr);
    if (OdDXEX_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdDXEX_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = OdDXEX_GlobalsPINVOKE.OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_capacity(swigCPtr);
    if (OdDXEX_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdDXEX_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    OdDXEX_GlobalsPINVOKE.OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_reserve(swigCPtr, n);
    if (OdDXEX_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdDXEX_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes an unsigned length and does not go through the Capacity check.
  /// </summary>
  public void resize(uint logicalLength) {
    OdDXEX_GlobalsPINVOKE.OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_resize(swigCPtr, logicalLength);
    if (OdDXEX_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdDXEX_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OdDXEX_GlobalsPINVOKE.OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_Clear(swigCPtr);
    if (OdDXEX_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdDXEX_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends by passing the element's native pointer; this element wrapper is left as it was.
  /// </summary>
  public void Add(OdDXEX_ReportTableEntry.Element val) {
    OdDXEX_GlobalsPINVOKE.OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_Add(swigCPtr, OdDXEX_ReportTableEntry.Element.getCPtr(val));
    if (OdDXEX_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdDXEX_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is created with ownership true, so disposing it frees that element separately from
  /// the array.
  /// </summary>
  private OdDXEX_ReportTableEntry.Element getitemcopy(int index) {
    OdDXEX_ReportTableEntry.Element ret = new OdDXEX_ReportTableEntry.Element(OdDXEX_GlobalsPINVOKE.OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_getitemcopy(swigCPtr, index), true);
    if (OdDXEX_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdDXEX_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is created with ownership false and stays tied to the array's storage.
  /// </summary>
  private OdDXEX_ReportTableEntry.Element getitem(int index) {
    OdDXEX_ReportTableEntry.Element ret = new OdDXEX_ReportTableEntry.Element(OdDXEX_GlobalsPINVOKE.OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_getitem(swigCPtr, index), false);
    if (OdDXEX_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdDXEX_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, OdDXEX_ReportTableEntry.Element val) {
    OdDXEX_GlobalsPINVOKE.OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_setitem(swigCPtr, index, OdDXEX_ReportTableEntry.Element.getCPtr(val));
    if (OdDXEX_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdDXEX_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends the elements of another wrapped array in a single native call.
  /// </summary>
  public void AddRange(OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator values) {
    OdDXEX_GlobalsPINVOKE.OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_AddRange(swigCPtr, OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator.getCPtr(values));
    if (OdDXEX_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdDXEX_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator GetRange(int index, int count) {
    // The result is wrapped through the pointer constructor with ownership false, which skips the
    // transaction registration that the public constructors perform.
    OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator ret = new OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator(OdDXEX_GlobalsPINVOKE.OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_GetRange(swigCPtr, index, count), false);
    if (OdDXEX_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdDXEX_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Inserts at index by passing x's native pointer; index checks are left to the native side.
  /// </summary>
  public void Insert(int index, OdDXEX_ReportTableEntry.Element x) {
    OdDXEX_GlobalsPINVOKE.OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_Insert(swigCPtr, index, OdDXEX_ReportTableEntry.Element.getCPtr(x));
    if (OdDXEX_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdDXEX_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Inserts another wrapped array's elements at index in one native call.
  /// </summary>
  public void InsertRange(int index, OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator values) {
    OdDXEX_GlobalsPINVOKE.OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_InsertRange(swigCPtr, index, OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator.getCPtr(values));
    if (OdDXEX_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdDXEX_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    OdDXEX_GlobalsPINVOKE.OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_RemoveAt(swigCPtr, index);
    if (OdDXEX_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdDXEX_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes count elements starting at index; range checking happens on the native side and is
  /// reported through the pending-exception check.
  /// </summary>
  public void RemoveRange(int index, int count) {
    OdDXEX_GlobalsPINVOKE.OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_RemoveRange(swigCPtr, index, count);
    if (OdDXEX_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdDXEX_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator Repeat(OdDXEX_ReportTableEntry.Element value, int count) {
    // Like GetRange, the new array is wrapped with ownership false and is not registered with any
    // transaction.
    OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator ret = new OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator(OdDXEX_GlobalsPINVOKE.OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_Repeat(OdDXEX_ReportTableEntry.Element.getCPtr(value), count), false);
    if (OdDXEX_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdDXEX_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    // Reverses the entire array; the overload below limits this to count elements starting at
    // index.
    OdDXEX_GlobalsPINVOKE.OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_Reverse__SWIG_0(swigCPtr);
    if (OdDXEX_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdDXEX_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    OdDXEX_GlobalsPINVOKE.OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_Reverse__SWIG_1(swigCPtr, index, count);
    if (OdDXEX_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdDXEX_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator values) {
    // Writes values' elements over this array starting at index.
    OdDXEX_GlobalsPINVOKE.OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_SetRange(swigCPtr, index, OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator.getCPtr(values));
    if (OdDXEX_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdDXEX_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The match is decided natively from the element's native pointer; the result is passed through
  /// unchanged.
  /// </summary>
  public bool Contains(OdDXEX_ReportTableEntry.Element value) {
    bool ret = OdDXEX_GlobalsPINVOKE.OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_Contains(swigCPtr, OdDXEX_ReportTableEntry.Element.getCPtr(value));
    if (OdDXEX_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdDXEX_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(OdDXEX_ReportTableEntry.Element value) {
    // Returns the native result unchanged, with no managed adjustment of a not-found value.
    int ret = OdDXEX_GlobalsPINVOKE.OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_IndexOf(swigCPtr, OdDXEX_ReportTableEntry.Element.getCPtr(value));
    if (OdDXEX_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdDXEX_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(OdDXEX_ReportTableEntry.Element value) {
    int ret = OdDXEX_GlobalsPINVOKE.OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_LastIndexOf(swigCPtr, OdDXEX_ReportTableEntry.Element.getCPtr(value));
    if (OdDXEX_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdDXEX_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(OdDXEX_ReportTableEntry.Element value) {
    // Reports whether the native side removed a matching element.
    bool ret = OdDXEX_GlobalsPINVOKE.OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_Remove(swigCPtr, OdDXEX_ReportTableEntry.Element.getCPtr(value));
    if (OdDXEX_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdDXEX_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public class OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocatorEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<OdDXEX_ReportTableEntry.Element>
    , IDisposable {
    /// <summary>
    /// Collection being walked; its Count is read again on each MoveNext.
    /// </summary>
    private OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count taken when the enumerator was created; any later change in size ends the enumeration.
    /// </summary>
    private int currentSize;

    public OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocatorEnumerator(OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public OdDXEX_ReportTableEntry.Element Current {
      get {
        // Checks are ordered: not started, then past the end, then no current element. Example:
        // with 2 elements, a third MoveNext returns false but leaves the index at 1, so Current
        // then throws "Collection modified." because currentObject was cleared.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (OdDXEX_ReportTableEntry.Element)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Reads Count on every call and advances only while the next index is in range and the size
    /// still equals the snapshot. Example: snapshot 3, one element added, so size 4 ≠ 3 and
    /// MoveNext returns false.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Goes through the indexer, so the stored element is a non-owning wrapper over the array's
        // storage.
        currentObject = collectionRef[currentIndex];
        return true;
      } else {
        currentObject = null;
        return false;
      }
    }

    public void Reset() {
      // The position is cleared before the size check, so the enumerator is back at its start even
      // when Reset throws.
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        // Only resets position; the collection is neither disposed nor released.
        currentIndex = -1;
        currentObject = null;
    }
  }
}

}
