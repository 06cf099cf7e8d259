/*
 * Exposes a native set of OdTvModelId values as a .NET ISet. Each single-element operation (add,
 * remove, contains, size, clear) is forwarded to a native call through the held HandleRef, and any
 * pending native exception is rethrown right after that call. The ISet set operations are built in
 * managed code from those single-element calls by looping over the other sequence. Enumeration
 * first copies every element into a List through a native iterator, and the enumerator compares
 * against the live count to detect changes in size. Dispose or the finalizer deletes the native
 * set only when swigCMemOwn says this wrapper owns it, and then zeroes the handle.
 */
namespace QUALENIX.Visualize.Rcs2Visualize {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class std_set_OdTvModelId : global::System.IDisposable, global::System.Collections.Generic.ISet<QUALENIX.Visualize.TV_Visualize.OdTvModelId> {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native set; it is cleared before deletion so that a
  /// later Dispose or the finalizer cannot delete the same object twice.
  /// </summary>
  protected bool swigCMemOwn;
  private Object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public std_set_OdTvModelId(global::System.IntPtr cPtr, bool cMemoryOwn) {
    // Pass false for a set whose native memory belongs elsewhere; Dispose will then only drop the
    // handle.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(std_set_OdTvModelId obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~std_set_OdTvModelId() {
    // The finalizer passes false, but since there is no managed state to release, it runs the same
    // native cleanup as Dispose.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes Dispose calls so that the check-then-clear of the handle runs once for
    // each native object.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Rcs2Visualize_GlobalsPINVOKE.delete_std_set_OdTvModelId(swigCPtr);
        }
        // The handle is zeroed even when the set is not owned, so any later call passes a null
        // pointer rather than a stale one.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

   /// <summary>
   /// The explicit ICollection form discards the bool that Add returns.
   /// </summary>
   void global::System.Collections.Generic.ICollection<QUALENIX.Visualize.TV_Visualize.OdTvModelId>.Add(QUALENIX.Visualize.TV_Visualize.OdTvModelId item) {
        Add(item);
   }

    public bool TryGetValue(QUALENIX.Visualize.TV_Visualize.OdTvModelId equalValue, out QUALENIX.Visualize.TV_Visualize.OdTvModelId actualValue) {
        try
        {
            // Any exception from the native lookup is reported as false with a null result; on
            // success, actualValue is a new wrapper that does not own its native object.
            actualValue = getitem(equalValue);
            return true;
        }
        catch
        {
            actualValue = null;
            return false;
        }
    }


