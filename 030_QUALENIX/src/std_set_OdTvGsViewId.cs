/*
 * Exposes a native set of view ids as a managed ISet. Membership calls (Add, Contains, Remove,
 * Clear and the size query) go straight to native code. The set algebra methods are built in C# by
 * looping over the other sequence and calling those members. Enumeration works on a snapshot:
 * Items walks a native iterator exactly Count times into a List, and the enumerator copies that
 * list and checks the size on each move to detect changes. Dispose and the finalizer delete the
 * native set when this wrapper owns it.
 */
namespace QUALENIX {
namespace Visualize {
namespace Rcs2Visualize {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

public class std_set_OdTvGsViewId : IDisposable, ISet<QUALENIX.Visualize.TV_Visualize.OdTvGsViewId> {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native set. Dispose clears it before the delete call.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker=new object();

  /// <summary>
  /// Wraps an existing pointer as given, with no checks. When cMemoryOwn is false, the native set
  /// is never deleted from here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public std_set_OdTvGsViewId(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(std_set_OdTvGsViewId obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Dispose(bool) never reads its flag, so the finalizer and the explicit Dispose do the same
  /// work.
  /// </summary>
  ~std_set_OdTvGsViewId() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes concurrent disposers. Zeroing the handle makes any later Dispose a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Rcs2Visualize_GlobalsPINVOKE.delete_std_set_OdTvGsViewId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

    /// <summary>
    /// Explicit ICollection.Add discards the bool that reports whether the item was new.
    /// </summary>
    void ICollection<QUALENIX.Visualize.TV_Visualize.OdTvGsViewId>.Add(QUALENIX.Visualize.TV_Visualize.OdTvGsViewId item) {
        Add(item);
    }

    /// <summary>
    /// Any exception from getitem makes this return false with a null value. A found value comes
    /// back as a wrapper that doesn't own its native memory.
    /// </summary>
    public bool TryGetValue(QUALENIX.Visualize.TV_Visualize.OdTvGsViewId equalValue, out QUALENIX.Visualize.TV_Visualize.OdTvGsViewId actualValue) {
        try {
            actualValue = getitem(equalValue);
            return true;
        } catch {
            actualValue = null;
            return false;
        }
    }


	public int Count {
      get { return (int)size(); }
    }

    public bool IsReadOnly {
      get { return false; }
    }

    public void CopyTo(QUALENIX.Visualize.TV_Visualize.OdTvGsViewId[] array) {
      CopyTo(array, 0);
    }

