/*
 * Wraps a native iterator over values and lets a .NET subclass override its eight virtual methods
 * so that native code calls back into them. The default constructor creates an owned native
 * iterator. SwigDirectorConnect then uses reflection to find which virtual methods a subclass
 * overrides and hands the native side delegates for only those. Calls from .NET go to native entry
 * points and rethrow any pending native exception. Calls from native code go through the
 * SwigDirectorMethod helpers, and only some of them turn .NET exceptions into native errors.
 * Disposal deletes an owned native object once and only detaches one that is not owned.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdDAI_ConstIterator : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Callback delegates handed to native code, one per virtual method. Holding them in fields keeps
  /// the garbage collector from collecting them while native code may still call them. A field
  /// stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateOdDAI_ConstIterator_0 swigDelegate0;
  private SwigDelegateOdDAI_ConstIterator_1 swigDelegate1;
  private SwigDelegateOdDAI_ConstIterator_2 swigDelegate2;
  private SwigDelegateOdDAI_ConstIterator_3 swigDelegate3;
  private SwigDelegateOdDAI_ConstIterator_4 swigDelegate4;
  private SwigDelegateOdDAI_ConstIterator_5 swigDelegate5;
  private SwigDelegateOdDAI_ConstIterator_6 swigDelegate6;
  private SwigDelegateOdDAI_ConstIterator_7 swigDelegate7;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_ConstIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_ConstIterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDAI_ConstIterator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same single-effect disposal as elsewhere: the first call deletes the native object (if owned)
  /// and zeroes the handle, and later calls find a zero handle and return.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_ConstIterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public virtual void beginning() {
    sdai_GlobalsPINVOKE.OdDAI_ConstIterator_beginning(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool next() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ConstIterator_next(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool previous() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ConstIterator_previous(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void end() {
    sdai_GlobalsPINVOKE.OdDAI_ConstIterator_end(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned value wrapper is created with ownership false, so disposing it does not delete
  /// the native value.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getCurrentMember() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(sdai_GlobalsPINVOKE.OdDAI_ConstIterator_getCurrentMember(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getValueBound() {
    int ret = sdai_GlobalsPINVOKE.OdDAI_ConstIterator_getValueBound(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool testCurrentMember() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ConstIterator_testCurrentMember(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdRxValueType type() {
    // The raw pointer from native code is turned into a managed OdRxValueType through
    // Helpers.GetRXObject rather than wrapped directly.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValueType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxValueType>(sdai_GlobalsPINVOKE.OdDAI_ConstIterator_type(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_ConstIterator_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Order matters: the owned native object must exist and pass the pending-error check before
  /// SwigDirectorConnect gives it delegates. The instance is then handed to DelegateHolder along
  /// with those delegates.
  /// </summary>
  public OdDAI_ConstIterator() : this(sdai_GlobalsPINVOKE.new_OdDAI_ConstIterator(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_ConstIterator>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  private void SwigDirectorConnect() {
    // Each test yields a delegate only when the runtime type declares its own version of that
    // method, so methods that are not overridden stay unhooked.
    if (SwigDerivedClassHasMethod("beginning", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_ConstIterator_0(SwigDirectorMethodbeginning);
    if (SwigDerivedClassHasMethod("next", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_ConstIterator_1(SwigDirectorMethodnext);
    if (SwigDerivedClassHasMethod("previous", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_ConstIterator_2(SwigDirectorMethodprevious);
    if (SwigDerivedClassHasMethod("end", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_ConstIterator_3(SwigDirectorMethodend);
    if (SwigDerivedClassHasMethod("getCurrentMember", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_ConstIterator_4(SwigDirectorMethodgetCurrentMember);
    if (SwigDerivedClassHasMethod("getValueBound", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_ConstIterator_5(SwigDirectorMethodgetValueBound);
    if (SwigDerivedClassHasMethod("testCurrentMember", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_ConstIterator_6(SwigDirectorMethodtestCurrentMember);
    if (SwigDerivedClassHasMethod("type", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_ConstIterator_7(SwigDirectorMethodtype);
    // All eight delegates go to native code in one call, in the fixed order 0 to 7; a null entry
    // marks a method the subclass does not override.
    sdai_GlobalsPINVOKE.OdDAI_ConstIterator_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the parameterless instance method of that name, public or not, on the runtime type.
    // For example, a subclass that overrides next gives a DeclaringType equal to that subclass, so
    // the result is true. For a plain OdDAI_ConstIterator the DeclaringType is the class itself,
    // and a type is not a subclass of itself, so the result is false.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_ConstIterator));
    return hasDerivedMethod;
  }

  private void SwigDirectorMethodbeginning() {
    // Exceptions from the override are passed to sdai_Globals so the native caller gets a native
    // error instead of a .NET exception crossing the boundary. OdError types are passed as
    // objects; any other exception is passed only as its string form.
    try {
        beginning();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput o1) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(o1);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput o2) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(o2);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodnext() {
    // Unlike beginning, end and getCurrentMember, this callback and those for previous,
    // getValueBound, testCurrentMember and type have no catch blocks, so an exception from the
    // override is not converted here.
    return next();
  }

  private bool SwigDirectorMethodprevious() {
    return previous();
  }

  private void SwigDirectorMethodend() {
    try {
        end();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput o3) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(o3);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput o4) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(o4);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgetCurrentMember() {
    // The lambda lets each catch first report the error to native code and then throw again, so no
    // path leaves the lambda without a return value.
    return new Func<IntPtr>(() => {
    try {
      // Only the raw pointer goes back to native code; if the override returns null, getCPtr
      // yields a zero pointer.
      global::System.Runtime.InteropServices.HandleRef tmpa = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getCurrentMember());
      return tmpa.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput o7) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(o7);
      throw o7;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput o8) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(o8);
      throw o8;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }})();
  }

  private int SwigDirectorMethodgetValueBound() {
    return getValueBound();
  }

  private bool SwigDirectorMethodtestCurrentMember() {
    return testCurrentMember();
  }

  private IntPtr SwigDirectorMethodtype() {
    // As with getCurrentMember, only the pointer is returned, and a null result from type becomes
    // a zero pointer.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxValueType.getCPtr(type()).Handle;
  }

  /// <summary>
  /// Empty type arrays make GetMethod select the parameterless overload of each method name.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] {  };

  /// <summary>
  /// Signatures follow the eight virtual methods in connect order: beginning, next, previous, end,
  /// getCurrentMember, getValueBound, testCurrentMember and type. Methods that return managed
  /// wrappers use IntPtr because only the native pointer crosses the boundary.
  /// </summary>
  public delegate void SwigDelegateOdDAI_ConstIterator_0();
  public delegate bool SwigDelegateOdDAI_ConstIterator_1();
  public delegate bool SwigDelegateOdDAI_ConstIterator_2();
  public delegate void SwigDelegateOdDAI_ConstIterator_3();
  public delegate IntPtr SwigDelegateOdDAI_ConstIterator_4();
  public delegate int SwigDelegateOdDAI_ConstIterator_5();
  public delegate bool SwigDelegateOdDAI_ConstIterator_6();
  public delegate IntPtr SwigDelegateOdDAI_ConstIterator_7();
}

}