  public int Count {
    get {
      return (int)size();
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  // Since the base interface ISet<T> does not implement this method, we have to add it manually
  public void CopyTo(QUALENIX.Visualize.TV_Visualize.OdTvModelId[] array) {
    CopyTo(array, 0);
  }

  public void CopyTo(QUALENIX.Visualize.TV_Visualize.OdTvModelId[] array, int arrayIndex) {
    if (array == null)
      throw new global::System.ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new global::System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new global::System.ArgumentException("Multi dimensional array.", "array");
    // Example: with Count 3 and an array of length 5, arrayIndex 2 fits (2+3=5), but arrayIndex 3
    // throws.
    if (arrayIndex+this.Count > array.Length)
      throw new global::System.ArgumentException("Number of elements to copy is too large.");
    foreach (QUALENIX.Visualize.TV_Visualize.OdTvModelId item in this)
      array.SetValue(item, arrayIndex++);
  }

  public void ExceptWith(global::System.Collections.Generic.IEnumerable<QUALENIX.Visualize.TV_Visualize.OdTvModelId> other) {
    // Elements that are not in this set make Remove return false and are ignored.
    foreach(QUALENIX.Visualize.TV_Visualize.OdTvModelId element in other) {
      this.Remove(element);
    }
  }

  public void IntersectWith(global::System.Collections.Generic.IEnumerable<QUALENIX.Visualize.TV_Visualize.OdTvModelId> other) {
    // The native copy keeps the old membership, because clearing first would otherwise lose it.
    // Example: this {a,b,c}, other {b,d}: the copy holds a,b,c, this is cleared, and only b is
    // re-added.
    std_set_OdTvModelId temp = new std_set_OdTvModelId(this);
    this.Clear();
    foreach (QUALENIX.Visualize.TV_Visualize.OdTvModelId element in other) {
      if (temp.Contains(element))
        this.Add(element);
    }
  }

  /// <summary>
  /// This walks the whole sequence, and an element repeated in it is counted each time.
  /// </summary>
  private static int count_enum(global::System.Collections.Generic.IEnumerable<QUALENIX.Visualize.TV_Visualize.OdTvModelId> other) {
    int count=0;
    // This is not very efficient, but it's the best we can do given the interface.
    foreach (QUALENIX.Visualize.TV_Visualize.OdTvModelId element in other)
      count++;
    return count;
  }

  public bool IsProperSubsetOf(global::System.Collections.Generic.IEnumerable<QUALENIX.Visualize.TV_Visualize.OdTvModelId> other) {
    // The set is a proper subset when it is a subset and has strictly fewer elements than the
    // other sequence yields.
    return IsSubsetOf(other) && this.Count<count_enum(other);
  }

  public bool IsProperSupersetOf(global::System.Collections.Generic.IEnumerable<QUALENIX.Visualize.TV_Visualize.OdTvModelId> other) {
    return IsSupersetOf(other) && this.Count>count_enum(other);
  }

  public bool IsSubsetOf(global::System.Collections.Generic.IEnumerable<QUALENIX.Visualize.TV_Visualize.OdTvModelId> other) {
    // Counts the elements of other that are found here; reaching Count means every member of this
    // set was hit. Example: this {a,b}, other {a,b,c}: found is 2, which equals Count 2, so the
    // result is true. An empty set gives 0 == 0, which is true.
    int found = 0;
    foreach (QUALENIX.Visualize.TV_Visualize.OdTvModelId element in other) {
      if (this.Contains(element))
        found++;
    }
    return found==this.Count;
  }

  public bool IsSupersetOf(global::System.Collections.Generic.IEnumerable<QUALENIX.Visualize.TV_Visualize.OdTvModelId> other) {
    // Stops at the first element of other that is missing; an empty other yields true.
    foreach (QUALENIX.Visualize.TV_Visualize.OdTvModelId element in other) {
      if (!this.Contains(element))
        return false;
    }
    return true;
  }

  public bool Overlaps(global::System.Collections.Generic.IEnumerable<QUALENIX.Visualize.TV_Visualize.OdTvModelId> other) {
    // An empty other yields false.
    foreach (QUALENIX.Visualize.TV_Visualize.OdTvModelId element in other) {
      if (this.Contains(element))
        return true;
    }
    return false;
  }

  public bool SetEquals(global::System.Collections.Generic.IEnumerable<QUALENIX.Visualize.TV_Visualize.OdTvModelId> other) {
    // Example: this {a,b}, other {b,a}: it is a superset and 2 == 2, so the sets are equal.
    return this.IsSupersetOf(other) && this.Count==count_enum(other);
  }

  public void SymmetricExceptWith(global::System.Collections.Generic.IEnumerable<QUALENIX.Visualize.TV_Visualize.OdTvModelId> other) {
    foreach (QUALENIX.Visualize.TV_Visualize.OdTvModelId element in other) {
      // A successful Remove means the element was shared, so it is dropped; otherwise it is added.
      // Example: this {a,b}, other {b,c} gives {a,c}.
      if (!this.Remove(element))
        this.Add(element);
    }
  }

  public void UnionWith(global::System.Collections.Generic.IEnumerable<QUALENIX.Visualize.TV_Visualize.OdTvModelId> other) {
    // This method comes from ISet<T>
    // other must != null or .NET will throw
    foreach (QUALENIX.Visualize.TV_Visualize.OdTvModelId element in other) {
      this.Add(element);
    }
  }

  private System.Collections.Generic.ICollection<QUALENIX.Visualize.TV_Visualize.OdTvModelId> Items {
    get {
      global::System.Collections.Generic.ICollection<QUALENIX.Visualize.TV_Visualize.OdTvModelId> items = new global::System.Collections.Generic.List<QUALENIX.Visualize.TV_Visualize.OdTvModelId>();
      int count = Count;
      // When the set is empty, no native iterator is created.
      if (count > 0) {
        global::System.IntPtr enumerator = create_iterator_begin();
        // The native iterator is advanced exactly Count times rather than tested for an end
        // marker, so the count must match the native set at this moment.
        for (int i = 0; i < count; i++)
          items.Add(get_next(enumerator));
        // Releases the iterator obtained from create_iterator_begin.
        destroy_iterator(enumerator);
      }
      return items;
    }
  }

  global::System.Collections.Generic.IEnumerator<QUALENIX.Visualize.TV_Visualize.OdTvModelId> global::System.Collections.Generic.IEnumerable<QUALENIX.Visualize.TV_Visualize.OdTvModelId>.GetEnumerator(){
      // Every enumerator takes its own snapshot when it is created.
      return new std_set_OdTvModelIdEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new std_set_OdTvModelIdEnumerator(this);
  }

  public std_set_OdTvModelIdEnumerator GetEnumerator() {
    return new std_set_OdTvModelIdEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class std_set_OdTvModelIdEnumerator : global::System.Collections.IEnumerator
    , global::System.Collections.Generic.IEnumerator<QUALENIX.Visualize.TV_Visualize.OdTvModelId>
  {
    private std_set_OdTvModelId collectionRef;
    private System.Collections.Generic.IList<QUALENIX.Visualize.TV_Visualize.OdTvModelId> ItemsCollection;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// The count at snapshot time; MoveNext and Reset compare it against the live count to detect a
    /// change in size.
    /// </summary>
    private int currentSize;

    public std_set_OdTvModelIdEnumerator(std_set_OdTvModelId collection) {
      collectionRef = collection;
      // The snapshot is copied into a List so that currentIndex can index it directly.
      ItemsCollection = new System.Collections.Generic.List<QUALENIX.Visualize.TV_Visualize.OdTvModelId>(collection.Items);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public QUALENIX.Visualize.TV_Visualize.OdTvModelId Current {
      get {
        // currentIndex is -1 before the first MoveNext and after Reset or Dispose.
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        // After a MoveNext that fails, currentObject is null, so Current throws here.
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (QUALENIX.Visualize.TV_Visualize.OdTvModelId)currentObject;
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
      // The enumerator advances only while the next index is below the live size and that size
      // still equals the snapshot size. Example: if the snapshot held 3 elements and an Add raises
      // the live count to 4, MoveNext returns false instead of throwing.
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
      // The position is rewound before the check, and the snapshot is not refreshed, so a later
      // pass yields the same items.
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose()
    {
        // Only the position is cleared; the collection and its snapshot stay referenced.
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Creates an empty native set that this wrapper owns.
  /// </summary>
  public std_set_OdTvModelId() : this(Rcs2Visualize_GlobalsPINVOKE.new_std_set_OdTvModelId__SWIG_0(), true) {
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native copy of other that this wrapper owns; a null other is passed as a zero
  /// handle.
  /// </summary>
  public std_set_OdTvModelId(std_set_OdTvModelId other) : this(Rcs2Visualize_GlobalsPINVOKE.new_std_set_OdTvModelId__SWIG_1(std_set_OdTvModelId.getCPtr(other)), true) {
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = Rcs2Visualize_GlobalsPINVOKE.std_set_OdTvModelId_size(swigCPtr);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool empty() {
    bool ret = Rcs2Visualize_GlobalsPINVOKE.std_set_OdTvModelId_empty(swigCPtr);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    Rcs2Visualize_GlobalsPINVOKE.std_set_OdTvModelId_Clear(swigCPtr);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Add(QUALENIX.Visualize.TV_Visualize.OdTvModelId item) {
    // Only the item's native pointer is passed; the managed wrapper of the item is not kept.
    bool ret = Rcs2Visualize_GlobalsPINVOKE.std_set_OdTvModelId_Add(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(item));
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(QUALENIX.Visualize.TV_Visualize.OdTvModelId item) {
    bool ret = Rcs2Visualize_GlobalsPINVOKE.std_set_OdTvModelId_Contains(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(item));
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(QUALENIX.Visualize.TV_Visualize.OdTvModelId item) {
    bool ret = Rcs2Visualize_GlobalsPINVOKE.std_set_OdTvModelId_Remove(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(item));
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private QUALENIX.Visualize.TV_Visualize.OdTvModelId getitem(QUALENIX.Visualize.TV_Visualize.OdTvModelId item) {
    // The returned wrapper is created with ownership false, so disposing it will not delete the
    // native element.
    QUALENIX.Visualize.TV_Visualize.OdTvModelId ret = new QUALENIX.Visualize.TV_Visualize.OdTvModelId(Rcs2Visualize_GlobalsPINVOKE.std_set_OdTvModelId_getitem(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(item)), false);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private global::System.IntPtr create_iterator_begin() {
    global::System.IntPtr ret = Rcs2Visualize_GlobalsPINVOKE.std_set_OdTvModelId_create_iterator_begin(swigCPtr);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private QUALENIX.Visualize.TV_Visualize.OdTvModelId get_next(global::System.IntPtr swigiterator) {
    // Each call advances the native iterator by one element; the result does not own its native
    // object.
    QUALENIX.Visualize.TV_Visualize.OdTvModelId ret = new QUALENIX.Visualize.TV_Visualize.OdTvModelId(Rcs2Visualize_GlobalsPINVOKE.std_set_OdTvModelId_get_next(swigCPtr, swigiterator), false);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void destroy_iterator(global::System.IntPtr swigiterator) {
    // Must be called once for each iterator returned by create_iterator_begin.
    Rcs2Visualize_GlobalsPINVOKE.std_set_OdTvModelId_destroy_iterator(swigCPtr, swigiterator);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


}

}