    /// <summary>
    /// Example: an array of length 5, arrayIndex 3 and Count 3 give 3+3 &gt; 5, so the call throws
    /// before anything is copied. Copying uses this set's enumerator, so items land in native
    /// iteration order.
    /// </summary>
    public void CopyTo(QUALENIX.Visualize.TV_Visualize.OdTvGsViewId[] array, int arrayIndex) {
      if (array == null)
        throw new ArgumentNullException("array");
      if (arrayIndex < 0)
        throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (array.Rank > 1)
        throw new ArgumentException("Multi dimensional array.", "array");
      if (arrayIndex+Count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");

      foreach (QUALENIX.Visualize.TV_Visualize.OdTvGsViewId item in this) {
           array.SetValue(item, arrayIndex++);
      }
    }

    /// <summary>
    /// Items not present are skipped, because Remove just returns false for them.
    /// </summary>
    public void ExceptWith(IEnumerable<QUALENIX.Visualize.TV_Visualize.OdTvGsViewId> other) {

      foreach (QUALENIX.Visualize.TV_Visualize.OdTvGsViewId item in other) {
        Remove(item);
      }
    }

    /// <summary>
    /// The copy must be taken before Clear, or every Contains check would see an empty set.
    /// Example: this {a,b,c} with other [b,d] gives the copy {a,b,c}, then an empty set, then only
    /// b re-added, so the result is {b}.
    /// </summary>
    public void IntersectWith(IEnumerable<QUALENIX.Visualize.TV_Visualize.OdTvGsViewId> other) {
      std_set_OdTvGsViewId otherAsSet = new std_set_OdTvGsViewId(this);
      Clear();
      foreach (QUALENIX.Visualize.TV_Visualize.OdTvGsViewId item in other) {
        if (otherAsSet.Contains(item))
          Add(item);
      }
    }

    /// <summary>
    /// Enumerates the whole sequence, so a single-pass sequence is used up. Duplicates are counted
    /// each time.
    /// </summary>
    static int count_enum(IEnumerable<QUALENIX.Visualize.TV_Visualize.OdTvGsViewId> other) {
      int count = 0;
      foreach (QUALENIX.Visualize.TV_Visualize.OdTvGsViewId item in other) {
        count++;
      }
      return count;
    }

  /// <summary>
  /// Example: this {a} with other [a,b] is a subset, and 1 &lt; 2, so the result is true.
  /// </summary>
  public bool IsProperSubsetOf(IEnumerable<QUALENIX.Visualize.TV_Visualize.OdTvGsViewId> other) {
    return IsSubsetOf(other) && (Count < count_enum(other));
  }

  public bool IsProperSupersetOf(IEnumerable<QUALENIX.Visualize.TV_Visualize.OdTvGsViewId> other) {
    return IsSupersetOf(other) && (Count > count_enum(other));
  }

  /// <summary>
  /// Counts items of other that are found here and compares that count with Count. Example: this
  /// {a,b} with other [a,b,c] gives num 2, which equals Count 2, so the result is true.
  /// </summary>
  public bool IsSubsetOf(IEnumerable<QUALENIX.Visualize.TV_Visualize.OdTvGsViewId> other) {
    int num=0;
    foreach (QUALENIX.Visualize.TV_Visualize.OdTvGsViewId item in other) {
      if (Contains(item))
        num++;
    }
    return (num == Count);
  }

  /// <summary>
  /// Stops at the first missing item. An empty other gives true.
  /// </summary>
  public bool IsSupersetOf(IEnumerable<QUALENIX.Visualize.TV_Visualize.OdTvGsViewId> other) {
    foreach (QUALENIX.Visualize.TV_Visualize.OdTvGsViewId item in other) {
      if (!Contains(item))
        return false;
    }
    return true;
  }

  /// <summary>
  /// Stops at the first shared item. An empty other gives false.
  /// </summary>
  public bool Overlaps(IEnumerable<QUALENIX.Visualize.TV_Visualize.OdTvGsViewId> other) {
    foreach (QUALENIX.Visualize.TV_Visualize.OdTvGsViewId item in other) {
      if (Contains(item))
        return true;
    }
    return false;
  }

  /// <summary>
  /// Example: this {a,b} with other [b,a] passes the superset test and both counts are 2, so the
  /// result is true.
  /// </summary>
  public bool SetEquals(IEnumerable<QUALENIX.Visualize.TV_Visualize.OdTvGsViewId> other) {
    return IsSupersetOf(other) && (Count == count_enum(other));
  }

  /// <summary>
  /// Remove returns true only for an item that was present. Every other item is added. Example:
  /// {a,b} with [b,c] removes b and adds c, giving {a,c}.
  /// </summary>
  public void SymmetricExceptWith(IEnumerable<QUALENIX.Visualize.TV_Visualize.OdTvGsViewId> other) {
    foreach (QUALENIX.Visualize.TV_Visualize.OdTvGsViewId item in other) {
      if (!Remove(item))
        Add(item);
    }
  }

  public void UnionWith(IEnumerable<QUALENIX.Visualize.TV_Visualize.OdTvGsViewId> other) {
    foreach (QUALENIX.Visualize.TV_Visualize.OdTvGsViewId item in other)
      Add(item);
  }

	/// <summary>
	/// Count is read once. The native iterator is created only when count &gt; 0, advanced exactly
	/// count times, then destroyed.
	/// </summary>
	ICollection<QUALENIX.Visualize.TV_Visualize.OdTvGsViewId> Items {
     get {
		ICollection<QUALENIX.Visualize.TV_Visualize.OdTvGsViewId> res=new List<QUALENIX.Visualize.TV_Visualize.OdTvGsViewId>();
		int count= Count;
		if(count>0)
		{	
			IntPtr iter=create_iterator_begin();
			for (int i = 0; i < count; i++)
				res.Add(get_next(iter));			
			destroy_iterator(iter);
		}
		return res;
      }
    }

    IEnumerator<QUALENIX.Visualize.TV_Visualize.OdTvGsViewId> IEnumerable<QUALENIX.Visualize.TV_Visualize.OdTvGsViewId>.GetEnumerator() {
        return new std_set_OdTvGsViewIdEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
        return new std_set_OdTvGsViewIdEnumerator(this);
    }

    /// <summary>
    /// Returns the concrete enumerator type, and foreach inside this class uses this overload.
    /// </summary>
    public std_set_OdTvGsViewIdEnumerator GetEnumerator() {
        return new std_set_OdTvGsViewIdEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class std_set_OdTvGsViewIdEnumerator : IEnumerator
    , IEnumerator<QUALENIX.Visualize.TV_Visualize.OdTvGsViewId>
    {
      private std_set_OdTvGsViewId collectionRef;
      /// <summary>
      /// Snapshot of the elements taken at construction. MoveNext reads from this list, not from
      /// the native set.
      /// </summary>
      private System.Collections.Generic.IList<QUALENIX.Visualize.TV_Visualize.OdTvGsViewId> ItemsCollection;
      private int currentIndex;
      private object currentObject;
      /// <summary>
      /// Count at construction, compared on each move to detect a change in size.
      /// </summary>
      private int currentSize;

      public std_set_OdTvGsViewIdEnumerator(std_set_OdTvGsViewId collection) {
        collectionRef = collection;
        ItemsCollection= new List<QUALENIX.Visualize.TV_Visualize.OdTvGsViewId>(collection.Items);
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }
      
      // Type-safe iterator Current
      public QUALENIX.Visualize.TV_Visualize.OdTvGsViewId Current {
        // The null check catches the state after MoveNext has failed because the size changed.
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (QUALENIX.Visualize.TV_Visualize.OdTvGsViewId)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Example: with a snapshot of 3 and an item added after two moves, size 4 differs from 3, so
      /// MoveNext returns false and clears currentObject. Current then throws "Collection
      /// modified."
      /// </summary>
      public bool MoveNext() {
        int size = collectionRef.Count;
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          currentObject = ItemsCollection[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      /// <summary>
      /// The position is cleared before the size check, so the enumerator is reset even when this
      /// throws.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

	  /// <summary>
	  /// Holds no native resources, so this only resets the position.
	  /// </summary>
	  public void Dispose() {
	    currentIndex = -1;
	    currentObject = null;
	  }
    }

  /// <summary>
  /// Creates an empty native set that this wrapper owns.
  /// </summary>
  public std_set_OdTvGsViewId() : this(Rcs2Visualize_GlobalsPINVOKE.new_std_set_OdTvGsViewId__SWIG_0(), true) {
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate native set from other's contents, owned by the new wrapper. IntersectWith
  /// depends on this being a separate set.
  /// </summary>
  public std_set_OdTvGsViewId(std_set_OdTvGsViewId other) : this(Rcs2Visualize_GlobalsPINVOKE.new_std_set_OdTvGsViewId__SWIG_1(std_set_OdTvGsViewId.getCPtr(other)), true) {
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Private. Callers read it through Count, which casts the result to int.
  /// </summary>
  private uint size() {
    uint ret = Rcs2Visualize_GlobalsPINVOKE.std_set_OdTvGsViewId_size(swigCPtr);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool empty() {
    bool ret = Rcs2Visualize_GlobalsPINVOKE.std_set_OdTvGsViewId_empty(swigCPtr);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    Rcs2Visualize_GlobalsPINVOKE.std_set_OdTvGsViewId_Clear(swigCPtr);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native result, which ISet callers read as whether the item was newly added.
  /// </summary>
  public bool Add(QUALENIX.Visualize.TV_Visualize.OdTvGsViewId item) {
    bool ret = Rcs2Visualize_GlobalsPINVOKE.std_set_OdTvGsViewId_Add(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvGsViewId.getCPtr(item));
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(QUALENIX.Visualize.TV_Visualize.OdTvGsViewId item) {
    bool ret = Rcs2Visualize_GlobalsPINVOKE.std_set_OdTvGsViewId_Contains(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvGsViewId.getCPtr(item));
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(QUALENIX.Visualize.TV_Visualize.OdTvGsViewId item) {
    bool ret = Rcs2Visualize_GlobalsPINVOKE.std_set_OdTvGsViewId_Remove(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvGsViewId.getCPtr(item));
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper is created with ownership false, so disposing it never deletes native
  /// memory.
  /// </summary>
  private QUALENIX.Visualize.TV_Visualize.OdTvGsViewId getitem(QUALENIX.Visualize.TV_Visualize.OdTvGsViewId item) {
    QUALENIX.Visualize.TV_Visualize.OdTvGsViewId ret = new QUALENIX.Visualize.TV_Visualize.OdTvGsViewId(Rcs2Visualize_GlobalsPINVOKE.std_set_OdTvGsViewId_getitem(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvGsViewId.getCPtr(item)), false);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a raw native iterator that must be released with destroy_iterator.
  /// </summary>
  private IntPtr create_iterator_begin() {
    IntPtr ret = Rcs2Visualize_GlobalsPINVOKE.std_set_OdTvGsViewId_create_iterator_begin(swigCPtr);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the current element and advances the iterator. Items limits the calls to Count, so the
  /// iterator never moves past the last element.
  /// </summary>
  private QUALENIX.Visualize.TV_Visualize.OdTvGsViewId get_next(IntPtr swigiterator) {
    QUALENIX.Visualize.TV_Visualize.OdTvGsViewId ret = new QUALENIX.Visualize.TV_Visualize.OdTvGsViewId(Rcs2Visualize_GlobalsPINVOKE.std_set_OdTvGsViewId_get_next(swigCPtr, swigiterator), false);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    Rcs2Visualize_GlobalsPINVOKE.std_set_OdTvGsViewId_destroy_iterator(swigCPtr, swigiterator);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
}
}
