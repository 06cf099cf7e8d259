// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.Components.OBJToolkit {

/// <summary>
/// Managed wrapper around one native object, reached only through a raw pointer. The wrapper's job
/// is to pass that pointer to native calls and, when it owns the object, to free it once through
/// OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjEntityIterator. A wrapper built with a zero
/// pointer is legal and simply has nothing to release.
/// </summary>
public class OBJToolkit_OdObjEntityIterator : global::System.IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper. Passing a HandleRef to a platform invoke call
  /// keeps the wrapper from being finalized until the call returns, so the finalizer cannot delete
  /// the native object while native code is still using it. It becomes a zero handle after disposal
  /// and stays that way.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must free the native object. A wrapper made with false borrows a
  /// pointer owned elsewhere, and disposing it leaves the native object alive. The field is
  /// protected, so a derived class can read or change it and thereby change what Dispose frees.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the pointer as given, without checking it, so a zero pointer gives an empty wrapper
  /// whose Dispose does nothing. cMemoryOwn decides whether Dispose later frees the object. The
  /// attribute hides this raw-pointer constructor from editor completion.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OBJToolkit_OdObjEntityIterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used when this object must be passed to a native call. A null wrapper becomes a zero handle,
  /// so native code receives a null pointer instead of the call throwing NullReferenceException.
  /// After Dispose it returns the zeroed handle, never the old pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OBJToolkit_OdObjEntityIterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization. It frees the
  /// native object when this wrapper still owns it, at a time chosen by the garbage collector and
  /// on its finalizer thread.
  /// </summary>
  ~OBJToolkit_OdObjEntityIterator() {
    Dispose(false);
  }

  /// <summary>
  /// Deterministic release. Calling it twice is harmless because the second call finds a zero
  /// handle and does nothing.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    // Once the native object is released the finalizer has no work left, so it is taken off the
    // finalization queue. Without this step the finalizer would still run later, although it would
    // find the zero handle and return.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes an explicit Dispose against a Dispose on another thread or the
    // finalizer. This keeps the handle check and the delete call from interleaving and freeing the
    // object twice.
    lock(this) {
      // A zero handle means the wrapper was built empty or is already disposed, and both cases
      // skip all work.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete. If that call throws, a later Dispose
          // finds the flag false and does not try to free the same object again; it only zeroes
          // the handle.
          swigCMemOwn = false;
          // Frees the native object, and is reached only for an owned pointer not yet released.
          // Example: built with (p, true), the first Dispose deletes p, clears the flag and zeroes
          // the handle; the second Dispose sees zero and returns.
          OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjEntityIterator(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned. A borrowed wrapper built with
        // (p, false) therefore stops handing out p through getCPtr once disposed, while p itself
        // stays alive for its owner.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Nested wrapper with the same ownership rules as the outer class, but with its own native
  /// object and its own delete function. The outer class keeps no reference to instances of it, so
  /// disposing an OBJToolkit_OdObjEntityIterator never releases these. Each owned instance must be
  /// disposed or finalized by itself.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdObjEntityIterator_0 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Unlike the outer constructor it is not hidden from editors, but it likewise accepts any
    /// pointer, zero included, without checking.
    /// </summary>
    public SwigDelegateOBJToolkit_OdObjEntityIterator_0(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjEntityIterator_0 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjEntityIterator_0() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same sequence as the outer Dispose(bool): under the lock it clears ownership, calls this
    /// class's own delete function, then zeroes the handle, so repeated calls never free anything
    /// twice.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_0(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Another wrapper of the same shape. It shares no state with _0 or with the outer iterator and
  /// is released only through
  /// delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_1.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdObjEntityIterator_1 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdObjEntityIterator_1(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns a zero handle for null, so passing an absent _1 to native code sends a null pointer.
    /// </summary>
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjEntityIterator_1 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjEntityIterator_1() {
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
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_1(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Separate wrapper whose ownership does not depend on the _1 class declared before it. The
  /// numbered classes differ only in their type and in which delete function they call.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdObjEntityIterator_10 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdObjEntityIterator_10(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjEntityIterator_10 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Finalization here frees only this object's native pointer, and only if it is owned and not
    /// yet disposed.
    /// </summary>
    ~SwigDelegateOBJToolkit_OdObjEntityIterator_10() {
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
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_10(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// A _2 wrapper disposed twice calls its delete function at most once, because the handle is
  /// zeroed after the first call.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdObjEntityIterator_2 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdObjEntityIterator_2(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjEntityIterator_2 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjEntityIterator_2() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // A zero handle here means disposal already happened or the wrapper was built empty, so
        // nothing is freed.
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_2(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Pass false for cMemoryOwn when the native object belongs to other code; with true, Dispose or
  /// the finalizer of this _3 wrapper will delete it.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdObjEntityIterator_3 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdObjEntityIterator_3(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjEntityIterator_3 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjEntityIterator_3() {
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
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_3(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  public class SwigDelegateOBJToolkit_OdObjEntityIterator_4 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdObjEntityIterator_4(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjEntityIterator_4 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjEntityIterator_4() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // After the _4 object is released its finalizer would only find a zero handle, so
      // finalization is suppressed.
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_4(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Dispose locks on the instance itself, so any other code that locks on a _5 instance waits
  /// while its Dispose is running.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdObjEntityIterator_5 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdObjEntityIterator_5(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjEntityIterator_5 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjEntityIterator_5() {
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
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_5(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  public class SwigDelegateOBJToolkit_OdObjEntityIterator_6 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdObjEntityIterator_6(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      // The wrapper itself is recorded in the HandleRef, which keeps it reachable during native
      // calls that take this handle.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjEntityIterator_6 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjEntityIterator_6() {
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
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_6(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// After disposal, getCPtr on a _7 wrapper returns a zero handle, never the freed pointer.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdObjEntityIterator_7 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdObjEntityIterator_7(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjEntityIterator_7 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjEntityIterator_7() {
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
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_7(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  public class SwigDelegateOBJToolkit_OdObjEntityIterator_8 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdObjEntityIterator_8(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjEntityIterator_8 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjEntityIterator_8() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // Zero means already released or never set, so a second Dispose of a _8 wrapper frees
        // nothing.
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_8(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Like every class here, the _9 wrapper holds only the pointer and the ownership flag, so one
  /// created with false never frees anything.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdObjEntityIterator_9 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdObjEntityIterator_9(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjEntityIterator_9 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjEntityIterator_9() {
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
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_9(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }
}

}
