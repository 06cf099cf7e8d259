/*
 * Wraps a native Domainmodel_Vertex object in a managed class that holds a HandleRef to it and
 * forwards static and virtual calls through DOMAINMODEL_GlobalsPINVOKE, rethrowing any pending
 * native exception after each call. When a managed subclass overrides one of 29 listed virtual
 * methods, the parameterless constructor detects this by reflection and passes one delegate per
 * override to the native object. Native code calling that virtual then reaches the managed
 * override through a SwigDirectorMethod wrapper. Each wrapper turns native pointers into managed
 * wrappers, calls the virtual, and turns the result back into a raw pointer or value. Dispose
 * deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
///  C# wrapper for the QUALENIX C++ Step class Domainmodel_Vertex.
/// </summary>
public class Domainmodel_Vertex : Domainmodel_TopologicalRepresentationItem {
  /// <summary>
  /// Returns an empty HandleRef for a null wrapper, so callers can pass null straight into a native
  /// call as a zero pointer. Otherwise it returns the handle this class stores for itself. It is
  /// declared new because each level of the hierarchy keeps its own pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(Domainmodel_Vertex obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

/// <summary>
/// Used by lower layers of the system to wrap raw pointers into the appropriate managed representation.
/// Should never be called directly by user code.
///</summary>
[EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_Vertex(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Vertex_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base receives the pointer converted by Domainmodel_Vertex_SWIGUpcast, while this class
    // keeps the unconverted pointer for its own native calls. Putting this wrapper into the
    // HandleRef keeps the wrapper reachable until each native call that uses the handle has
    // finished.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Runs on explicit disposal and on finalization alike. The native delete happens at most once
  /// per wrapper, and the base class is always given the chance to release its own handle
  /// afterwards.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Serializes disposal on this instance, so two threads disposing at the same moment cannot
    // both see a live handle.
    lock(this) {
      // A zero handle means this wrapper was already disposed, so a second Dispose skips straight
      // to the base call.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a re-entrant Dispose during the
          // native call cannot delete the same object again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Vertex(swigCPtr);
        }
        // The handle is cleared whether or not the object was owned. A non-owning wrapper
        // therefore just forgets the pointer and leaves the native object alive.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for Domainmodel_Vertex. It is static and hides the base
  /// version, so the descriptor returned depends on the compile-time type used to call it.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Vertex_desc(), false, true); 
    // Native calls record failures rather than throwing across the boundary, so every forwarding
    // method checks for a pending exception and raises it here, before the returned wrapper is
    // used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the call goes through the SwigExplicit entry, which runs the
  /// native Domainmodel_Vertex implementation directly instead of dispatching virtually. This lets
  /// an override call base.isA() without being routed back into itself through the director.
  /// Without an override, the ordinary virtual entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Vertex_isASwigExplicitDomainmodel_Vertex(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Vertex_isA(swigCPtr), false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, keyed on swigMethodTypes0 so that only a queryX(OdRxClass)
  /// override counts. A null protocolClass reaches native code as a zero pointer through
  /// OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Vertex_queryXSwigExplicitDomainmodel_Vertex(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Vertex_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static hook that forwards an entity definition to the native initialisation for this class. It
  /// hides the base version, so each class in the hierarchy initialises against its own native
  /// entry.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Vertex_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance through the model-taking native factory. This call and cast pass
  /// true as the second argument to GetRXObject, where the descriptor and virtual lookups in this
  /// class pass false.
  /// </summary>
  public static Domainmodel_Vertex createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_Vertex ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Vertex>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Vertex_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the native pointer of any OdRxObject to the native cast and wraps whatever pointer
  /// comes back as a Domainmodel_Vertex. A null pObj is sent as whatever OdRxObject.getCPtr yields
  /// for null.
  /// </summary>
  public static Domainmodel_Vertex cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_Vertex ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Vertex>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Vertex_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override test as isA, keyed on swigMethodTypes16. A subclass that overrides
  /// getInstanceType can still reach the native implementation through base.getInstanceType().
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Vertex_getInstanceTypeSwigExplicitDomainmodel_Vertex(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Vertex_getInstanceType(swigCPtr), false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw native pointer rather than a wrapper, so the native class name can be looked up
  /// before any managed wrapper exists for that pointer.
  /// </summary>
  protected new static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Vertex_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Factory overload that calls the native factory without a model argument. Its result is wrapped
  /// with the same GetRXObject flags as the model-taking overload.
  /// </summary>
  public static Domainmodel_Vertex createObject() {
    Domainmodel_Vertex ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Vertex>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Vertex_createObject__SWIG_1(), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a new native object that this wrapper owns (true), through the chained constructor
  /// that sets swigCPtr. The pending-exception check comes first, so a failed allocation throws
  /// before any delegates are connected. Director wiring then needs swigCPtr already set, because
  /// the connect call passes it to native code.
  /// </summary>
  public Domainmodel_Vertex() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Vertex(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager MemMngr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    MemMngr.GetCurrentTransaction();
  }

  /// <summary>
  /// For each virtual in a fixed list, creates a delegate only when the runtime type overrides that
  /// exact overload. Delegates for methods that are not overridden stay null. All 29 fields are
  /// then passed to the native connect call in index order 0 to 28, so the field numbering, the
  /// delegate types and the argument order must stay aligned.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Vertex_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Vertex_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Vertex_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Vertex_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Vertex_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Vertex_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Vertex_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Vertex_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Vertex_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Vertex_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Vertex_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Vertex_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf each have two overloads. They are told apart by swigMethodTypes12
    // (string) and swigMethodTypes13 (OdDAI_Entity), and likewise 14 and 15, so overriding one
    // overload connects only its own delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Vertex_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Vertex_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Vertex_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Vertex_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Vertex_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Vertex_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Vertex_18(SwigDirectorMethodtestAttr);
    // testAttr(OdDAI_Attribute) is checked separately from testAttr(string) above, using
    // swigMethodTypes19. The two putAttr overloads below follow the same pattern with 22 and 23.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Vertex_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Vertex_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Vertex_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Vertex_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Vertex_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Vertex_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Vertex_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Vertex_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Vertex_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Vertex_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The delegates are stored in fields, not locals, because a delegate handed to native code as
    // a callback must stay reachable from managed code for as long as native code may call it.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Vertex_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up an instance method, public or not, with exactly the given parameter types on the
  /// runtime type. It reports true only when the method is declared in a class deriving from
  /// Domainmodel_Vertex. Example: for a plain Domainmodel_Vertex, isA is declared on
  /// Domainmodel_Vertex itself and IsSubclassOf of the same type is false, so the result is false.
  /// For a class MyVertex overriding isA, DeclaringType is MyVertex, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Vertex));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code when a connected subclass overrides queryX. It wraps the incoming
  /// class pointer, dispatches virtually to the managed override, and returns the raw handle of the
  /// result to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every managed exception, so none propagates out of the callback into the
  /// native caller. OdEdEmptyInput, OdEdOtherInput and OdError are handed to throw_native_OdError,
  /// and any other exception is reduced to its ToString text for throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed enum result is cast to int because the delegate crosses the native boundary as a
  /// plain integer.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks wrap their body in a Func&lt;IntPtr&gt; lambda. Every catch reports
  /// the error to the native side and then rethrows with throw, because each path of the lambda
  /// must either return a value or throw. Unlike the void callbacks, the managed exception
  /// therefore also continues to propagate after being reported.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    IntPtr __retval = new Func<IntPtr>(
      () => {
          try {
              HandleRef __ref = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id());
              return __ref.Handle;
          }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw;
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw;
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw;
          }
          catch (System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw;
          }
      }
    ).Invoke();
    return __retval;
  }

  /// <summary>
  /// Same exception translation as copyFrom. The incoming native cache pointer is wrapped as
  /// OdGsCache before setGsNode is called on the managed override.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the managed override's cache object to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native viewport-draw pointer before calling the managed override, with the same
  /// four-way exception translation as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the wrapped viewport-draw object to the managed override and returns its flags
  /// unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the native pointer of the model reported by the managed override, as held in its
  /// OdDAI_Model handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload. The string is passed through as given, with no conversion on the managed
  /// side.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// Definition-based overload. The incoming pointer is wrapped as OdDAI_Entity with the same flags
  /// used for the other incoming arguments in this class.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  /// <summary>
  /// Mirrors isInstanceOf__SWIG_1, but calls the managed isKindOf override instead.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same Func-and-rethrow pattern as id, returning the raw handle of the OdRxValue that
  /// the managed getAttr override produces for attrName.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    IntPtr __retval = new Func<IntPtr>(
      () => {
          try {
              HandleRef __ref = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName));
              return __ref.Handle;
          }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw;
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw;
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw;
          }
          catch (System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw;
          }
      }
    ).Invoke();
    return __retval;
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// The attribute pointer is wrapped with true as the second GetRXObject argument, where the other
  /// incoming arguments here pass false. putAttr__SWIG_1 below does the same for
  /// OdDAI_ExplicitAttribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes no arguments. It only runs the managed override and translates any exception it throws,
  /// as the other void callbacks do.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the raw value pointer in a new OdRxValue wrapper constructed with false before handing
  /// it to the managed putAttr override, and returns the override's bool result.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Exceptions from the managed unsetAttr override are translated for the native caller in the
  /// same four-way order as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result of the managed override is cast to int, because the delegate crosses the
  /// native boundary as a plain integer.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other application instance and calls the managed copyFromLateImpl override,
  /// translating exceptions like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the managed override's bool result directly to native code. No exception translation
  /// is done in this wrapper.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same Func-and-rethrow pattern as id and getAttr, returning the raw handle of the key
  /// collection supplied by the managed override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    IntPtr __retval = new Func<IntPtr>(
      () => {
          try {
              HandleRef __ref = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
              return __ref.Handle;
          }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw;
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw;
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw;
          }
          catch (System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw;
          }
      }
    ).Invoke();
    return __retval;
  }

  /// <summary>
  /// Pointer to the native object as this class sees it, without the upcast. It is set by the
  /// wrapping constructor and reset to zero by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One delegate type per director slot, numbered to match swigMethodTypes and the swigDelegate
  /// fields. Native objects and classes cross the boundary as IntPtr, and enums cross as int.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_Vertex_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_Vertex_1();
  public delegate void SwigDelegateDomainmodel_Vertex_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_Vertex_3();
  public delegate bool SwigDelegateDomainmodel_Vertex_4();
  public delegate IntPtr SwigDelegateDomainmodel_Vertex_5();
  public delegate void SwigDelegateDomainmodel_Vertex_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_Vertex_7();
  public delegate void SwigDelegateDomainmodel_Vertex_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_Vertex_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_Vertex_10();
  public delegate IntPtr SwigDelegateDomainmodel_Vertex_11();
  public delegate bool SwigDelegateDomainmodel_Vertex_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_Vertex_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_Vertex_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_Vertex_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_Vertex_16();
  public delegate IntPtr SwigDelegateDomainmodel_Vertex_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_Vertex_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_Vertex_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_Vertex_20();
  public delegate void SwigDelegateDomainmodel_Vertex_21();
  public delegate bool SwigDelegateDomainmodel_Vertex_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_Vertex_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_Vertex_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_Vertex_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_Vertex_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_Vertex_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_Vertex_28();

  /// <summary>
  /// Each field stays null unless the matching method is overridden. Holding the delegates here
  /// ties their lifetime to this wrapper while native code may still call them.
  /// </summary>
  private SwigDelegateDomainmodel_Vertex_0 swigDelegate0;
  private SwigDelegateDomainmodel_Vertex_1 swigDelegate1;
  private SwigDelegateDomainmodel_Vertex_2 swigDelegate2;
  private SwigDelegateDomainmodel_Vertex_3 swigDelegate3;
  private SwigDelegateDomainmodel_Vertex_4 swigDelegate4;
  private SwigDelegateDomainmodel_Vertex_5 swigDelegate5;
  private SwigDelegateDomainmodel_Vertex_6 swigDelegate6;
  private SwigDelegateDomainmodel_Vertex_7 swigDelegate7;
  private SwigDelegateDomainmodel_Vertex_8 swigDelegate8;
  private SwigDelegateDomainmodel_Vertex_9 swigDelegate9;
  private SwigDelegateDomainmodel_Vertex_10 swigDelegate10;
  private SwigDelegateDomainmodel_Vertex_11 swigDelegate11;
  private SwigDelegateDomainmodel_Vertex_12 swigDelegate12;
  private SwigDelegateDomainmodel_Vertex_13 swigDelegate13;
  private SwigDelegateDomainmodel_Vertex_14 swigDelegate14;
  private SwigDelegateDomainmodel_Vertex_15 swigDelegate15;
  private SwigDelegateDomainmodel_Vertex_16 swigDelegate16;
  private SwigDelegateDomainmodel_Vertex_17 swigDelegate17;
  private SwigDelegateDomainmodel_Vertex_18 swigDelegate18;
  private SwigDelegateDomainmodel_Vertex_19 swigDelegate19;
  private SwigDelegateDomainmodel_Vertex_20 swigDelegate20;
  private SwigDelegateDomainmodel_Vertex_21 swigDelegate21;
  private SwigDelegateDomainmodel_Vertex_22 swigDelegate22;
  private SwigDelegateDomainmodel_Vertex_23 swigDelegate23;
  private SwigDelegateDomainmodel_Vertex_24 swigDelegate24;
  private SwigDelegateDomainmodel_Vertex_25 swigDelegate25;
  private SwigDelegateDomainmodel_Vertex_26 swigDelegate26;
  private SwigDelegateDomainmodel_Vertex_27 swigDelegate27;
  private SwigDelegateDomainmodel_Vertex_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod to select one overload by reflection.
  /// Index n here pairs with swigDelegaten and with SwigDelegateDomainmodel_Vertex_n.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes10 = new Type[]{};
  private static Type[] swigMethodTypes11 = new Type[]{};
  private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes16 = new Type[]{};
  /// <summary>
  /// swigMethodTypes17 and 18 are both a single string, but they are looked up under different
  /// method names (getAttr and testAttr), so they never select the same method.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  private static Type[] swigMethodTypes20 = new Type[]{};
  private static Type[] swigMethodTypes21 = new Type[]{};
  /// <summary>
  /// Two-parameter lists that separate putAttr(string, OdRxValue) from
  /// putAttr(OdDAI_ExplicitAttribute, OdRxValue).
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes23 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes28 = new Type[]{};
}

}
