// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.Components.OBJToolkit {

/// <summary>
/// Every wrapper in this file, the outer one and each nested one, keeps its own pointer and
/// ownership flag. None shares state with another, so each must be disposed on its own.
/// </summary>
public class OBJToolkit_OdObjDb : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Set once by the constructor and only ever cleared afterwards. A wrapper built with cMemoryOwn
  /// false never calls the delete method.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OBJToolkit_OdObjDb(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The handle records this wrapper as its owner object, which keeps the wrapper alive during
    // interop calls that take the handle.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OBJToolkit_OdObjDb obj) {
    // Callers use this static form rather than the field, so a null argument becomes a zero handle
    // instead of a NullReferenceException.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Collector fallback: an owning wrapper that was never disposed still reaches the delete method
  /// here, only later and on the finalizer thread.
  /// </summary>
  ~OBJToolkit_OdObjDb() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Explicit release path. Afterwards the finalizer is dropped, because the handle it would
    // inspect is already zero.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Worked case for an owned wrapper on its first Dispose: the handle is non-zero and the flag
      // is true, so the flag goes false, delete runs and the handle is zeroed. Any later Dispose
      // or finalizer sees zero and stops here.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call, so a second Dispose, including one on the same thread,
          // can never reach the delete again.
          swigCMemOwn = false;
          OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjDb(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A standalone wrapper with its own handle. It does not derive from the outer class, and
  /// disposing the outer instance leaves this one's pointer untouched.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdObjDb_0 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Passing cMemoryOwn false makes this a borrowing wrapper: Dispose only zeroes the handle and
    /// never calls its delete entry point.
    /// </summary>
    public SwigDelegateOBJToolkit_OdObjDb_0(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjDb_0 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjDb_0() {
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
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_0(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Follows the same pattern, with its own delete entry point in the glue class. Its handle is
  /// independent of every sibling wrapper.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdObjDb_1 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdObjDb_1(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjDb_1 obj) {
      // Returns the live field, so after Dispose this yields a zero handle rather than the pointer
      // originally passed in.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjDb_1() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // If the handle is already zero the method returns at once, whatever the ownership flag
        // says.
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_1(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Another independent wrapper. The finalizer below is its fallback when callers skip Dispose,
  /// releasing an owned pointer on the collector's thread at an unspecified time.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdObjDb_10 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Stores the flag and pointer as given. Ownership cannot change later except by being cleared
    /// in Dispose.
    /// </summary>
    public SwigDelegateOBJToolkit_OdObjDb_10(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjDb_10 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjDb_10() {
      // Dispose(false) takes the same lock and checks as the explicit path, so finalization after
      // an explicit Dispose would find a zero handle and do nothing.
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
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_10(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Wraps one native pointer with the same dispose-once rule as the outer class.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdObjDb_11 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdObjDb_11(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjDb_11 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjDb_11() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // Dropping finalization here avoids a second, useless pass through Dispose(false) once the
      // pointer is gone.
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Virtual so a derived wrapper can release more state. An override that never calls this
    /// method would leave the handle set and the pointer undeleted.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_11(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Independent wrapper. All three state changes in Dispose happen inside one lock, so the
  /// instance may be disposed from several threads.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdObjDb_12 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdObjDb_12(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjDb_12 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjDb_12() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // The lock is on the instance itself, so outside code that locks the same object will also
      // block disposal until it releases the lock.
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_12(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Same wrapper form, released through its own delete entry point.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdObjDb_2 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdObjDb_2(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjDb_2 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjDb_2() {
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
            // Flag first, call second: if the delete call throws, the flag is already false. A
            // later Dispose or finalizer will then not call delete again and will only zero the
            // handle.
            swigCMemOwn = false;
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_2(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Example for this wrapper built with (p, true), where p is non-zero: Dispose runs delete once
  /// with p and stores a zero handle. The finalizer is suppressed, and getCPtr now returns a zero
  /// handle.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdObjDb_3 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdObjDb_3(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjDb_3 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjDb_3() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // The check and the zeroing below sit inside the lock, so the example holds even when two
        // threads call Dispose together.
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_3(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Example with (p, false): Dispose skips the delete branch and only zeroes the handle, and the
  /// native object stays with whoever owns it.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdObjDb_4 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// No validation is done: the pointer and flag are stored as given, and the caller decides
    /// ownership.
    /// </summary>
    public SwigDelegateOBJToolkit_OdObjDb_4(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjDb_4 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjDb_4() {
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
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_4(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Same pattern. The HandleRef field ties the pointer to this wrapper, so the wrapper stays
  /// reachable while a glue call that takes the handle is running.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdObjDb_5 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdObjDb_5(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjDb_5 obj) {
      // Null maps to a zero handle, so passing a null wrapper reaches native code as a null
      // pointer.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjDb_5() {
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
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_5(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Same pattern. Constructing it with IntPtr.Zero gives a wrapper whose Dispose does nothing,
  /// since the first check fails.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdObjDb_6 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdObjDb_6(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjDb_6 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjDb_6() {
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
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_6(swigCPtr);
          }
          // Zeroing happens for owned and borrowed pointers alike, so after this point the wrapper
          // never reports a stale pointer.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Same pattern. Two wrappers built on the same pointer with cMemoryOwn true would each call
  /// delete, so at most one wrapper per pointer should own it.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdObjDb_7 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdObjDb_7(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjDb_7 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjDb_7() {
      // Runs only if Dispose() was never called, because Dispose() suppresses finalization.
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
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_7(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Same pattern. Each nested type names its own delete entry point, and that pairing must be kept
  /// when the type's code is copied or changed.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdObjDb_8 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdObjDb_8(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjDb_8 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjDb_8() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Only an owning wrapper reaches the delete call. A borrowing one falls through to the
          // zeroing below.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_8(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Like the other nested wrappers it is IDisposable, so a using block releases it
  /// deterministically.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdObjDb_9 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdObjDb_9(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjDb_9 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjDb_9() {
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
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_9(swigCPtr);
          }
          // After this, Dispose and getCPtr both see a zero handle, so repeated Dispose calls are
          // harmless no-ops.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }
}

}
