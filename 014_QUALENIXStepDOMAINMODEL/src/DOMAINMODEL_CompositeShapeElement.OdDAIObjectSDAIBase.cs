/*
 * Wraps a native composite shape element so managed code can create, cast and query it and, in a
 * subclass, override its virtual methods. Static members and overrides call the
 * DOMAINMODEL_GlobalsPINVOKE glue with swigCPtr or converted arguments, then rethrow any exception
 * left pending. The parameterless constructor creates an owned native object. For a subclass, it
 * also builds a delegate for each overridden method and passes all 29 slots to the native connect
 * call. Native code then calls the private SwigDirector methods, which wrap raw pointers, call the
 * managed method and return results or errors in native form.
 */
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Wrapper for the native composite shape element. It derives directly from the SDAI object wrapper
/// and is the base of the composite unit shape element.
/// </summary>
public class Domainmodel_CompositeShapeElement : QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI {
  /// <summary>
  /// This handle addresses the object as this class. The base keeps its own, possibly upcast,
  /// handle.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base because the native base subobject may live at another
  /// address.
  /// </summary>
  internal Domainmodel_CompositeShapeElement(System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base constructor has already run with the upcast pointer. This field keeps the pointer
    // as received, and HandleRef ties it to this wrapper so the wrapper stays reachable during
    // each native call that takes it.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, which native code receives as a null pointer.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_CompositeShapeElement obj) {
    // For example, getCPtr(null).Handle is IntPtr.Zero. The director methods below rely on this to
    // hand native code a null pointer when a managed method returns null.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Disposal runs under a lock on this instance, so concurrent disposal cannot delete the native
  /// object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A second Dispose finds the zero handle and goes straight to the base call.
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        // swigCMemOwn is not declared in this class, so it is the inherited field that the base
        // also sees.
        if (swigCMemOwn) {
          // The ownership flag is cleared before deletion, so a repeated Dispose skips the delete.
          swigCMemOwn = false;
          // The delete gets this class's own pointer, not the upcast one held by the base.
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CompositeShapeElement(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a disposed wrapper
        // never reuses the pointer.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // The base runs on every call, still under the lock, even when this handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Plain static, not 'new', since the SDAI base exposes no desc that this one would hide.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // No instance is involved, so the glue takes no handle. The descriptor is wrapped with false
    // as the second argument, where createObject and cast pass true.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_desc(), false, true);
    // Native errors are parked and rethrown here. Every native call in this file ends with this
    // check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the explicit entry point is used so native dispatch
  /// does not call back into that override and recurse.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Worked case: on the exact type, GetMethod finds isA declared in
    // Domainmodel_CompositeShapeElement, and IsSubclassOf is false for a type tested against
    // itself, so the plain entry is called. On a subclass that overrides isA, the declaring type
    // is the subclass, the check is true and the explicit entry is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_isASwigExplicitDomainmodel_CompositeShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Dispatches the same way as isA, matched on swigMethodTypes0. A null protocolClass reaches
    // native code as a zero pointer through OdRxClass.getCPtr.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_queryXSwigExplicitDomainmodel_CompositeShapeElement(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    // Static and returning nothing, so the pending check is the only step after the native call. A
    // null entity is passed as a zero handle.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the entity within the model, and the wrapper owns the returned reference.
  /// </summary>
  public static Domainmodel_CompositeShapeElement createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // A null model reaches the glue as a zero handle. The result is wrapped with true as the
    // second argument, unlike desc and isA.
    Domainmodel_CompositeShapeElement ret = Helpers.GetRXObject<Domainmodel_CompositeShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A failed cast gives a null native pointer, so callers should expect null.
  /// </summary>
  public static Domainmodel_CompositeShapeElement cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // pObj goes through OdRxObject.getCPtr, so a null argument also reaches native code as a zero
    // pointer.
    Domainmodel_CompositeShapeElement ret = Helpers.GetRXObject<Domainmodel_CompositeShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Dispatches like isA, matched on swigMethodTypes16, the parameterless signature.
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_getInstanceTypeSwigExplicitDomainmodel_CompositeShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Resolves the most derived managed wrapper type for a raw native pointer.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    // Takes and returns raw values with no wrapper conversion. Only the pending-exception check
    // follows.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_CompositeShapeElement createObject() {
    // Calls the __SWIG_1 glue overload, which takes no model, unlike the __SWIG_0 call in the
    // other createObject. This static overload does no director wiring, unlike the constructor
    // below.
    Domainmodel_CompositeShapeElement ret = Helpers.GetRXObject<Domainmodel_CompositeShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Subclass constructor that creates a new native director object owned by this wrapper.
  /// </summary>
  public Domainmodel_CompositeShapeElement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CompositeShapeElement(), true) {
    // This check runs after the chained constructor has stored the new pointer with ownership set,
    // so a native error surfaces before any director wiring.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Only a subclass connects here; the exact type overrides nothing. Domainmodel_CompositeUnitShapeElement
    // does not come through this constructor and connects its own directors.
    if (GetType() != typeof(Domainmodel_CompositeShapeElement))
      SwigDirectorConnect();
    // Keeps the director delegates reachable, so native callbacks never target collected
    // delegates.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Fills only the slots for methods the runtime subclass overrides. Null slots leave native
  /// behaviour in place. The argument order is fixed by the native connect function.
  /// </summary>
  private void SwigDirectorConnect() {
    // Worked case: a subclass overriding only isA and getAttr passes the checks for slots 1 and
    // 17. swigDelegate1 and swigDelegate17 are set, and the other 27 fields stay null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_CompositeShapeElement_0(SwigDirectorqueryX);
    // Index 1 is also the one the isA override checks. A subclass override therefore both gets a
    // delegate and makes the override call the explicit entry.
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_CompositeShapeElement_1(SwigDirectorisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_CompositeShapeElement_2(SwigDirectorcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_CompositeShapeElement_3(SwigDirectordrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_CompositeShapeElement_4(SwigDirectorisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_CompositeShapeElement_5(SwigDirectorid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_CompositeShapeElement_6(SwigDirectorsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_CompositeShapeElement_7(SwigDirectorgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_CompositeShapeElement_8(SwigDirectorsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_CompositeShapeElement_9(SwigDirectorsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_CompositeShapeElement_10(SwigDirectorsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_CompositeShapeElement_11(SwigDirectorowningModel);
    // isInstanceOf has two overloads. Slot 12 matches the string version through
    // swigMethodTypes12, and slot 13 matches the OdDAI_Entity version through swigMethodTypes13.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_CompositeShapeElement_12(SwigDirectorisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_CompositeShapeElement_13(SwigDirectorisInstanceOf__SWIG_1);
    // isKindOf is split the same way: the string form in slot 14 and the entity form in slot 15.
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_CompositeShapeElement_14(SwigDirectorisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_CompositeShapeElement_15(SwigDirectorisKindOf__SWIG_1);
    // getInstanceType uses the same swigMethodTypes16 check as its override above, so both
    // decisions agree for a given runtime type.
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_CompositeShapeElement_16(SwigDirectorgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_CompositeShapeElement_17(SwigDirectorgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_CompositeShapeElement_18(SwigDirectortestAttr);
    // The two testAttr slots differ only by parameter type: string for 18 and OdDAI_Attribute for
    // 19.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_CompositeShapeElement_19(SwigDirectortestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_CompositeShapeElement_20(SwigDirectorsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_CompositeShapeElement_21(SwigDirectorresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_CompositeShapeElement_22(SwigDirectorputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_CompositeShapeElement_23(SwigDirectorputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_CompositeShapeElement_24(SwigDirectorunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_CompositeShapeElement_25(SwigDirectorcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_CompositeShapeElement_26(SwigDirectorcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_CompositeShapeElement_27(SwigDirectorcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_CompositeShapeElement_28(SwigDirectorgetDynamicAttributesKeyData);
    // All 29 fields are passed in index order, null ones included, so slot n always carries
    // swigDelegate n.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Throws if no method matches the type array exactly, because methodInfo would then be null.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // The lookup runs on the runtime type with the exact parameter types, so it returns the most
    // derived declaration of that signature, public or not. An unoverridden method such as
    // copyFrom, not declared in this class, is found on a base class and gives false.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the override is declared in a class derived from this one.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CompositeShapeElement));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Incoming pointers are wrapped without ownership, so the managed wrapper never frees
  /// native-owned objects.
  /// </summary>
  private System.IntPtr SwigDirectorqueryX(System.IntPtr protocolClass) {
    // The protocol class arrives as a non-owning wrapper. The override's result goes back as its
    // raw pointer, which is zero when the result is null.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private System.IntPtr SwigDirectorisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions must not unwind through native frames. Each one is turned into a native error.
  /// </summary>
  private void SwigDirectorcopyFrom(System.IntPtr pSource) {
    // The kernel exception types are caught before System.Exception, since C# requires a derived
    // type's catch to come before its base's. The final catch takes everything left.
    try {
      this.copyFrom(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // The error object itself is handed on, not its text as in the last catch.
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      // Only the ToString text crosses, so native code receives the type name, message and stack
      // trace as one string but not the exception type.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectordrawableType() {
    // The cast turns drawableType's result into the int that delegate 3 declares.
    return (int)drawableType();
  }

  private bool SwigDirectorisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The rethrow after raising the native error keeps every path of the value-returning method
  /// ending in a return or throw.
  /// </summary>
  private System.IntPtr SwigDirectorid() {
    try {
      // A null id() result becomes a zero pointer through OdDbStub.getCPtr.
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      // The bare throw rethrows the same exception object with its original stack trace.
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

  private void SwigDirectorsetGsNode(System.IntPtr pGsNode) {
    try {
      // The cache node arrives as a non-owning OdGsCache wrapper. A failing override is reported
      // the same way as in copyFrom.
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

  private System.IntPtr SwigDirectorgsNode() {
    // The getter's result goes back as a raw pointer, zero for null.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private void SwigDirectorsubViewportDraw(System.IntPtr arg0) {
    try {
      // The viewport-draw object is wrapped without ownership. Errors are translated exactly as in
      // copyFrom.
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

  private uint SwigDirectorsubViewportDrawLogicalFlags(System.IntPtr vd) {
    // The same viewport-draw wrapping as subViewportDraw, but the uint result goes straight back,
    // matching delegate 9.
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private System.IntPtr SwigDirectorowningModel() {
    // A null owningModel result goes back as a zero pointer.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorisInstanceOf__SWIG_0(string entityName) {
    // The delegate signature declares a string, so the name arrives already marshalled as a
    // managed string.
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorisInstanceOf__SWIG_1(System.IntPtr entityDef) {
    // The entity definition is wrapped without ownership, like the other incoming object pointers.
    return isInstanceOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorisKindOf__SWIG_1(System.IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private System.IntPtr SwigDirectorgetInstanceType() {
    // Returns the raw entity pointer, which is zero when getInstanceType returns null.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  private System.IntPtr SwigDirectorgetAttr(string attrName) {
    try {
      // The method returns a value, so each catch rethrows after raising the native error, as in
      // id.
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

  private bool SwigDirectortestAttr(string explicitAttrName) {
    // Slot 18 is the string overload. Slot 19 below takes the attribute object instead.
    return testAttr(explicitAttrName);
  }

  private bool SwigDirectortestAttr__SWIG_1(System.IntPtr attribute) {
    // The attribute wrapper here takes ownership (true), unlike most callback arguments.
    return testAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorsetInverseCounterParts() {
    try {
      // Takes no arguments, so the exception translation is the only work around the call.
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

  private bool SwigDirectorputAttr(string explicitAttrName, System.IntPtr val) {
    // The value is a non-owning view of the native argument and is only valid during the call.
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorputAttr__SWIG_1(System.IntPtr explicitAttr, System.IntPtr val) {
    // Ownership is mixed here: the explicit-attribute wrapper is created with true, and the value
    // view with false.
    return putAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorunsetAttr(string explicitAttrName) {
    try {
      // The method returns void, so unlike getAttr the catches do not rethrow. Control returns to
      // native code after the error is raised.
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

  private int SwigDirectorcomparedToLateImpl(System.IntPtr otherInstance) {
    // The comparison result is cast to int to fit delegate 25's signature.
    return (int)comparedToLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorcopyFromLateImpl(System.IntPtr otherInstance) {
    try {
      // The other instance arrives as a non-owning OdDAI_ApplicationInstance wrapper before the
      // override runs.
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

  private bool SwigDirectorcopyFromEarlyImpl(System.IntPtr otherInstance) {
    // The incoming instance is wrapped without ownership, and the override's bool goes straight
    // back to native code.
    return copyFromEarlyImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private System.IntPtr SwigDirectorgetDynamicAttributesKeyData() {
    try {
      // The key collection goes back as a raw pointer, zero for null. The catches rethrow here
      // just as they do in getAttr.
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
  /// Native-facing delegate signatures. Wrapper types are passed as IntPtr across the boundary.
  /// </summary>
  public delegate System.IntPtr SwigDelegateDomainmodel_CompositeShapeElement_0(System.IntPtr protocolClass);
  public delegate System.IntPtr SwigDelegateDomainmodel_CompositeShapeElement_1();
  public delegate void SwigDelegateDomainmodel_CompositeShapeElement_2(System.IntPtr pSource);
  /// <summary>
  /// Delegates 3 and 25 return int because their director methods cast the managed result to int.
  /// </summary>
  public delegate int SwigDelegateDomainmodel_CompositeShapeElement_3();
  public delegate bool SwigDelegateDomainmodel_CompositeShapeElement_4();
  public delegate System.IntPtr SwigDelegateDomainmodel_CompositeShapeElement_5();
  public delegate void SwigDelegateDomainmodel_CompositeShapeElement_6(System.IntPtr pGsNode);
  public delegate System.IntPtr SwigDelegateDomainmodel_CompositeShapeElement_7();
  public delegate void SwigDelegateDomainmodel_CompositeShapeElement_8(System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_CompositeShapeElement_9(System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_CompositeShapeElement_10();
  public delegate System.IntPtr SwigDelegateDomainmodel_CompositeShapeElement_11();
  public delegate bool SwigDelegateDomainmodel_CompositeShapeElement_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_CompositeShapeElement_13(System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_CompositeShapeElement_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_CompositeShapeElement_15(System.IntPtr entityDef);
  public delegate System.IntPtr SwigDelegateDomainmodel_CompositeShapeElement_16();
  public delegate System.IntPtr SwigDelegateDomainmodel_CompositeShapeElement_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_CompositeShapeElement_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_CompositeShapeElement_19(System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_CompositeShapeElement_20();
  public delegate void SwigDelegateDomainmodel_CompositeShapeElement_21();
  public delegate bool SwigDelegateDomainmodel_CompositeShapeElement_22(string explicitAttrName, System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_CompositeShapeElement_23(System.IntPtr explicitAttr, System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_CompositeShapeElement_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_CompositeShapeElement_25(System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_CompositeShapeElement_26(System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_CompositeShapeElement_27(System.IntPtr otherInstance);
  public delegate System.IntPtr SwigDelegateDomainmodel_CompositeShapeElement_28();

  /// <summary>
  /// Stored in fields so the delegates live as long as the wrapper.
  /// </summary>
  private SwigDelegateDomainmodel_CompositeShapeElement_0 swigDelegate0;
  /// <summary>
  /// Field n holds delegate type n. The fields for methods a subclass does not override stay null.
  /// </summary>
  private SwigDelegateDomainmodel_CompositeShapeElement_1 swigDelegate1;
  private SwigDelegateDomainmodel_CompositeShapeElement_2 swigDelegate2;
  private SwigDelegateDomainmodel_CompositeShapeElement_3 swigDelegate3;
  private SwigDelegateDomainmodel_CompositeShapeElement_4 swigDelegate4;
  private SwigDelegateDomainmodel_CompositeShapeElement_5 swigDelegate5;
  private SwigDelegateDomainmodel_CompositeShapeElement_6 swigDelegate6;
  private SwigDelegateDomainmodel_CompositeShapeElement_7 swigDelegate7;
  private SwigDelegateDomainmodel_CompositeShapeElement_8 swigDelegate8;
  private SwigDelegateDomainmodel_CompositeShapeElement_9 swigDelegate9;
  private SwigDelegateDomainmodel_CompositeShapeElement_10 swigDelegate10;
  private SwigDelegateDomainmodel_CompositeShapeElement_11 swigDelegate11;
  private SwigDelegateDomainmodel_CompositeShapeElement_12 swigDelegate12;
  private SwigDelegateDomainmodel_CompositeShapeElement_13 swigDelegate13;
  private SwigDelegateDomainmodel_CompositeShapeElement_14 swigDelegate14;
  private SwigDelegateDomainmodel_CompositeShapeElement_15 swigDelegate15;
  private SwigDelegateDomainmodel_CompositeShapeElement_16 swigDelegate16;
  private SwigDelegateDomainmodel_CompositeShapeElement_17 swigDelegate17;
  private SwigDelegateDomainmodel_CompositeShapeElement_18 swigDelegate18;
  private SwigDelegateDomainmodel_CompositeShapeElement_19 swigDelegate19;
  private SwigDelegateDomainmodel_CompositeShapeElement_20 swigDelegate20;
  private SwigDelegateDomainmodel_CompositeShapeElement_21 swigDelegate21;
  private SwigDelegateDomainmodel_CompositeShapeElement_22 swigDelegate22;
  private SwigDelegateDomainmodel_CompositeShapeElement_23 swigDelegate23;
  private SwigDelegateDomainmodel_CompositeShapeElement_24 swigDelegate24;
  private SwigDelegateDomainmodel_CompositeShapeElement_25 swigDelegate25;
  private SwigDelegateDomainmodel_CompositeShapeElement_26 swigDelegate26;
  private SwigDelegateDomainmodel_CompositeShapeElement_27 swigDelegate27;
  private SwigDelegateDomainmodel_CompositeShapeElement_28 swigDelegate28;

  /// <summary>
  /// Signature arrays for override detection. Index n matches delegate n and slot n in
  /// director_connect.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only parameterless overloads in SwigDerivedClassHasMethod.
  /// </summary>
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
  /// <summary>
  /// Arrays 12 and 13 differ only by parameter type, which is how the two isInstanceOf overloads
  /// get separate slots.
  /// </summary>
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
  /// The two-element arrays serve the putAttr overloads, and GetMethod must match both parameter
  /// types in order.
  /// </summary>
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  /// <summary>
  /// This last array, for getDynamicAttributesKeyData, closes the range 0 to 28 shared by the
  /// delegates, fields and connect slots.
  /// </summary>
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
}

}
