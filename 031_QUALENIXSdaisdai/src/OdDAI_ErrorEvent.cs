/*
 * Wraps a native SDAI error event for .NET and lets .NET subclasses override its native virtual
 * methods. Each wrapper method forwards to a native entry point in sdai_GlobalsPINVOKE, wraps any
 * returned pointer as a managed object, and then rethrows any exception the native side left
 * pending. The public constructor creates the native object first. SwigDirectorConnect then uses
 * reflection to find which of the 22 virtual method slots a subclass overrides, and registers a
 * callback delegate only for those. A native call into an overridden slot arrives at a private
 * SwigDirectorMethod handler, which turns raw pointers into wrappers, calls the managed override,
 * and hands the result or the exception back to native code.
 */
namespace QUALENIX.Sdai.sdai { 
  public class OdDAI_ErrorEvent : OdDAI_Event {
    /// <summary>
    /// Native pointer to this object typed as OdDAI_ErrorEvent; the base class gets the upcast
    /// pointer, and Dispose resets this field to a zero handle.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// The delegate fields keep the callbacks reachable for the garbage collector, because native
    /// code holds only function pointers to them. A slot that is not overridden stays null.
    /// </summary>
    private SwigDelegateOdDAI_ErrorEvent_0 swigDelegate0;
    private SwigDelegateOdDAI_ErrorEvent_1 swigDelegate1;
    private SwigDelegateOdDAI_ErrorEvent_2 swigDelegate2;
    private SwigDelegateOdDAI_ErrorEvent_3 swigDelegate3;
    private SwigDelegateOdDAI_ErrorEvent_4 swigDelegate4;
    private SwigDelegateOdDAI_ErrorEvent_5 swigDelegate5;
    private SwigDelegateOdDAI_ErrorEvent_6 swigDelegate6;
    private SwigDelegateOdDAI_ErrorEvent_7 swigDelegate7;
    private SwigDelegateOdDAI_ErrorEvent_8 swigDelegate8;
    private SwigDelegateOdDAI_ErrorEvent_9 swigDelegate9;
    private SwigDelegateOdDAI_ErrorEvent_10 swigDelegate10;
    private SwigDelegateOdDAI_ErrorEvent_11 swigDelegate11;
    private SwigDelegateOdDAI_ErrorEvent_12 swigDelegate12;
    private SwigDelegateOdDAI_ErrorEvent_13 swigDelegate13;
    private SwigDelegateOdDAI_ErrorEvent_14 swigDelegate14;
    private SwigDelegateOdDAI_ErrorEvent_15 swigDelegate15;
    private SwigDelegateOdDAI_ErrorEvent_16 swigDelegate16;
    private SwigDelegateOdDAI_ErrorEvent_17 swigDelegate17;
    private SwigDelegateOdDAI_ErrorEvent_18 swigDelegate18;
    private SwigDelegateOdDAI_ErrorEvent_19 swigDelegate19;
    private SwigDelegateOdDAI_ErrorEvent_20 swigDelegate20;
    private SwigDelegateOdDAI_ErrorEvent_21 swigDelegate21;
    private object locker = new object();

