// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.Components.OBJToolkit {

/// <summary>
/// Holds one native object as a raw pointer plus an ownership flag, with no other managed state, so
/// disposal here is the only managed path that releases that object. The class is not sealed and
/// Dispose(bool) is virtual. An override must still reach this version, or an owned object is never
/// deleted.
/// </summary>
public class OBJToolkit_OdObjGroup : global::System.IDisposable {
  /// <summary>
  /// HandleRef ties the native address to this wrapper, so the garbage collector cannot finalize
  /// the wrapper while the handle is in the middle of a native call. IntPtr.Zero here marks the
  /// wrapper as disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object. The constructor
  /// sets it once and the first release clears it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Passing cMemoryOwn true hands the native object's lifetime to this wrapper. Passing true for a
  /// pointer that something else also frees causes a second delete, and false leaves the object
  /// alive after Dispose. The attribute only hides the constructor from completion lists; it stays
  /// callable.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OBJToolkit_OdObjGroup(global::System.IntPtr cPtr, bool cMemoryOwn) {
    // Neither argument is checked, so a zero cPtr is accepted and makes every later Dispose a
    // no-op.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a wrapper into the argument form for native calls. A null wrapper becomes a zero handle,
  /// so the native side receives a null pointer instead of a NullReferenceException being thrown
  /// here. A disposed wrapper also yields zero.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OBJToolkit_OdObjGroup obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called. It then releases an owned object exactly as Dispose
  /// would, because the disposing flag is never read.
  /// </summary>
  ~OBJToolkit_OdObjGroup() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Not reached if the native delete throws. The finalizer then runs later but only zeroes the
    // handle, since ownership was already cleared.
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Example with an owned wrapper disposed twice: the first call sees a non-zero handle and
  /// ownership true, clears ownership, calls the native delete and zeroes the handle. The second
  /// call sees zero and returns without touching native memory.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking the instance keeps two threads calling Dispose at once from both seeing ownership
    // true. Any other code that locks this same instance will wait on it.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // A wrapper built with cMemoryOwn false skips the delete and only drops its pointer.
        if (swigCMemOwn) {
          // Cleared before the native call, so a release that throws or re-enters is never
          // attempted again.
          swigCMemOwn = false;
          OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjGroup(swigCPtr);
        }
        // Done for owned and unowned wrappers alike, so getCPtr returns zero for both afterwards.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Public nested wrapper laid out like the outer class but not related to it by inheritance.
  /// Disposing the outer group does not dispose instances of this type, so each one must be
  /// disposed separately. Its constructor and getCPtr carry no EditorBrowsable attribute and appear
  /// in completion lists.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdObjGroup_0 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdObjGroup_0(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      // The HandleRef keeps this nested instance, not any outer group, reachable across native
      // calls.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Typed to this nested class, so a wrapper of a sibling _N type cannot be passed by mistake;
    /// null maps to a zero handle.
    /// </summary>
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjGroup_0 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjGroup_0() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // Locks on this nested instance only, so it never contends with the outer group's Dispose.
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // Each nested type has its own delete entry in the glue class, named after the outer
            // and inner type. A new variant will not compile without a matching entry.
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjGroup_SwigDelegateOBJToolkit_OdObjGroup_0(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Same contract as _0; only the glue delete entry it calls differs.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdObjGroup_1 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdObjGroup_1(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjGroup_1 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjGroup_1() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjGroup_SwigDelegateOBJToolkit_OdObjGroup_1(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Follows the _0 pattern: the caller decides ownership at construction, and Dispose releases the
  /// object at most once.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdObjGroup_2 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdObjGroup_2(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjGroup_2 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjGroup_2() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjGroup_SwigDelegateOBJToolkit_OdObjGroup_2(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  public class SwigDelegateOBJToolkit_OdObjGroup_3 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdObjGroup_3(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjGroup_3 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjGroup_3() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjGroup_SwigDelegateOBJToolkit_OdObjGroup_3(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Disposal of this type is idempotent. After the first call the handle is zero, and later calls,
  /// including the finalizer's, return immediately.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdObjGroup_4 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdObjGroup_4(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjGroup_4 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjGroup_4() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjGroup_SwigDelegateOBJToolkit_OdObjGroup_4(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Instances created with cMemoryOwn false never call the native delete; Dispose only forgets the
  /// pointer.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdObjGroup_5 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdObjGroup_5(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjGroup_5 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjGroup_5() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjGroup_SwigDelegateOBJToolkit_OdObjGroup_5(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Each _N wrapper is finalized on its own schedule, with no defined order relative to the outer
  /// group.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdObjGroup_6 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdObjGroup_6(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjGroup_6 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjGroup_6() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjGroup_SwigDelegateOBJToolkit_OdObjGroup_6(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Last of the group's nested wrappers; it is identical to _0 apart from its glue delete entry.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdObjGroup_7 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdObjGroup_7(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjGroup_7 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjGroup_7() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // Ownership was cleared just above, so if this call throws, later Dispose or finalizer
            // runs skip the delete and only zero the handle.
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjGroup_SwigDelegateOBJToolkit_OdObjGroup_7(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }
}

}
