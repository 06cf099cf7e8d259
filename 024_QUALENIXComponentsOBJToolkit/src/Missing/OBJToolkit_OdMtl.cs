// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.Components.OBJToolkit {

/// <summary>
/// Wraps one native object as a HandleRef plus an ownership flag. The nested classes repeat the
/// same pattern, each with its own native delete entry point, and none of them shares state with
/// the outer wrapper or with each other.
/// </summary>
public class OBJToolkit_OdMtl : global::System.IDisposable {
  /// <summary>
  /// This is the raw native pointer paired with this wrapper. The pairing keeps the wrapper
  /// reachable while a native call that received the handle runs. It becomes a zero handle once
  /// Dispose has run.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must free the native object. False when the pointer is borrowed, in
  /// which case Dispose only forgets it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Hidden from editor completion because it takes a raw pointer. Passing IntPtr.Zero yields a
  /// wrapper whose Dispose does nothing at all.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OBJToolkit_OdMtl(global::System.IntPtr cPtr, bool cMemoryOwn) {
    // At most one wrapper per native pointer should be built with cMemoryOwn true, because each
    // owning wrapper calls delete in its own Dispose.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// This is static so it also accepts a null wrapper, which an instance method could not.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OBJToolkit_OdMtl obj) {
    // A null wrapper maps to a zero handle, so native entry points receive a null pointer instead
    // of the call failing here with a NullReferenceException.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization. It passes false,
  /// but Dispose(bool) takes the same path either way.
  /// </summary>
  ~OBJToolkit_OdMtl() {
    Dispose(false);
  }

