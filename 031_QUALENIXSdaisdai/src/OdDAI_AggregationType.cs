/*
 * Wraps a native aggregation-type object in the SDAI dictionary so managed code can read and set
 * its type code and cached aggregate instance, and lets managed subclasses override its virtual
 * methods. Each public method forwards through sdai_GlobalsPINVOKE using the handle in swigCPtr.
 * After each call it checks SWIGPendingException and rethrows any error the native side recorded.
 * The constructors create the native object and then call SwigDirectorConnect. That method uses
 * reflection to find which virtual methods a derived class overrides, and registers one callback
 * delegate for each, so native calls to those methods run the managed override. Dispose frees the
 * native object only while this wrapper still owns it.
 */
namespace QUALENIX.Sdai.sdai {
 using System;
 using System.Runtime.InteropServices;

public class OdDAI_AggregationType : OdDAI_DictionaryInstance {
  /// <summary>
  /// Holds the native pointer as given, not the upcast one passed to the base class; HandleRef
  /// keeps this wrapper reachable while a P/Invoke call that uses it is in progress.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// These delegate fields stay null unless a derived class overrides the matching method. Storing
  /// them on the instance keeps the delegates reachable for as long as this object lives, because
  /// native code holds only function pointers to them and the garbage collector cannot see those.
  /// </summary>
  private SwigDelegateOdDAI_AggregationType_0 swigDelegate0;
  private SwigDelegateOdDAI_AggregationType_1 swigDelegate1;
  private SwigDelegateOdDAI_AggregationType_2 swigDelegate2;
  private SwigDelegateOdDAI_AggregationType_3 swigDelegate3;
  private SwigDelegateOdDAI_AggregationType_4 swigDelegate4;
  private SwigDelegateOdDAI_AggregationType_5 swigDelegate5;
  private SwigDelegateOdDAI_AggregationType_6 swigDelegate6;
  private SwigDelegateOdDAI_AggregationType_7 swigDelegate7;
  private SwigDelegateOdDAI_AggregationType_8 swigDelegate8;
  private SwigDelegateOdDAI_AggregationType_9 swigDelegate9;
  private SwigDelegateOdDAI_AggregationType_10 swigDelegate10;
  private SwigDelegateOdDAI_AggregationType_11 swigDelegate11;
  private SwigDelegateOdDAI_AggregationType_12 swigDelegate12;
  private SwigDelegateOdDAI_AggregationType_13 swigDelegate13;
  private SwigDelegateOdDAI_AggregationType_14 swigDelegate14;
  private SwigDelegateOdDAI_AggregationType_15 swigDelegate15;
  private SwigDelegateOdDAI_AggregationType_16 swigDelegate16;
  private SwigDelegateOdDAI_AggregationType_17 swigDelegate17;
  private SwigDelegateOdDAI_AggregationType_18 swigDelegate18;
  private SwigDelegateOdDAI_AggregationType_19 swigDelegate19;
  private SwigDelegateOdDAI_AggregationType_20 swigDelegate20;
  private SwigDelegateOdDAI_AggregationType_21 swigDelegate21;
  private System.Object locker = new System.Object();

  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer after
  /// OdDAI_AggregationType_SWIGUpcast, so it addresses the base part of the object, while swigCPtr
  /// keeps the original. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_AggregationType(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_AggregationType_SWIGUpcast(cPtr), cMemoryOwn) {
    // Every later call on this wrapper passes this handle back to native code.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_AggregationType obj) {
    // A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
    // the managed call failing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// The lock serialises concurrent Dispose calls on the same wrapper.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the native side was already released, so a second Dispose only reaches
      // base.Dispose.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so the delete can run at most
          // once for this wrapper.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_AggregationType(swigCPtr);
        }
        // Zeroing the handle here also covers wrappers that never owned the native object, so none
        // of them keeps a stale pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed on every call, whether or not this level still had a pointer.
      base.Dispose(disposing);
    }
  }
    /// <summary>
    /// Asks native code to cast pObj to this type and wraps the resulting pointer; a null pObj is
    /// passed on as a zero handle through OdRxObject.getCPtr.
    /// </summary>
    public static OdDAI_AggregationType cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDAI_AggregationType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_AggregationType>(sdai_GlobalsPINVOKE.OdDAI_AggregationType_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // The native call reports failure by setting a pending exception rather than by returning;
    // this check turns it into a managed throw after the result is wrapped.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor shared by this type, fetched without an instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_AggregationType_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a derived class overrides isA, this calls the native implementation explicitly, so a call
  /// that reached native code through the director is not routed back into the managed override. If
  /// there is no override, it uses the normal virtual native call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_AggregationType_isASwigExplicitOdDAI_AggregationType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_AggregationType_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between the explicit and virtual native entries the same way isA does, here for the
  /// queryX override; protocolClass may be null and is then sent as a zero handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_AggregationType_queryXSwigExplicitOdDAI_AggregationType(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_AggregationType_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an empty native aggregation type that this wrapper owns, then registers director
  /// callbacks. Registration happens after the pending-exception check, so a failed native
  /// constructor never gets callbacks wired.
  /// </summary>
  public OdDAI_AggregationType() : this(sdai_GlobalsPINVOKE.new_OdDAI_AggregationType__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool swigDirectorSetup = this.GetType() != typeof(OdDAI_AggregationType);
    // The delegates must be registered before DelegateHolder receives this instance, so at that
    // point the swigDelegate fields already hold their final values.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memMgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction transaction = memMgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Same sequence as the parameterless constructor, but the native object is built around
  /// elementType, which is passed as a zero handle when null.
  /// </summary>
  public OdDAI_AggregationType(OdDAI_BaseType elementType) : this(sdai_GlobalsPINVOKE.new_OdDAI_AggregationType__SWIG_1(OdDAI_BaseType.getCPtr(elementType)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool swigDirectorSetup = this.GetType() != typeof(OdDAI_AggregationType);
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memMgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction transaction = memMgr.GetCurrentTransaction();
  }

  /// <summary>
  /// The getter overload returns null when native code gives a zero pointer; otherwise the new
  /// OdTypeCode wrapper is created with ownership set to true.
  /// </summary>
  public OdTypeCode type() {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_AggregationType_type__SWIG_0(swigCPtr);
    OdTypeCode ret = (cPtr == IntPtr.Zero) ? null : new OdTypeCode(cPtr, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The setter overload sends the type code's handle to native code; a null typeCode becomes a
  /// zero handle.
  /// </summary>
  public void type(OdTypeCode typeCode) {
    sdai_GlobalsPINVOKE.OdDAI_AggregationType_type__SWIG_1(swigCPtr, OdTypeCode.getCPtr(typeCode));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fetches the element type through the RX object helper, so the result is wrapped like other
  /// dictionary instances.
  /// </summary>
  public OdDAI_BaseType elementType() {
    OdDAI_BaseType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_BaseType>(sdai_GlobalsPINVOKE.OdDAI_AggregationType_elementType(swigCPtr), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns whatever aggregate instance the native object currently has cached.
  /// </summary>
  public OdDAI_AggrInstance getCachedAggrInstance() {
    OdDAI_AggrInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_AggrInstance>(sdai_GlobalsPINVOKE.OdDAI_AggregationType_getCachedAggrInstance(swigCPtr), false, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// aggregateInstance is passed by reference because the native call may replace the pointer it is
  /// given, and the caller's variable is updated to match.
  /// </summary>
  public void setCachedAggrInstance(ref OdDAI_AggrInstance aggregateInstance) {
    IntPtr intPtr = (aggregateInstance == null) ? System.IntPtr.Zero : OdDAI_AggrInstance.getCPtr(aggregateInstance).Handle;
    // Keeps the pointer value from before the call, so the finally block can tell whether native
    // code changed it.
    System.IntPtr intPtr_inner = intPtr;
    try {
      {
        // The pointer is passed by ref, so after this call intPtr may hold a different native
        // instance or zero.
        sdai_GlobalsPINVOKE.OdDAI_AggregationType_setCachedAggrInstance(swigCPtr, ref intPtr);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } }
    
    finally {
      {
        // This runs in finally, so the caller's reference is brought in line with the native
        // result even when a pending exception is thrown. If native code left zero, the caller
        // gets null; this includes passing null in and getting nothing back.
        if (intPtr==System.IntPtr.Zero) {
          aggregateInstance=null;
        } else if (intPtr!=intPtr_inner) {
          // A new wrapper is built only when the pointer changed. For example, passing an instance
          // with handle H that native code leaves as H keeps the caller's original object; if
          // native code writes a different handle K, the caller receives a wrapper for K.
          aggregateInstance=QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_AggrInstance>(intPtr, true, false);
        }
      }
      }
  }

  /// <summary>
  /// Asks native code for the class name of the object behind a raw pointer, with no wrapper
  /// needed.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_AggregationType_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory that lets native code create the object and wraps it, instead of calling a
  /// constructor.
  /// </summary>
  public static OdDAI_AggregationType createObject() {
    OdDAI_AggregationType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_AggregationType>(sdai_GlobalsPINVOKE.OdDAI_AggregationType_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each overridable method, a delegate is created only when the runtime type declares an
  /// override with the exact parameter list from the matching swigMethodTypes array. For a plain
  /// OdDAI_AggregationType every field stays null.
  /// </summary>
  private void SwigDirectorConnect() {    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))      swigDelegate0 = new SwigDelegateOdDAI_AggregationType_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_AggregationType_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_AggregationType_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_AggregationType_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_AggregationType_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_AggregationType_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_AggregationType_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_AggregationType_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_AggregationType_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_AggregationType_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_AggregationType_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_AggregationType_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_AggregationType_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_AggregationType_13(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_AggregationType_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_AggregationType_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_AggregationType_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_AggregationType_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_AggregationType_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_AggregationType_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_AggregationType_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_AggregationType_21(SwigDirectorMethodtestAttr__SWIG_1);
    // All 22 delegates are passed in a fixed order that matches their index, with nulls for
    // methods that are not overridden.
    sdai_GlobalsPINVOKE.OdDAI_AggregationType_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
  }

  /// <summary>
  /// Looks the method up on the runtime type by name and exact parameter types, including
  /// non-public instance methods, so each overload of isInstanceOf, isKindOf and testAttr is
  /// checked separately.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. So a method declared only by
    // OdDAI_AggregationType or its bases yields false, and an override declared in class Derived :
    // OdDAI_AggregationType yields true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_AggregationType));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this when queryX is invoked on the native object; it wraps the incoming
  /// class pointer, runs the managed override through normal virtual dispatch, and hands back the
  /// result's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class reported by the managed isA; a null result becomes a zero
  /// pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions must not cross back into native code unconverted, so each one thrown by the
  /// override is passed to sdai_Globals and raised on the native side.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // The specific OdError kinds are forwarded as OdError objects, so their error details reach
      // native code.
      sdai_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      // Exceptions outside the OdError family reach native code only as their ToString text.
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is sent to native code as its underlying int, matching the delegate signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// id has a return value, so every catch clause must end by throwing or returning; each one
  /// converts the exception for native code and then rethrows it.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
      try {
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return ret.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (System.Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
  }

  /// <summary>
  /// Wraps the graphics cache pointer and forwards it to the managed setGsNode, converting any
  /// exception the same way copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(arg0, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Unlike the callbacks that use try blocks, this has no handler, so an exception from gsNode is
  /// not converted here.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Converts the traits pointer to a wrapper and returns the managed override's flag value
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
  }

  /// <summary>
  /// subViewportDraw returns nothing, so each catch clause only forwards the exception to native
  /// code and does not rethrow it.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the flags computed by the managed override.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the owning model; a null model becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The string overload of isInstanceOf; strings are passed directly, with no wrapping.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity-definition overload wraps the native pointer as OdDAI_Entity before dispatching.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity type the managed override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Like id, this value-returning callback rethrows after forwarding the exception, and otherwise
  /// returns the raw handle of the OdRxValue result.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      try {
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
        return ret.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (System.Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
  }

  /// <summary>
  /// Forwards a by-name attribute test to the managed override.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  /// <summary>
  /// Wraps the attribute pointer as OdDAI_Attribute before calling the managed testAttr overload.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Each array is the exact parameter list used to find one overridable method, and the array at
  /// index N belongs to the delegate at index N.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] {  };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  /// <summary>
  /// Indexes 14 to 17 hold separate signatures for the string and OdDAI_Entity overloads, so a
  /// subclass that overrides only one overload connects only that one delegate.
  /// </summary>
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes18 = new Type[] {  };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDAI_Attribute) };
  /// <summary>
  /// Each delegate has the native callback shape of one overridable method: object arguments and
  /// results travel as IntPtr handles, and names travel as strings.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_AggregationType_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_AggregationType_1();
  public delegate void SwigDelegateOdDAI_AggregationType_2(IntPtr pSource);
  public delegate int SwigDelegateOdDAI_AggregationType_3();
  public delegate bool SwigDelegateOdDAI_AggregationType_4();
  public delegate IntPtr SwigDelegateOdDAI_AggregationType_5();
  public delegate void SwigDelegateOdDAI_AggregationType_6(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDAI_AggregationType_7();
  public delegate uint SwigDelegateOdDAI_AggregationType_8(IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_AggregationType_9(IntPtr arg0);
  public delegate void SwigDelegateOdDAI_AggregationType_10(IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_AggregationType_11(IntPtr vd);
  public delegate uint SwigDelegateOdDAI_AggregationType_12();
  public delegate IntPtr SwigDelegateOdDAI_AggregationType_13();
  public delegate bool SwigDelegateOdDAI_AggregationType_14(string entityName);
  public delegate bool SwigDelegateOdDAI_AggregationType_15(IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_AggregationType_16(string entityName);
  public delegate bool SwigDelegateOdDAI_AggregationType_17(IntPtr entityDef);
  public delegate IntPtr SwigDelegateOdDAI_AggregationType_18();
  public delegate IntPtr SwigDelegateOdDAI_AggregationType_19(string attrName);
  public delegate bool SwigDelegateOdDAI_AggregationType_20(string attrName);
  public delegate bool SwigDelegateOdDAI_AggregationType_21(IntPtr attribute);
}

}
