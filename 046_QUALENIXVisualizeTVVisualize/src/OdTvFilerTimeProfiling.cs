/*
 * Wraps a native filer time-profiling object and lets a C# subclass override its ten accessors so
 * that native code calls back into the managed overrides. The public constructor creates the
 * native object. SwigDirectorConnect then checks by reflection which accessors the runtime type
 * overrides, and passes the native side one delegate per override, or null where there is none.
 * Each public get or set method calls a native entry point, then rethrows any exception the native
 * layer left pending. Dispose deletes the native object at most once, and only when this wrapper
 * owns it; the finalizer takes the same path.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

    public class OdTvFilerTimeProfiling : IDisposable {
        /// <summary>
        /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable for the
        /// length of a native call. It becomes IntPtr.Zero after Dispose, which turns later Dispose
        /// calls into no-ops.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object; the public constructor sets it,
        /// and the pointer constructor takes it from its caller.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Wraps an existing native pointer without creating anything; pass cMemoryOwn true only if
        /// this wrapper should delete the object on Dispose. No director connection is made on this
        /// path, so native code does not call back into managed overrides.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvFilerTimeProfiling(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls; a null wrapper maps to a zero handle instead of
  /// throwing, so native code receives a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvFilerTimeProfiling obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~OdTvFilerTimeProfiling() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is not read, so both paths free the native object the same way. The lock
  /// serializes a Dispose call with the finalizer or with another thread.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete so that a second pass through this block cannot
          // delete the same object twice.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvFilerTimeProfiling(swigCPtr);
        }
        // Zeroing the handle makes the outer check fail on every later call, including for a
        // wrapper that never owned its object.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }
  private object locker = new object();
  /// <summary>
  /// Callback signatures for the five getters; native code invokes them to read a value from a
  /// managed override.
  /// </summary>
  public delegate long SwigDelegateOdTvFilerTimeProfiling_0();
  public delegate long SwigDelegateOdTvFilerTimeProfiling_1();
  public delegate long SwigDelegateOdTvFilerTimeProfiling_2();
  public delegate long SwigDelegateOdTvFilerTimeProfiling_3();
  public delegate long SwigDelegateOdTvFilerTimeProfiling_4();
  /// <summary>
  /// Callback signatures for the five setters, each taking the new value.
  /// </summary>
  public delegate void SwigDelegateOdTvFilerTimeProfiling_5(long time);
  public delegate void SwigDelegateOdTvFilerTimeProfiling_6(long time);
  public delegate void SwigDelegateOdTvFilerTimeProfiling_7(long time);
  public delegate void SwigDelegateOdTvFilerTimeProfiling_8(long time);
  public delegate void SwigDelegateOdTvFilerTimeProfiling_9(long arg0);

  /// <summary>
  /// Delegates handed to native code. They are kept in fields so the garbage collector cannot
  /// reclaim them while native code still holds their function pointers. A field stays null when
  /// the matching method is not overridden.
  /// </summary>
  private SwigDelegateOdTvFilerTimeProfiling_0 swigDelegate0;
  private SwigDelegateOdTvFilerTimeProfiling_1 swigDelegate1;
  private SwigDelegateOdTvFilerTimeProfiling_2 swigDelegate2;
  private SwigDelegateOdTvFilerTimeProfiling_3 swigDelegate3;
  private SwigDelegateOdTvFilerTimeProfiling_4 swigDelegate4;
  private SwigDelegateOdTvFilerTimeProfiling_5 swigDelegate5;
  private SwigDelegateOdTvFilerTimeProfiling_6 swigDelegate6;
  private SwigDelegateOdTvFilerTimeProfiling_7 swigDelegate7;
  private SwigDelegateOdTvFilerTimeProfiling_8 swigDelegate8;
  private SwigDelegateOdTvFilerTimeProfiling_9 swigDelegate9;

  /// <summary>
  /// Calls the native getter directly; the wrapper keeps no value of its own.
  /// </summary>
  public virtual long getImportTime() {
    long ret = TV_Visualize_GlobalsPINVOKE.OdTvFilerTimeProfiling_getImportTime(swigCPtr);
    // The native layer records an exception instead of throwing it across the boundary, and it is
    // rethrown here after the call returns.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long getVectorizingTime() {
    long ret = TV_Visualize_GlobalsPINVOKE.OdTvFilerTimeProfiling_getVectorizingTime(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long getTvTime() {
    long ret = TV_Visualize_GlobalsPINVOKE.OdTvFilerTimeProfiling_getTvTime(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long getCDATreeCreationTime() {
    long ret = TV_Visualize_GlobalsPINVOKE.OdTvFilerTimeProfiling_getCDATreeCreationTime(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long getMiscTime() {
    // When a subclass overrides getMiscTime, the explicit entry point runs the native base
    // implementation instead of dispatching back through the director. A base.getMiscTime() call
    // from inside the override therefore does not loop back into itself. Without an override, the
    // plain entry point is used.
    long ret = (SwigDerivedClassHasMethod("getMiscTime", swigMethodTypes4) ? TV_Visualize_GlobalsPINVOKE.OdTvFilerTimeProfiling_getMiscTimeSwigExplicitOdTvFilerTimeProfiling(swigCPtr) : TV_Visualize_GlobalsPINVOKE.OdTvFilerTimeProfiling_getMiscTime(swigCPtr));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the value to native code, then rethrows any pending native exception.
  /// </summary>
  public virtual void setImportTime(long time) {
    TV_Visualize_GlobalsPINVOKE.OdTvFilerTimeProfiling_setImportTime(swigCPtr, time);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setVectorizingTime(long time) {
    TV_Visualize_GlobalsPINVOKE.OdTvFilerTimeProfiling_setVectorizingTime(swigCPtr, time);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setTvTime(long time) {
    TV_Visualize_GlobalsPINVOKE.OdTvFilerTimeProfiling_setTvTime(swigCPtr, time);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setCDATreeCreationTime(long time) {
    TV_Visualize_GlobalsPINVOKE.OdTvFilerTimeProfiling_setCDATreeCreationTime(swigCPtr, time);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setMiscTime(long arg0) {
    // Same choice as in getMiscTime: the explicit entry point when a subclass overrides
    // setMiscTime, the plain one otherwise.
    if (SwigDerivedClassHasMethod("setMiscTime", swigMethodTypes9)) TV_Visualize_GlobalsPINVOKE.OdTvFilerTimeProfiling_setMiscTimeSwigExplicitOdTvFilerTimeProfiling(swigCPtr, arg0); else TV_Visualize_GlobalsPINVOKE.OdTvFilerTimeProfiling_setMiscTime(swigCPtr, arg0);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper, so Dispose deletes it.
  /// </summary>
  public OdTvFilerTimeProfiling() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvFilerTimeProfiling(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Runs after the native object exists, because the connect call passes its pointer.
    SwigDirectorConnect();
// Hands this wrapper to DelegateHolder.OnHoldSwigDirectorDelegates after the delegate fields are
// filled, then queries the current memory-manager transaction; the returned value is discarded.
QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdTvFilerTimeProfiling>(this);    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  
  }

  /// <summary>
  /// Builds a delegate only for each method the runtime type overrides. For example, a subclass
  /// overriding just getTvTime and setTvTime yields swigDelegate2 and swigDelegate7, with the other
  /// eight left null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("getImportTime", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdTvFilerTimeProfiling_0(SwigDirectorMethodgetImportTime);
    if (SwigDerivedClassHasMethod("getVectorizingTime", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdTvFilerTimeProfiling_1(SwigDirectorMethodgetVectorizingTime);
    if (SwigDerivedClassHasMethod("getTvTime", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdTvFilerTimeProfiling_2(SwigDirectorMethodgetTvTime);
    if (SwigDerivedClassHasMethod("getCDATreeCreationTime", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdTvFilerTimeProfiling_3(SwigDirectorMethodgetCDATreeCreationTime);
    if (SwigDerivedClassHasMethod("getMiscTime", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdTvFilerTimeProfiling_4(SwigDirectorMethodgetMiscTime);
    if (SwigDerivedClassHasMethod("setImportTime", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdTvFilerTimeProfiling_5(SwigDirectorMethodsetImportTime);
    if (SwigDerivedClassHasMethod("setVectorizingTime", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdTvFilerTimeProfiling_6(SwigDirectorMethodsetVectorizingTime);
    if (SwigDerivedClassHasMethod("setTvTime", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdTvFilerTimeProfiling_7(SwigDirectorMethodsetTvTime);
    if (SwigDerivedClassHasMethod("setCDATreeCreationTime", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdTvFilerTimeProfiling_8(SwigDirectorMethodsetCDATreeCreationTime);
    if (SwigDerivedClassHasMethod("setMiscTime", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdTvFilerTimeProfiling_9(SwigDirectorMethodsetMiscTime);
    // All ten slots are passed in the fixed order 0 to 9, matching the delegate numbering, with
    // null in every slot that has no override.
    TV_Visualize_GlobalsPINVOKE.OdTvFilerTimeProfiling_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// Looks up the instance method with this name and these exact parameter types on the runtime
  /// type, public or not. It then reports whether that method is declared in a class below
  /// OdTvFilerTimeProfiling.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself, so a plain OdTvFilerTimeProfiling gives false. A
    // subclass Foo that overrides getTvTime gives true, because the method's DeclaringType is then
    // Foo.
    return methodInfo.DeclaringType.IsSubclassOf(typeof(OdTvFilerTimeProfiling));
  }

  /// <summary>
  /// The empty parameter list selects the parameterless getter in the reflection lookup; arrays 5
  /// to 9 each hold one long for the setters.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  };
  /// <summary>
  /// Invoked by native code; the virtual call reaches the subclass override.
  /// </summary>
  private long SwigDirectorMethodgetImportTime() {
    return getImportTime();
  }

  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private long SwigDirectorMethodgetVectorizingTime() {
    return getVectorizingTime();
  }

  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {  };
  private long SwigDirectorMethodgetTvTime() {
    return getTvTime();
  }

  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private long SwigDirectorMethodgetCDATreeCreationTime() {
    return getCDATreeCreationTime();
  }

  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private long SwigDirectorMethodgetMiscTime() {
    return getMiscTime();
  }

  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(long) };
  /// <summary>
  /// Exceptions cannot propagate into native code, so each one is caught here and reported to the
  /// native layer instead.
  /// </summary>
  private void SwigDirectorMethodsetImportTime(long time) {
    try { 
	    setImportTime(time);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TV_Visualize_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TV_Visualize_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(long) };
  /// <summary>
  /// Same callback shape as SwigDirectorMethodsetImportTime, forwarding to setVectorizingTime.
  /// </summary>
  private void SwigDirectorMethodsetVectorizingTime(long time) {
    try { 
	    setVectorizingTime(time);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TV_Visualize_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TV_Visualize_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(long) };
  /// <summary>
  /// Same callback shape, forwarding to setTvTime.
  /// </summary>
  private void SwigDirectorMethodsetTvTime(long time) {
    try { 
	    setTvTime(time);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TV_Visualize_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TV_Visualize_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(long) };
  /// <summary>
  /// Same callback shape, forwarding to setCDATreeCreationTime.
  /// </summary>
  private void SwigDirectorMethodsetCDATreeCreationTime(long time) {
    try { 
	    setCDATreeCreationTime(time);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TV_Visualize_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TV_Visualize_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(long) };
  /// <summary>
  /// Same callback shape, forwarding to setMiscTime.
  /// </summary>
  private void SwigDirectorMethodsetMiscTime(long arg0) {
    try { 
	    setMiscTime(arg0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TV_Visualize_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TV_Visualize_Globals.throw_native_exception_string(e.ToString());
    }
  }

    }
}
