/*
 * Exposes a native set of OdDbHandle values as a .NET ISet. Size, add, remove, contains, clear and
 * copy are each done by a P/Invoke call on the held native pointer. The set algebra methods are
 * built in .NET on top of Contains, Add, Remove and Count, walking the other sequence one element
 * at a time. Enumeration first copies every element into a .NET list by running a native iterator
 * from the start Count times. It then hands elements out from that snapshot while checking that
 * Count has not changed. Only an owning instance deletes the native set when disposed or
 * finalized.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection.Emit;
using System.Collections.Generic;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.CommonApplications.Prc2Visualize {
public class std_set_OdDbHandle : global::System.IDisposable, global::System.Collections.Generic.ISet<QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle>, global::System.Collections.Generic.ICollection<QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle>, global::System.Collections.Generic.IEnumerable<QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle>, global::System.Collections.IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Custom enumerator for the set class. This is necessary to support the standard
  /// .NET enumerator semantics, where the collection is locked from being modified.
  /// </summary>
  public sealed class std_set_OdDbHandleEnumerator : global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle> {
    private std_set_OdDbHandle collectionRef;
    /// <summary>
    /// Snapshot taken at construction; later changes to the native set do not reach it.
    /// </summary>
    private global::System.Collections.Generic.IList<QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle> ItemsCollection;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count at construction; MoveNext and Reset compare the live Count against it to detect
    /// changes.
    /// </summary>
    private int currentSize;

    public std_set_OdDbHandleEnumerator(std_set_OdDbHandle collection) {
      collectionRef = collection;
      // Items walks the native set once, so building an enumerator costs one native call per
      // element.
      ItemsCollection = new global::System.Collections.Generic.List<QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle>(collection.Items);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle Current {
      // Before the first MoveNext the index is -1 and the first check throws. After a MoveNext
      // that returned false, currentObject is null, so the last check throws.
      get {
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new global::System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new global::System.InvalidOperationException("Collection modified.");
        return (QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Stops when the snapshot is used up or the live Count differs from the starting one.
      // Example: a 3-element set gives true for indexes 0, 1 and 2, then false. If an element is
      // added midway, Count becomes 4 and the next call returns false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = ItemsCollection[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // Rewinds first and only then throws if Count changed, so the enumerator is back at its
      // start either way.
      if (collectionRef.Count != currentSize) {
        throw new global::System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public std_set_OdDbHandle(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(std_set_OdDbHandle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~std_set_OdDbHandle() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Prc2Visualize_GlobalsPINVOKE.delete_std_set_OdDbHandle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  // Explicit interface implementation
  void global::System.Collections.Generic.ICollection<QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle>.Add(QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle item) {
    Add(item);
  }

  /// <summary>
  /// Any exception from the native lookup, including a rethrown pending native error, becomes a
  /// false result with actualValue set to null.
  /// </summary>
  public bool TryGetValue(QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle equalValue, out QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle actualValue) {
    try {
     actualValue = this.getitem(equalValue);
     return true;
    } catch {
     actualValue = null;
     return false;
    }
  }

  public int Count {
    get {
      // Converts the native unsigned size to int for the ICollection contract.
      return (int)size();
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  public void CopyTo(QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle[] array)
  {
    CopyTo(array, 0);
  }

  public void CopyTo(QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle[] array, int arrayIndex)
  {
    if (array == null)
      throw new global::System.ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new global::System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new global::System.ArgumentException("Multi dimensional array.", "array");
    // Rejects a copy that would run past the end. Example: array length 5, arrayIndex 3 and Count
    // 3 give 6 > 5 and throw. With Count 2 the sum is 5 and slots 3 and 4 are filled.
    if (arrayIndex+this.Count > array.Length)
      throw new global::System.ArgumentException("Number of elements to copy is too large.");

    // Goes through the snapshot enumerator, so elements are written in native iteration order.
    foreach (QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle element in this) {
      array.SetValue(element, arrayIndex++);
    }
  }

  public void ExceptWith(global::System.Collections.Generic.IEnumerable<QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle> other) {
    foreach (QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle val in other) {
      Remove(val);
    }
  }

  public void IntersectWith(global::System.Collections.Generic.IEnumerable<QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle> other) {
    // Copies the current contents through the native copy constructor before Clear empties this
    // set, so membership can still be tested against the old elements.
    std_set_OdDbHandle old = new std_set_OdDbHandle(this);
    Clear();
    // Only values of other that were in the old set come back, and Add absorbs repeats. Example:
    // this {a,b,c} with other {b,d} leaves {b}.
    foreach (QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle val in other) {
      if (old.Contains(val)) {
        Add(val);
      }
    }
  }

  /// <summary>
  /// Walks the whole sequence, so the callers below enumerate other a second time after their
  /// membership pass.
  /// </summary>
  private static int count_enum(global::System.Collections.Generic.IEnumerable<QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle> other) {
    int i = 0;
    foreach(QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle val in other) {
      ++i;
    }
    return i;
  }

  public bool IsProperSubsetOf(global::System.Collections.Generic.IEnumerable<QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle> other) {
    // Example: this {a,b} with other {a,b,c} is a subset and 2 < 3, so true. With other {a,b} the
    // counts are equal and the result is false.
    return this.IsSubsetOf(other) && this.Count < count_enum(other);
  }

  public bool IsProperSupersetOf(global::System.Collections.Generic.IEnumerable<QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle> other) {
    return this.IsSupersetOf(other) && this.Count > count_enum(other);
  }

  public bool IsSubsetOf(global::System.Collections.Generic.IEnumerable<QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle> other) {
    // Counts the elements of other that are present here and compares that count with Count.
    // Example: this {a,b} with other {b,a,c} matches 2, equal to Count, so true. Other {a,c}
    // matches 1 and gives false.
    int otherCountMatched = 0;
    foreach (QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle val in other) {
      if (this.Contains(val)) {
        ++otherCountMatched;
      }
    }
    return (otherCountMatched == this.Count);
  }

  public bool IsSupersetOf(global::System.Collections.Generic.IEnumerable<QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle> other) {
    // Returns false at the first element of other that is missing; an empty other gives true.
    foreach (QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle val in other) {
      if (!Contains(val)) {
        return false;
      }
    }
    return true;
  }

  public bool Overlaps(global::System.Collections.Generic.IEnumerable<QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle> other) {
    // Returns true at the first shared element; an empty other gives false.
    foreach (QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle val in other) {
      if (Contains(val)) {
        return true;
      }
    }
    return false;
  }

  public bool SetEquals(global::System.Collections.Generic.IEnumerable<QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle> other) {
    // True when every element of other is present and the two counts are equal.
    return (this.IsSupersetOf(other) && (this.Count == count_enum(other)));
  }

  public void SymmetricExceptWith(global::System.Collections.Generic.IEnumerable<QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle> other) {
    // Remove returns false when the value was absent, and the value is then added. Example: this
    // {a,b} with other {b,c} removes b and adds c, giving {a,c}.
    foreach (QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle val in other) {
      if (!Remove(val)) {
        Add(val);
      }
    }
  }

  public void UnionWith(global::System.Collections.Generic.IEnumerable<QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle> other) {
    // Add's result is ignored here; values already present stay in the set once.
    foreach (QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle val in other) {
      Add(val);
    }
  }

  private global::System.Collections.Generic.ICollection<QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle> Items {
    get {
      global::System.Collections.Generic.ICollection<QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle> items = new global::System.Collections.Generic.List<QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle>();
      // Count is read first and sets how many times get_next runs; an empty set never creates a
      // native iterator. The iterator is released after the loop.
      int size = Count;
      if (size > 0) {
        global::System.IntPtr iter = create_iterator_begin();
        for (int i = 0; i < size; i++) {
          items.Add(get_next(iter));
        }
        destroy_iterator(iter);
      }
      return items;
    }
  }

  // Explicit interface implementation
  global::System.Collections.Generic.IEnumerator<QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle> global::System.Collections.Generic.IEnumerable<QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle>.GetEnumerator() {
    return new std_set_OdDbHandleEnumerator(this);
  }

  // Explicit interface implementation
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new std_set_OdDbHandleEnumerator(this);
  }

  public std_set_OdDbHandleEnumerator GetEnumerator() {
    return new std_set_OdDbHandleEnumerator(this);
  }

  /// <summary>
  /// Creates an empty native set owned by this wrapper.
  /// </summary>
  public std_set_OdDbHandle() : this(Prc2Visualize_GlobalsPINVOKE.new_std_set_OdDbHandle__SWIG_0(), true) {
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate native copy of other's elements and owns it; IntersectWith relies on this to
  /// keep the old contents.
  /// </summary>
  public std_set_OdDbHandle(std_set_OdDbHandle other) : this(Prc2Visualize_GlobalsPINVOKE.new_std_set_OdDbHandle__SWIG_1(std_set_OdDbHandle.getCPtr(other)), true) {
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = Prc2Visualize_GlobalsPINVOKE.std_set_OdDbHandle_size(swigCPtr);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool empty() {
    bool ret = Prc2Visualize_GlobalsPINVOKE.std_set_OdDbHandle_empty(swigCPtr);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    Prc2Visualize_GlobalsPINVOKE.std_set_OdDbHandle_Clear(swigCPtr);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native insertion result, which the explicit ICollection.Add above discards.
  /// </summary>
  public bool Add(QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle item) {
    bool ret = Prc2Visualize_GlobalsPINVOKE.std_set_OdDbHandle_Add(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle.getCPtr(item));
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle item) {
    bool ret = Prc2Visualize_GlobalsPINVOKE.std_set_OdDbHandle_Contains(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle.getCPtr(item));
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

  public bool Remove(QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle item) {
    bool ret = Prc2Visualize_GlobalsPINVOKE.std_set_OdDbHandle_Remove(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle.getCPtr(item));
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle getitem(QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle item) {
    // The result wraps a native pointer without taking ownership, so disposing it leaves the
    // element inside the set untouched.
    QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle ret = new QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle(Prc2Visualize_GlobalsPINVOKE.std_set_OdDbHandle_getitem(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle.getCPtr(item)), false);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Starts a native iterator that must be released with destroy_iterator once Items has read Count
  /// elements.
  /// </summary>
  private IntPtr create_iterator_begin() {
    IntPtr ret = Prc2Visualize_GlobalsPINVOKE.std_set_OdDbHandle_create_iterator_begin(swigCPtr);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle get_next(IntPtr swigiterator) {
    // Each element from the iterator is wrapped without ownership, as in getitem.
    QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle ret = new QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle(Prc2Visualize_GlobalsPINVOKE.std_set_OdDbHandle_get_next(swigCPtr, swigiterator), false);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    Prc2Visualize_GlobalsPINVOKE.std_set_OdDbHandle_destroy_iterator(swigCPtr, swigiterator);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private object locker = new object();
}
}