  /// <summary>
  /// A second call finds a zero handle and returns without touching native memory.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    // Skipping the finalizer avoids a second pass that would only find the zero handle. If
    // Dispose(true) throws, this line is not reached and the finalizer still runs later.
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Does not branch on disposing, so explicit Dispose and the finalizer run the same steps, and
  /// both touch only this object's own handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper stops two threads, or a thread and the finalizer, from both passing
    // the handle check and deleting twice.
    lock(this) {
      // A zero handle means the wrapper was built on a zero pointer or was already released.
      // Example: after Dispose on a wrapper built with (p, true), a second Dispose stops here.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Borrowed pointers, built with cMemoryOwn false, skip deletion and are only forgotten
        // below.
        if (swigCMemOwn) {
          // Cleared before the delete call, so if that call throws, a later Dispose skips delete
          // and only resets the handle.
          swigCMemOwn = false;
          OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdMtl(swigCPtr);
        }
        // Reset even for borrowed pointers, so getCPtr afterwards returns a zero handle and later
        // native calls see a null pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Has the same handle-and-ownership lifecycle as the outer wrapper but frees through its own
  /// delete entry point. An instance is independent of any OBJToolkit_OdMtl object, so disposing
  /// one never releases the other.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdMtl_0 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Stores the pointer and the ownership flag as given, checking neither. A zero pointer
    /// produces a wrapper whose Dispose does nothing.
    /// </summary>
    public SwigDelegateOBJToolkit_OdMtl_0(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdMtl_0 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdMtl_0() {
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
            // Frees through the _0 delete entry point. The HandleRef passed still names this
            // wrapper, keeping it reachable for the duration of the call.
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_0(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Example: built with (p, true), the first Dispose deletes p and zeroes the handle, and a second
  /// Dispose finds the zero handle and returns at once.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdMtl_1 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdMtl_1(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdMtl_1 obj) {
      // Null maps to a zero handle, so a native call receives a null pointer rather than failing
      // in managed code.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdMtl_1() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          // With cMemoryOwn false this branch is skipped. The native object stays alive and only
          // this wrapper's handle is cleared.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_1(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// The nested classes appear in string order of their numeric suffix, so _10 through _19 sit
  /// between _1 and _2.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdMtl_10 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdMtl_10(global::System.IntPtr cPtr, bool cMemoryOwn) {
      // Neither field is read again until getCPtr or Dispose runs. The constructor makes no native
      // call.
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdMtl_10 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdMtl_10() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Ignores disposing, so when this wrapper still owns the object, the finalizer path also calls
    /// the native delete, on the finalizer thread.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_10(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Each nested class has its own private handle and flag. Disposing one instance never affects an
  /// instance of another nested class, even one built on the same pointer.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdMtl_11 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Protected, so a derived class can read or clear ownership before Dispose runs. Clearing it
    /// leaves the native object to be freed by whoever else owns it.
    /// </summary>
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdMtl_11(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdMtl_11 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Reached only when Dispose was never called, because Dispose suppresses finalization for this
    /// instance.
    /// </summary>
    ~SwigDelegateOBJToolkit_OdMtl_11() {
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
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_11(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Follows the same rules as the classes above: one owning wrapper per pointer, freed at most
  /// once, and handle zeroed afterwards.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdMtl_12 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdMtl_12(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdMtl_12 obj) {
      // The returned HandleRef names this wrapper as its owner, so passing it to a native call
      // keeps the wrapper alive until the call returns.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdMtl_12() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Virtual, so a derived class can extend cleanup. An override that skips this base method
    /// leaves the native object unreleased.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_12(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Example: built with (IntPtr.Zero, true), Dispose skips both steps and swigCMemOwn stays true,
  /// but nothing is ever freed because there is nothing to free.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdMtl_13 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdMtl_13(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdMtl_13 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdMtl_13() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // After Dispose(true) returns, the finalizer is suppressed. If the native delete throws
      // first, this line is skipped and the finalizer will try again later, finding ownership
      // already cleared.
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // Takes the still-valid handle. The handle is zeroed only after this call returns.
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_13(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Equivalent wrappers are built the same way. This class differs from its neighbours only in the
  /// delete entry point it calls.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdMtl_14 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdMtl_14(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdMtl_14 obj) {
      // A zero handle from this method cannot be told apart from a disposed wrapper's handle; both
      // pass a null pointer on to native code.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdMtl_14() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Ownership is checked inside the lock, so a concurrent Dispose cannot clear it between
          // this test and the delete call.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_14(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Lifecycle: constructed with a pointer, optionally owning, then released once by Dispose or by
  /// the finalizer, whichever runs first.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdMtl_15 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdMtl_15(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdMtl_15 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdMtl_15() {
      // Passing false changes nothing here, because Dispose(bool) does not read its argument.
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
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_15(swigCPtr);
          }
          // After this reset the wrapper keeps no pointer, so a later getCPtr yields a zero handle
          // and a null pointer reaches native code.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Instances are usable only until Dispose. After that, getCPtr hands out a zero handle.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdMtl_16 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdMtl_16(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdMtl_16 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdMtl_16() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // A second Dispose call takes the lock, sees the zero handle and returns; SuppressFinalize
      // is harmless to repeat.
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // Clearing ownership first means a throw from the next call cannot lead to a second
            // delete of the same pointer.
            swigCMemOwn = false;
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_16(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// The ownership flag alone decides deletion; the handle being non-zero is required but not
  /// sufficient.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdMtl_17 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdMtl_17(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      // HandleRef pairs the pointer with this instance. The pointer itself is not validated or
      // copied into native memory.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdMtl_17 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdMtl_17() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The lock is taken on the wrapper instance, so Dispose calls on different instances of this
    /// class do not wait for each other.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_17(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Like the others, this class frees only through its own entry point, so a pointer must be
  /// wrapped by the class matching how it was created.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdMtl_18 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdMtl_18(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdMtl_18 obj) {
      // Static and null-tolerant, so callers can pass an optional wrapper straight through to a
      // native parameter.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdMtl_18() {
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
            // Runs at most once per wrapper: ownership is cleared just above and the handle is
            // zeroed just below.
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_18(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Example: built with (p, false), Dispose leaves p alive and zeroes the handle, and the
  /// finalizer never runs because Dispose suppressed it.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdMtl_19 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdMtl_19(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdMtl_19 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs on the finalizer thread when the wrapper becomes unreachable without Dispose. The lock
    /// inside still serializes it against any late Dispose.
    /// </summary>
    ~SwigDelegateOBJToolkit_OdMtl_19() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // Both the finalizer and Dispose guard on this same test, so only the first of them does
        // any work.
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_19(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Listed after _19 because the suffixes sort as strings. Its behaviour is the same as _0 apart
  /// from its delete entry point.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdMtl_2 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Taking ownership is the caller's choice. Passing true for a pointer that something else also
    /// frees leads to two releases.
    /// </summary>
    public SwigDelegateOBJToolkit_OdMtl_2(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdMtl_2 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdMtl_2() {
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
            // Deletes through the _2 entry point while holding the lock on this wrapper.
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_2(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Its state is only the pointer and the ownership flag; there is no reference count, so sharing
  /// one owning instance means sharing one lifetime.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdMtl_20 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdMtl_20(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdMtl_20 obj) {
      // A live wrapper returns its stored handle unchanged, including after another thread has
      // zeroed it through Dispose.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdMtl_20() {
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
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_20(swigCPtr);
          }
          // Zeroing under the lock means a concurrent Dispose sees either the old handle with
          // ownership cleared, or the zero handle.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Release is deterministic only through Dispose; otherwise the native object lives until the
  /// collector finalizes this wrapper.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdMtl_21 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdMtl_21(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdMtl_21 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdMtl_21() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // Once this line runs, the finalizer for this instance is never called, so Dispose alone is
      // responsible for release.
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          // A non-owning wrapper falls through to the reset, leaving the native object for its
          // real owner to free.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_21(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Same handle rules as above. A wrapper built on a zero pointer behaves as if already disposed.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdMtl_22 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdMtl_22(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdMtl_22 obj) {
      // Returning a zero handle for null keeps this method total: it never throws.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdMtl_22() {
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
            // This is the only place this class calls into native code. Construction and getCPtr
            // never do.
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_22(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Example: two owning wrappers on one pointer p would each reach the delete call once, freeing p
  /// twice. This is why at most one should own it.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdMtl_23 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdMtl_23(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdMtl_23 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdMtl_23() {
      // Finalization and explicit disposal end in the same state: no ownership and a zero handle.
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Testing ownership only after the handle check means a zero-pointer wrapper keeps its
          // flag untouched.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_23(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Follows the same disposal order as every class in this file: check the handle, clear
  /// ownership, delete, then zero the handle.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdMtl_24 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdMtl_24(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdMtl_24 obj) {
      // Callers passing this handle to native code must keep the wrapper alive for the call; the
      // HandleRef does that for them.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdMtl_24() {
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
            // Frees through the _24 entry point. A throw here leaves the handle set but ownership
            // already cleared.
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_24(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// No member besides Dispose changes the stored pointer after construction.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdMtl_25 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdMtl_25(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdMtl_25 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdMtl_25() {
      Dispose(false);
    }

    public void Dispose() {
      // Dispose(true) does the release. The argument only tells an override which path it is on,
      // since this base body ignores it.
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // Deletion happens inside the lock, so no other Dispose on this instance can read the
            // handle mid-release.
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_25(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Behaves like _25 apart from its delete entry point. The ownership and lock rules are
  /// identical.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdMtl_26 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdMtl_26(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdMtl_26 obj) {
      // The zero handle for null carries no wrapper reference, because there is no wrapper to keep
      // reachable.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdMtl_26() {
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
            // Called only for owning wrappers, and only once, because ownership is cleared on the
            // line above.
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_26(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// The last two-digit suffix in this string-ordered sequence. _3 through _9 follow it.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdMtl_27 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdMtl_27(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdMtl_27 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdMtl_27() {
      // The finalizer's Dispose(false) reaches the same native delete as explicit disposal
      // whenever ownership was never cleared.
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
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_27(swigCPtr);
          }
          // The handle is set to zero whether or not a delete happened, marking the wrapper as
          // spent.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Resumes the single-digit suffixes after _27 and repeats the same lifecycle with its own delete
  /// entry point.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdMtl_3 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdMtl_3(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdMtl_3 obj) {
      // A disposed or null wrapper both yield the zero handle, so native code sees a null pointer
      // in either case.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdMtl_3() {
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
            // Uses the _3 entry point. The lock on this wrapper is held across the native call.
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_3(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// An instance owns at most one native object, and ownership cannot be regained once cleared,
  /// since nothing sets swigCMemOwn back to true.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdMtl_4 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdMtl_4(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdMtl_4 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Fires only for instances that were never disposed, because disposal suppresses finalization
    /// of this object.
    /// </summary>
    ~SwigDelegateOBJToolkit_OdMtl_4() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // A second Dispose, or the finalizer after a failed Dispose, passes this test only if the
        // handle was never zeroed.
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_4(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Same lifecycle as _4. Construction stores state only, and all native work happens in Dispose.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdMtl_5 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdMtl_5(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdMtl_5 obj) {
      // Null-tolerant like every getCPtr here: a null wrapper yields a zero handle instead of an
      // exception.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdMtl_5() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          // A borrowed pointer keeps its native object. Only the managed reference to it is
          // dropped below.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_5(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// The wrapper never reads from or writes to the native object except to delete it when it owns
  /// it.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdMtl_6 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdMtl_6(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdMtl_6 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdMtl_6() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // Prevents a later finalizer pass; without it the collector would keep this object queued
      // for finalization.
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // Frees through the _6 entry point. The HandleRef still points at the native object at
            // this moment.
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_6(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Example: two threads call Dispose on one owning instance; the first deletes and zeroes the
  /// handle, and the second then takes the lock and stops at the zero check.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdMtl_7 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdMtl_7(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdMtl_7 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdMtl_7() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // If Dispose(true) succeeds, the instance leaves the finalization queue here.
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_7(swigCPtr);
          }
          // After this reset, any native call made with this wrapper's handle passes a null
          // pointer.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Built and disposed like the classes above. Only the delete entry point distinguishes it.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdMtl_8 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdMtl_8(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdMtl_8 obj) {
      // Hands out the stored handle without any check on whether the wrapper was disposed.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdMtl_8() {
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
            // Cleared inside the lock, so ownership changes are never seen half-way by another
            // Dispose call.
            swigCMemOwn = false;
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_8(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// The last class in the sequence, with the same lifecycle: own or borrow, release once, then
  /// hold a zero handle.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdMtl_9 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdMtl_9(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdMtl_9 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Calls Dispose(false), which still deletes the native object when this wrapper owned it and
    /// Dispose was never called.
    /// </summary>
    ~SwigDelegateOBJToolkit_OdMtl_9() {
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
            // Deletes through the _9 entry point. This is the only native call this class makes.
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_9(swigCPtr);
          }
          // A zero handle here makes every later Dispose or finalizer call on this instance a
          // no-op.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }
}

}