    /// <summary>
    /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
    /// object. The pointer is upcast before it goes to the base so that each class level holds a
    /// pointer of its own type.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDAI_ErrorEvent(global::System.IntPtr cPtr, bool cMemoryOwn) : base (sdai_GlobalsPINVOKE.OdDAI_ErrorEvent_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper yields a zero handle, so native calls receive a null pointer instead of
    /// failing on a null dereference.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_ErrorEvent obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under a lock on the instance, so concurrent Dispose calls cannot both reach the delete.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock (this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Ownership is cleared before the delete, so a repeated Dispose skips it. A wrapper made
          // with cMemoryOwn false never deletes the native object.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            sdai_GlobalsPINVOKE.delete_OdDAI_ErrorEvent(swigCPtr);
          }
          // The handle is zeroed even for non-owning wrappers, so later calls pass a null pointer
          // instead of a stale one.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // base.Dispose runs on every call, including when the handle was already zero.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Asks the native side to cast pObj to this type and wraps the result. A failed cast surfaces
    /// as whatever the native cast returns or as a pending exception rethrown on the next line.
    /// </summary>
    public static OdDAI_ErrorEvent cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdDAI_ErrorEvent ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ErrorEvent>(sdai_GlobalsPINVOKE.OdDAI_ErrorEvent_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // A native error is recorded as a pending exception instead of crossing the boundary. Each
      // wrapper checks it right after the call, so the error is thrown here as a .NET exception.
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static class descriptor of the native type, independent of any instance.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_ErrorEvent_desc(), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// If a subclass overrides isA, the explicit native entry is called, which runs the native
    /// implementation directly. Calling the virtual entry there would route back through the
    /// director into the override, so a base.isA call from that override would loop.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1)?sdai_GlobalsPINVOKE.OdDAI_ErrorEvent_isASwigExplicitOdDAI_ErrorEvent(swigCPtr):sdai_GlobalsPINVOKE.OdDAI_ErrorEvent_isA(swigCPtr), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// protocolClass goes to native code through getCPtr, so a null argument arrives there as a
    /// null pointer.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0)?sdai_GlobalsPINVOKE.OdDAI_ErrorEvent_queryXSwigExplicitOdDAI_ErrorEvent(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)):sdai_GlobalsPINVOKE.OdDAI_ErrorEvent_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The order matters. The native object must exist before SwigDirectorConnect passes swigCPtr
    /// to native code, and the pending-exception check comes first so that a failed creation stops
    /// before any callbacks are registered.
    /// </summary>
    public OdDAI_ErrorEvent() : this(sdai_GlobalsPINVOKE.new_OdDAI_ErrorEvent(), true) {
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      // Passes the new instance, with its delegate fields already set, to DelegateHolder.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_ErrorEvent>(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      // Same explicit-versus-virtual split to avoid recursion through the director.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes19)?sdai_GlobalsPINVOKE.OdDAI_ErrorEvent_getAttrSwigExplicitOdDAI_ErrorEvent(swigCPtr, attrName):sdai_GlobalsPINVOKE.OdDAI_ErrorEvent_getAttr(swigCPtr, attrName)), false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// For a subclass that overrides testAttr(string), the explicit entry keeps base.testAttr from
    /// looping back into the override.
    /// </summary>
    public override bool testAttr(string attrName) {
      bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20)?sdai_GlobalsPINVOKE.OdDAI_ErrorEvent_testAttrSwigExplicitOdDAI_ErrorEvent(swigCPtr, attrName):sdai_GlobalsPINVOKE.OdDAI_ErrorEvent_testAttr(swigCPtr, attrName));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the numeric error identifier that the native event holds.
    /// </summary>
    public uint error() {
    uint ret = sdai_GlobalsPINVOKE.OdDAI_ErrorEvent_error(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Returns the description text that the native event holds.
    /// </summary>
    public string description() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_ErrorEvent_description(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Builds a native event from an identifier, a description and a function name, and wraps it as
    /// a new managed object.
    /// </summary>
    public static OdDAI_ErrorEvent makeErrorEvent(uint errorId, string description, string functionName) {
      OdDAI_ErrorEvent ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ErrorEvent>(sdai_GlobalsPINVOKE.OdDAI_ErrorEvent_makeErrorEvent(errorId, description, functionName), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes a raw pointer rather than a wrapper, so it can be called before any managed object
    /// exists for that pointer.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = sdai_GlobalsPINVOKE.OdDAI_ErrorEvent_getRealClassName(ptr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates the instance through the native factory rather than through the public constructor,
    /// so SwigDirectorConnect is not called on this path.
    /// </summary>
    public static OdDAI_ErrorEvent createObject() {
      OdDAI_ErrorEvent ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ErrorEvent>(sdai_GlobalsPINVOKE.OdDAI_ErrorEvent_createObject(), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Slot N pairs delegate type N, handler N and swigMethodTypes N. A slot gets a delegate only
    /// when the runtime type declares an override below OdDAI_ErrorEvent. For a plain
    /// OdDAI_ErrorEvent all 22 slots stay null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDAI_ErrorEvent_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDAI_ErrorEvent_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDAI_ErrorEvent_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDAI_ErrorEvent_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDAI_ErrorEvent_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDAI_ErrorEvent_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDAI_ErrorEvent_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDAI_ErrorEvent_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDAI_ErrorEvent_8(SwigDirectorMethodsubSetAttributes);
      if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDAI_ErrorEvent_9(SwigDirectorMethodsubWorldDraw);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDAI_ErrorEvent_10(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDAI_ErrorEvent_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDAI_ErrorEvent_12(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDAI_ErrorEvent_13(SwigDirectorMethodowningModel);
      // isInstanceOf has two slots, 14 for the string overload and 15 for the OdDAI_Entity
      // overload. Each is checked separately, so a subclass may override either one alone.
      // isKindOf uses slots 16 and 17 in the same way.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDAI_ErrorEvent_14(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDAI_ErrorEvent_15(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDAI_ErrorEvent_16(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDAI_ErrorEvent_17(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDAI_ErrorEvent_18(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDAI_ErrorEvent_19(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDAI_ErrorEvent_20(SwigDirectorMethodtestAttr);
      // testAttr likewise has two slots, 20 for the name and 21 for an OdDAI_Attribute.
      // swigMethodTypes21 selects the second overload.
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDAI_ErrorEvent_21(SwigDirectorMethodtestAttr__SWIG_1);
      // The arguments must stay in slot order 0 to 21 to match the native signature. Null
      // arguments are the slots this instance does not override.
      sdai_GlobalsPINVOKE.OdDAI_ErrorEvent_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
    }

    /// <summary>
    /// Looks up the exact overload by name and parameter types on the runtime type, including
    /// non-public instance methods.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // IsSubclassOf is false for the type itself. For a plain OdDAI_ErrorEvent the method is
      // declared in OdDAI_ErrorEvent or a base, so the result is false. For a class Foo deriving
      // from OdDAI_ErrorEvent that overrides isA, the DeclaringType is Foo and the result is true.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_ErrorEvent));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Handlers convert native pointers into non-owning wrappers, call the virtual method so the
    /// override runs, and return the result's raw pointer via getCPtr, which gives zero for null.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return (global::System.IntPtr)(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))));
    }

    private global::System.IntPtr SwigDirectorMethodisA() {
      return (global::System.IntPtr)(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()));
    }

    /// <summary>
    /// Void handlers catch everything, report it to native code and return normally. The exception
    /// goes back to the native caller and does not escape into the unmanaged frame.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      try {
        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
        return;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
        return;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        sdai_Globals.throw_native_OdError(e);
        return;
      } catch (global::System.Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
        return;
      }
    }

    /// <summary>
    /// The enum result is cast to int to match the delegate's native signature.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }

    /// <summary>
    /// Handlers that return a value have no default to fall back on, so after reporting the error
    /// natively they rethrow it.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodid() {
      try {
        return (global::System.IntPtr)(QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    private void SwigDirectorMethodsetGsNode(global::System.IntPtr arg0) {
      try {
        setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(arg0, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
        return;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
        return;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        sdai_Globals.throw_native_OdError(e);
        return;
      } catch (global::System.Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
        return;
      }
    }

    private global::System.IntPtr SwigDirectorMethodgsNode() {
      return (global::System.IntPtr)(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()));
    }

    /// <summary>
    /// The returned flags pass through unchanged as uint.
    /// </summary>
    private uint SwigDirectorMethodsubSetAttributes(global::System.IntPtr arg0) {
      return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
    }

    private bool SwigDirectorMethodsubWorldDraw(global::System.IntPtr arg0) {
      return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
    }

    private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
      try {
        subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
        return;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
        return;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        sdai_Globals.throw_native_OdError(e);
        return;
      } catch (global::System.Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
        return;
      }
    }

    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
    }

    /// <summary>
    /// OdDAI_Model.getCPtr maps a null model to a zero pointer.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodowningModel() {
      return (global::System.IntPtr)(OdDAI_Model.getCPtr(owningModel()));
    }

    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return isInstanceOf(entityName);
    }

    /// <summary>
    /// entityDef becomes a non-owning OdDAI_Entity wrapper before the override sees it.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
      return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    }

    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return isKindOf(entityName);
    }

    private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
      return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    }

