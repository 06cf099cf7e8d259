/*
 * Wraps a native object in a managed class whose instances hold a handle to it and forward each
 * call through DOMAINMODEL_GlobalsPINVOKE, rethrowing in managed code any exception that native
 * code records during the call. A subclass built with the public constructor can override virtual
 * methods. For each override found by reflection, the constructor connects a delegate that native
 * code calls back through. The SwigDirector methods turn native pointers into wrapper objects,
 * call the virtual method and pass results or errors back. isA, queryX and getInstanceType use the
 * same override check to pick which native entry point to call. Dispose deletes the native object
 * only while this wrapper owns it.
 */
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Extends Domainmodel_CompositeSetOfUnit, and each level keeps its own swigCPtr: this class holds
/// the pointer as received, while the base is given the upcast pointer.
/// </summary>
public class Domainmodel_CompositeOrderedSetOfUnit : Domainmodel_CompositeSetOfUnit {
  /// <summary>
  /// Handle to the native object as this class sees it; set once in the constructor and replaced by
  /// a zero handle in Dispose, after which the Handle check there treats the wrapper as released.
  /// HandleRef also keeps this wrapper reachable until each P/Invoke call that receives it returns.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base constructor receives the pointer converted by the native upcast function, while
  /// swigCPtr keeps cPtr unchanged; the two values may differ, so each level must call native code
  /// with its own handle. cMemoryOwn goes to the base, and Dispose below deletes the native object
  /// only while swigCMemOwn is true.
  /// </summary>
  internal Domainmodel_CompositeOrderedSetOfUnit(System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeOrderedSetOfUnit_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null wrapper becomes a zero handle, so
  /// native code receives a null pointer instead of this method throwing.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_CompositeOrderedSetOfUnit obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this) so two threads disposing at once cannot both delete. swigCMemOwn is
  /// cleared before the native delete and the handle is zeroed after it, so a second Dispose skips
  /// the delete but still reaches base.Dispose. A wrapper that never owned its native object only
  /// drops its handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CompositeOrderedSetOfUnit(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static and marked new, so it hides the base class's desc instead of overriding it; which one
  /// runs depends on the type named in the call, not on a runtime instance. Returns the wrapper of
  /// the native class descriptor.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeOrderedSetOfUnit_desc(), false, true);
    // A failing native call records a pending exception instead of unwinding into managed code;
    // checking Pending right after the call rethrows it here before ret is returned. The other
    // forwarding methods below repeat this check after their native call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides isA, the SwigExplicit entry point is called so that base.isA() inside
  /// the override reaches this class's native implementation instead of being routed back to the
  /// override. With no override, the plain native isA entry is called.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeOrderedSetOfUnit_isASwigExplicitDomainmodel_CompositeOrderedSetOfUnit(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeOrderedSetOfUnit_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override check as isA, using slot 0's parameter list; protocolClass goes through
  /// OdRxClass.getCPtr, so a null class reaches native code as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeOrderedSetOfUnit_queryXSwigExplicitDomainmodel_CompositeOrderedSetOfUnit(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeOrderedSetOfUnit_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: hands the entity definition's pointer to the native initEntity and returns nothing, so
  /// the only managed result is a pending native exception rethrown below.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeOrderedSetOfUnit_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the object through the native factory overload that takes a model and wraps the
  /// returned pointer; it passes true as the second GetRXObject argument, where desc and isA pass
  /// false. A null model reaches native code as a zero pointer.
  /// </summary>
  public static Domainmodel_CompositeOrderedSetOfUnit createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_CompositeOrderedSetOfUnit ret = Helpers.GetRXObject<Domainmodel_CompositeOrderedSetOfUnit>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeOrderedSetOfUnit_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The conversion itself happens in native code; this method only wraps the returned pointer,
  /// with the same GetRXObject flags as createObject.
  /// </summary>
  public static Domainmodel_CompositeOrderedSetOfUnit cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_CompositeOrderedSetOfUnit ret = Helpers.GetRXObject<Domainmodel_CompositeOrderedSetOfUnit>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeOrderedSetOfUnit_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses swigMethodTypes16, the empty parameter list, for the override check, so only a
  /// parameterless getInstanceType declared in a subclass switches to the SwigExplicit entry.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeOrderedSetOfUnit_getInstanceTypeSwigExplicitDomainmodel_CompositeOrderedSetOfUnit(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeOrderedSetOfUnit_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper and returns the class name native code reports for
  /// it; no handle of this instance is involved, so it can run before any wrapper exists.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeOrderedSetOfUnit_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless factory overload: calls the second native factory entry and wraps its result
  /// with the same flags as createObject(model).
  /// </summary>
  public static Domainmodel_CompositeOrderedSetOfUnit createObject() {
    Domainmodel_CompositeOrderedSetOfUnit ret = Helpers.GetRXObject<Domainmodel_CompositeOrderedSetOfUnit>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeOrderedSetOfUnit_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a new native object and passes true as cMemoryOwn, so Dispose deletes it. The
  /// pending-exception check comes before any director wiring, so a failed allocation throws before
  /// a callback is connected.
  /// </summary>
  public Domainmodel_CompositeOrderedSetOfUnit() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CompositeOrderedSetOfUnit(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Connects directors only for a subclass: the exact class overrides nothing, so it has
    // nothing to connect.
    if (GetType() != typeof(Domainmodel_CompositeOrderedSetOfUnit))
      SwigDirectorConnect();
    // Runs for every instance built through this constructor, whether or not directors were
    // connected above.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds one delegate for each virtual method a subclass overrides, leaving the others null, and
  /// passes all 29 to native code in a fixed order: slot N pairs swigMethodTypesN, delegate type _N
  /// and field swigDelegateN. The two overloads each of isInstanceOf, isKindOf, testAttr and
  /// putAttr take separate slots, told apart by parameter types. Adding or moving a slot means
  /// changing the delegate type, field, type array, check here and director_connect argument list
  /// together.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_0(SwigDirectorqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_1(SwigDirectorisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_2(SwigDirectorcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_3(SwigDirectordrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_4(SwigDirectorisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_5(SwigDirectorid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_6(SwigDirectorsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_7(SwigDirectorgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_8(SwigDirectorsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_9(SwigDirectorsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_10(SwigDirectorsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_11(SwigDirectorowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_12(SwigDirectorisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_13(SwigDirectorisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_14(SwigDirectorisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_15(SwigDirectorisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_16(SwigDirectorgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_17(SwigDirectorgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_18(SwigDirectortestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_19(SwigDirectortestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_20(SwigDirectorsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_21(SwigDirectorresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_22(SwigDirectorputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_23(SwigDirectorputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_24(SwigDirectorunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_25(SwigDirectorcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_26(SwigDirectorcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_27(SwigDirectorcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_28(SwigDirectorgetDynamicAttributesKeyData);
    // Null fields reach native code as null. The delegate objects stay referenced from the
    // swigDelegate fields because native code keeps only function pointers made from them, and a
    // collected delegate would leave those pointers dangling.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeOrderedSetOfUnit_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, public or not,
  /// instance only, and reports whether its declaring type lies strictly below this class.
  /// IsSubclassOf is false for a type compared with itself, so a method declared here or in a base
  /// class gives false; a subclass that overrides isA() is the DeclaringType and gives true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CompositeOrderedSetOfUnit));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed callback: wraps the incoming class pointer with both GetRXObject flags
  /// false, calls the virtual queryX so any override runs, and returns the result's raw pointer; a
  /// null result comes back as IntPtr.Zero through getCPtr.
  /// </summary>
  private System.IntPtr SwigDirectorqueryX(System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Connected only when isA is overridden; the virtual call reaches the override, and its result
  /// is returned as a raw pointer.
  /// </summary>
  private System.IntPtr SwigDirectorisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A void callback has no return value to report failure, so exceptions from the override are
  /// caught here and passed to DOMAINMODEL_Globals: exceptions of the OdError family as objects,
  /// anything else only as its ToString() text.
  /// </summary>
  private void SwigDirectorcopyFrom(System.IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
  /// The override's enum result is cast to int, the return type the native delegate declares. No
  /// try block here, so an exception from the override is not passed to DOMAINMODEL_Globals.
  /// </summary>
  private int SwigDirectordrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Returns the override's bool unchanged.
  /// </summary>
  private bool SwigDirectorisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks catch the same exceptions as the void ones, but each clause ends
  /// with throw;, rethrowing the original managed exception after the native error call; without it
  /// the catch blocks would reach the end of a method that must return a pointer, which C# rejects.
  /// </summary>
  private System.IntPtr SwigDirectorid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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

  /// <summary>
  /// Wraps the graphics-cache pointer as OdGsCache before calling the override; errors take the
  /// same route as in SwigDirectorcopyFrom.
  /// </summary>
  private void SwigDirectorsetGsNode(System.IntPtr pGsNode) {
    try {
      this.setGsNode(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
  /// A null cache from the override is returned as IntPtr.Zero, since getCPtr maps null to a zero
  /// handle.
  /// </summary>
  private System.IntPtr SwigDirectorgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer, calls the override and passes any exception to
  /// DOMAINMODEL_Globals as the other void callbacks do.
  /// </summary>
  private void SwigDirectorsubViewportDraw(System.IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
  /// The viewport-draw pointer is wrapped on each call; the uint flags pass back unchanged.
  /// </summary>
  private uint SwigDirectorsubViewportDrawLogicalFlags(System.IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// No argument and no conversion: the uint from the override is returned as is.
  /// </summary>
  private uint SwigDirectorsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model's raw pointer, or IntPtr.Zero when the override returns null.
  /// </summary>
  private System.IntPtr SwigDirectorowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Slot 12, found by its string parameter; slot 13 below takes an entity-definition pointer for
  /// the other overload.
  /// </summary>
  private bool SwigDirectorisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the entity-definition pointer as OdDAI_Entity before calling the overload that takes it.
  /// </summary>
  private bool SwigDirectorisInstanceOf__SWIG_1(System.IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Slot 14, the string overload of isKindOf; the name is handed on as received.
  /// </summary>
  private bool SwigDirectorisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Slot 15: wraps the entity definition with both flags false, as in the isInstanceOf
  /// counterpart.
  /// </summary>
  private bool SwigDirectorisKindOf__SWIG_1(System.IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Connected only when getInstanceType is overridden, which is also the case in which
  /// getInstanceType calls its SwigExplicit entry.
  /// </summary>
  private System.IntPtr SwigDirectorgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the handle of the OdRxValue the override produced; like SwigDirectorid, each catch
  /// clause rethrows after the native error call.
  /// </summary>
  private System.IntPtr SwigDirectorgetAttr(string attrName) {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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

  /// <summary>
  /// Slot 18, the string overload; returns the override's bool unchanged.
  /// </summary>
  private bool SwigDirectortestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute pointer with true as the first GetRXObject flag, where most other
  /// callbacks pass false for both.
  /// </summary>
  private bool SwigDirectortestAttr__SWIG_1(System.IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments to convert; exceptions go to DOMAINMODEL_Globals as in the other void callbacks.
  /// </summary>
  private void SwigDirectorsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
  /// Same shape as SwigDirectorsetInverseCounterParts, calling resetInverseCounterParts instead.
  /// </summary>
  private void SwigDirectorresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
  /// Builds the OdRxValue wrapper directly from the pointer with false, not through GetRXObject;
  /// the attribute name arrives already as a string.
  /// </summary>
  private bool SwigDirectorputAttr(string explicitAttrName, System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps both pointers: the explicit attribute through GetRXObject with flags true and false, the
  /// value as in SwigDirectorputAttr.
  /// </summary>
  private bool SwigDirectorputAttr__SWIG_1(System.IntPtr explicitAttr, System.IntPtr val) {
    return putAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The attribute name is passed on unchanged; errors take the void-callback route.
  /// </summary>
  private void SwigDirectorunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
  /// Wraps the other instance as OdDAI_ApplicationInstance and casts the comparison result to int
  /// for native code.
  /// </summary>
  private int SwigDirectorcomparedToLateImpl(System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Void counterpart of the copy callbacks, so exceptions are caught and passed to
  /// DOMAINMODEL_Globals.
  /// </summary>
  private void SwigDirectorcopyFromLateImpl(System.IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
  /// Returns the override's bool unchanged and, unlike SwigDirectorcopyFromLateImpl, has no try
  /// block.
  /// </summary>
  private bool SwigDirectorcopyFromEarlyImpl(System.IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Value-returning, so each catch clause ends in throw; as in SwigDirectorgetAttr; a null
  /// collection is returned as IntPtr.Zero.
  /// </summary>
  private System.IntPtr SwigDirectorgetDynamicAttributesKeyData() {
    try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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

  /// <summary>
  /// Signatures native code calls through: wrapper objects cross as IntPtr, strings and scalars as
  /// themselves, and the numeric suffix is the slot index used in SwigDirectorConnect.
  /// </summary>
  public delegate System.IntPtr SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_0(System.IntPtr protocolClass);
  public delegate System.IntPtr SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_1();
  public delegate void SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_2(System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_3();
  public delegate bool SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_4();
  public delegate System.IntPtr SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_5();
  public delegate void SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_6(System.IntPtr pGsNode);
  public delegate System.IntPtr SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_7();
  public delegate void SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_8(System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_9(System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_10();
  public delegate System.IntPtr SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_11();
  public delegate bool SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_13(System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_15(System.IntPtr entityDef);
  public delegate System.IntPtr SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_16();
  public delegate System.IntPtr SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_19(System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_20();
  public delegate void SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_21();
  public delegate bool SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_22(string explicitAttrName, System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_23(System.IntPtr explicitAttr, System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_25(System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_26(System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_27(System.IntPtr otherInstance);
  public delegate System.IntPtr SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_28();

  /// <summary>
  /// One field per slot; each keeps its delegate alive with this wrapper and stays null when the
  /// subclass does not override that method.
  /// </summary>
  private SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_0 swigDelegate0;
  private SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_1 swigDelegate1;
  private SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_2 swigDelegate2;
  private SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_3 swigDelegate3;
  private SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_4 swigDelegate4;
  private SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_5 swigDelegate5;
  private SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_6 swigDelegate6;
  private SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_7 swigDelegate7;
  private SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_8 swigDelegate8;
  private SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_9 swigDelegate9;
  private SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_10 swigDelegate10;
  private SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_11 swigDelegate11;
  private SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_12 swigDelegate12;
  private SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_13 swigDelegate13;
  private SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_14 swigDelegate14;
  private SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_15 swigDelegate15;
  private SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_16 swigDelegate16;
  private SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_17 swigDelegate17;
  private SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_18 swigDelegate18;
  private SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_19 swigDelegate19;
  private SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_20 swigDelegate20;
  private SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_21 swigDelegate21;
  private SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_22 swigDelegate22;
  private SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_23 swigDelegate23;
  private SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_24 swigDelegate24;
  private SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_25 swigDelegate25;
  private SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_26 swigDelegate26;
  private SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_27 swigDelegate27;
  private SwigDelegateDomainmodel_CompositeOrderedSetOfUnit_28 swigDelegate28;

  /// <summary>
  /// Parameter lists for the reflection lookup in SwigDerivedClassHasMethod, static and shared by
  /// all instances; an empty array matches only a parameterless overload, as for isA() in slot 1.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  /// <summary>
  /// GetMethod matches parameter types by position, so two-parameter lists must follow the
  /// overload's order, name or attribute first and value second.
  /// </summary>
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
}

}