    private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
      return (global::System.IntPtr)(OdDAI_Entity.getCPtr(getInstanceType()));
    }

    /// <summary>
    /// The returned OdRxValue's pointer is handed back to native code.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
      try {
        return (global::System.IntPtr)(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    private bool SwigDirectorMethodtestAttr(string attrName) {
      return testAttr(attrName);
    }

    private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
      // Unlike the other handlers, this one wraps the attribute with true as the first flag of
      // GetRXObject.
      return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// Parameter type lists for the overload lookups, indexed by slot. An empty array matches the
    /// parameterless overload, and string versus OdDAI_Entity or OdDAI_Attribute separates the
    /// paired overloads.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDAI_Entity) };
    private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(OdDAI_Entity) };
    private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(OdDAI_Attribute) };

    /// <summary>
    /// Native-boundary signatures, one per slot. Objects travel as IntPtr, and names, flags and
    /// counts travel as string, bool, int or uint.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDAI_ErrorEvent_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateOdDAI_ErrorEvent_1();
    public delegate void SwigDelegateOdDAI_ErrorEvent_2(global::System.IntPtr pSource);
    public delegate int SwigDelegateOdDAI_ErrorEvent_3();
    public delegate bool SwigDelegateOdDAI_ErrorEvent_4();
    public delegate global::System.IntPtr SwigDelegateOdDAI_ErrorEvent_5();
    public delegate void SwigDelegateOdDAI_ErrorEvent_6(global::System.IntPtr arg0);
    public delegate global::System.IntPtr SwigDelegateOdDAI_ErrorEvent_7();
    public delegate uint SwigDelegateOdDAI_ErrorEvent_8(global::System.IntPtr arg0);
    public delegate bool SwigDelegateOdDAI_ErrorEvent_9(global::System.IntPtr arg0);
    public delegate void SwigDelegateOdDAI_ErrorEvent_10(global::System.IntPtr arg0);
    public delegate uint SwigDelegateOdDAI_ErrorEvent_11(global::System.IntPtr vd);
    public delegate uint SwigDelegateOdDAI_ErrorEvent_12();
    public delegate global::System.IntPtr SwigDelegateOdDAI_ErrorEvent_13();
    public delegate bool SwigDelegateOdDAI_ErrorEvent_14(string entityName);
    public delegate bool SwigDelegateOdDAI_ErrorEvent_15(global::System.IntPtr entityDef);
    public delegate bool SwigDelegateOdDAI_ErrorEvent_16(string entityName);
    public delegate bool SwigDelegateOdDAI_ErrorEvent_17(global::System.IntPtr entityDef);
    public delegate global::System.IntPtr SwigDelegateOdDAI_ErrorEvent_18();
    public delegate global::System.IntPtr SwigDelegateOdDAI_ErrorEvent_19(string attrName);
    public delegate bool SwigDelegateOdDAI_ErrorEvent_20(string attrName);
    public delegate bool SwigDelegateOdDAI_ErrorEvent_21(global::System.IntPtr attribute);
  
}
}
