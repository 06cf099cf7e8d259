/*
 * Wraps a native Nominal3dEdge object in a managed class that holds a handle to it and forwards
 * each call through DOMAINMODEL_GlobalsPINVOKE. After every native call, any exception the native
 * side left pending is rethrown in managed code. Managed subclasses can override virtual members:
 * the parameterless constructor uses reflection to find which of 29 methods the runtime type
 * overrides, builds a delegate for each one, and hands all 29 slots to the native object. Native
 * code then calls back through the private SwigDirectorMethod wrappers. These convert raw pointers
 * to managed objects, call the managed member, return native handles, and report managed
 * exceptions back to native code through DOMAINMODEL_Globals.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using System;
  using System.Runtime.InteropServices;

public class Domainmodel_Nominal3dEdge : Domainmodel_Nominal3dIntegralFeature {
  /// <summary>
  /// Handle to the native object as this class sees it. The pointer constructor sets it, Dispose
  /// resets it to zero, and every instance call passes it to the native entry points.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates swigDelegate0 to swigDelegate28 pair by index with swigMethodTypes0 to 28 and the
  /// delegate types of the same number. Each one stays null unless SwigDirectorConnect finds an
  /// override for its method. Keeping them in fields keeps them reachable from this object, so the
  /// garbage collector does not collect them while native code holds their function pointers.
  /// </summary>
  private SwigDelegateDomainmodel_Nominal3dEdge_0 swigDelegate0;
  private SwigDelegateDomainmodel_Nominal3dEdge_1 swigDelegate1;
  private SwigDelegateDomainmodel_Nominal3dEdge_2 swigDelegate2;
  private SwigDelegateDomainmodel_Nominal3dEdge_3 swigDelegate3;
  private SwigDelegateDomainmodel_Nominal3dEdge_4 swigDelegate4;
  private SwigDelegateDomainmodel_Nominal3dEdge_5 swigDelegate5;
  private SwigDelegateDomainmodel_Nominal3dEdge_6 swigDelegate6;
  private SwigDelegateDomainmodel_Nominal3dEdge_7 swigDelegate7;
  private SwigDelegateDomainmodel_Nominal3dEdge_8 swigDelegate8;
  private SwigDelegateDomainmodel_Nominal3dEdge_9 swigDelegate9;
  private SwigDelegateDomainmodel_Nominal3dEdge_10 swigDelegate10;
  private SwigDelegateDomainmodel_Nominal3dEdge_11 swigDelegate11;
  private SwigDelegateDomainmodel_Nominal3dEdge_12 swigDelegate12;
  private SwigDelegateDomainmodel_Nominal3dEdge_13 swigDelegate13;
  private SwigDelegateDomainmodel_Nominal3dEdge_14 swigDelegate14;
  private SwigDelegateDomainmodel_Nominal3dEdge_15 swigDelegate15;
  private SwigDelegateDomainmodel_Nominal3dEdge_16 swigDelegate16;
  private SwigDelegateDomainmodel_Nominal3dEdge_17 swigDelegate17;
  private SwigDelegateDomainmodel_Nominal3dEdge_18 swigDelegate18;
  private SwigDelegateDomainmodel_Nominal3dEdge_19 swigDelegate19;
  private SwigDelegateDomainmodel_Nominal3dEdge_20 swigDelegate20;
  private SwigDelegateDomainmodel_Nominal3dEdge_21 swigDelegate21;
  private SwigDelegateDomainmodel_Nominal3dEdge_22 swigDelegate22;
  private SwigDelegateDomainmodel_Nominal3dEdge_23 swigDelegate23;
  private SwigDelegateDomainmodel_Nominal3dEdge_24 swigDelegate24;
  private SwigDelegateDomainmodel_Nominal3dEdge_25 swigDelegate25;
  private SwigDelegateDomainmodel_Nominal3dEdge_26 swigDelegate26;
  private SwigDelegateDomainmodel_Nominal3dEdge_27 swigDelegate27;
  private SwigDelegateDomainmodel_Nominal3dEdge_28 swigDelegate28;

  /// <summary>
  /// Runs under a lock on this object. The native object is deleted only when the handle is
  /// non-zero and this wrapper owns the memory, so a second Dispose or a non-owning wrapper never
  /// deletes it. base.Dispose runs in every case so the base wrapper can release its own upcast
  /// pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clears ownership before the delete call, so a re-entrant or repeated Dispose cannot
          // reach the delete a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Nominal3dEdge(swigCPtr);
        }
        // Zeroes the handle whether or not this wrapper owned the memory. After this, getCPtr
        // returns a zero handle and the pointer check above skips this block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so it needs no instance: it returns the native class descriptor for this entity type.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Every native call here is followed by the same check. Native code records an error instead
    // of throwing across the boundary, and this line retrieves it and throws it as a managed
    // exception before the result is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dEdge_desc(), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type overrides isA, this calls the explicit native entry instead of the
  /// virtual one. A base.isA() call from the override therefore runs the native implementation
  /// directly and is not routed back through the connected delegate into the same override, which
  /// would loop.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dEdge_isASwigExplicitDomainmodel_Nominal3dEdge(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dEdge_isA(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between the explicit and virtual native entry the same way isA does, keyed on
  /// swigMethodTypes0 (one OdRxClass parameter). The protocol class goes over as its native handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dEdge_queryXSwigExplicitDomainmodel_Nominal3dEdge(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dEdge_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; passes the entity definition's native handle to the native initializer and returns
  /// nothing, so any failure surfaces only through the pending-exception check.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dEdge_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model. The result is wrapped with true as the
  /// second flag, unlike desc and isA, which pass false. The parameterless overload further down
  /// calls a different native entry that takes no model.
  /// </summary>
  public static Domainmodel_Nominal3dEdge createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_Nominal3dEdge ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Nominal3dEdge>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dEdge_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native cast of an arbitrary runtime object to this type. The result is wrapped as
  /// Domainmodel_Nominal3dEdge with the same flags as createObject.
  /// </summary>
  public static Domainmodel_Nominal3dEdge cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_Nominal3dEdge ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Nominal3dEdge>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dEdge_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned pointer is wrapped in a new OdDAIObjectId with false as its second argument, so
  /// this wrapper is built directly rather than through GetRXObject.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRepresentedGeometry() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dEdge_getRepresentedGeometry(swigCPtr), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id's native handle to the native setter; there is no return value, so only the
  /// pending-exception check reports a failure.
  /// </summary>
  public void setRepresentedGeometry(QUALENIX.Sdai.sdai.OdDAIObjectId RepresentedGeometry) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dEdge_setRepresentedGeometry(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(RepresentedGeometry));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object and chains to the pointer constructor with ownership true, so
  /// swigCPtr is already set when the body runs. The body's order matters: a failed native
  /// construction throws before anything is connected. The delegates are then built and handed to
  /// native code, and only afterwards is this object passed to DelegateHolder.
  /// </summary>
  public Domainmodel_Nominal3dEdge() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Nominal3dEdge(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Needs swigCPtr from the chained constructor, and it inspects the runtime type. Through that,
    // a subclass's overrides are found even while its own constructor has not yet run.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The base receives the upcast pointer so the base wrapper addresses the native base part, while
  /// this class keeps the original cPtr. The ownership flag goes to the base; swigCMemOwn, which
  /// Dispose reads, is not declared here and comes from the base.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_Nominal3dEdge(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dEdge_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; null maps to a zero handle instead of
  /// throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_Nominal3dEdge obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same explicit-versus-virtual choice as isA, keyed on swigMethodTypes16 (no parameters). It
  /// returns the entity definition that describes this instance.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dEdge_getInstanceTypeSwigExplicitDomainmodel_Nominal3dEdge(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dEdge_getInstanceType(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base static method of the same name with new. It asks native code for the class name
  /// of the object at any raw pointer and checks for a pending exception before returning the
  /// string.
  /// </summary>
  new protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dEdge_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload with no model; it calls the second native createObject entry and wraps the result the
  /// same way as the model overload.
  /// </summary>
  public static Domainmodel_Nominal3dEdge createObject() {
    Domainmodel_Nominal3dEdge ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Nominal3dEdge>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dEdge_createObject__SWIG_1(), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each of the 29 callback slots, builds a delegate only when the runtime type overrides that
  /// method with exactly the listed parameter types. It then passes all slots in index order in one
  /// native call, with unbuilt slots passed as null. For example, a subclass that overrides only
  /// isA() leaves every slot null except swigDelegate1.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Nominal3dEdge_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Nominal3dEdge_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Nominal3dEdge_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Nominal3dEdge_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Nominal3dEdge_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Nominal3dEdge_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Nominal3dEdge_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Nominal3dEdge_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Nominal3dEdge_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Nominal3dEdge_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Nominal3dEdge_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Nominal3dEdge_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads. Slot 12 checks the string version (swigMethodTypes12) and
    // slot 13 the OdDAI_Entity version, so overriding one does not connect the other. testAttr
    // (18, 19) and putAttr (22, 23) are split the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Nominal3dEdge_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Nominal3dEdge_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Nominal3dEdge_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Nominal3dEdge_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Nominal3dEdge_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Nominal3dEdge_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Nominal3dEdge_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Nominal3dEdge_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Nominal3dEdge_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Nominal3dEdge_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Nominal3dEdge_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Nominal3dEdge_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Nominal3dEdge_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Nominal3dEdge_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Nominal3dEdge_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Nominal3dEdge_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Nominal3dEdge_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dEdge_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up a public or non-public instance method on the runtime type by name and exact
  /// parameter types. It returns true only if the method's declaring type is strictly derived from
  /// this class. For a plain Domainmodel_Nominal3dEdge the declaring type is this class or an
  /// ancestor, and IsSubclassOf is false for both, so no callbacks are built.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Nominal3dEdge));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for native queryX. It wraps the incoming pointer as OdRxClass with both flags false,
  /// calls the virtual queryX so the override runs, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Callback for native isA; it returns the handle of the OdRxClass that the managed override
  /// produces.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions must not escape into native code, so each one is caught and reported.
  /// OdError-family exceptions go through throw_native_OdError, and anything else goes through
  /// throw_native_exception_string with its ToString text. The two input types are caught before
  /// OdError because C# rejects a catch clause that follows one for a base type. The method then
  /// returns normally.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts to OdGiDrawable to call that type's drawableType, then converts the returned value to
  /// int for the native signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Forwards to OdGiDrawable.isPersistent through the same cast and returns the bool directly.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks wrap the call in a lambda. On failure there is no value to return,
  /// so after reporting the error to native code each catch rethrows the managed exception.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    Func<IntPtr> trycall = () => {
      try {
        HandleRef __result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return __result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw  e;
      }
    }
    ; return trycall();
  }

  /// <summary>
  /// Wraps the native cache pointer as OdGsCache with both flags false and passes it to the
  /// OdGiDrawable setter. Failures are reported the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the OdGsCache that OdGiDrawable.gsNode gives back.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native viewport-draw pointer and calls this object's subViewportDraw; any exception
  /// is reported to native code instead of propagating.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and converts the OdGiDrawable result to uint for the native
  /// delegate's return type.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return (uint)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Same conversion to uint for the regeneration support flags, with no argument.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (uint)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Casts to OdDAI_OdDAIObjectSDAI to reach owningModel and returns the model's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String overload: forwards the entity name unchanged to the SDAI isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity overload: wraps the native entity pointer as OdDAI_Entity with both flags false before
  /// calling isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String overload of isKindOf, forwarded unchanged through the SDAI cast.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity overload of isKindOf; the pointer is wrapped exactly as in the entity isInstanceOf
  /// callback.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition from the SDAI getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the OdRxValue produced by getAttr for the named attribute.
  /// Exceptions are reported and rethrown as in the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    Func<IntPtr> trycall = () => {
      try {
        HandleRef __result = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return __result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw  e;
      }
    }
    ; return trycall();
  }

  /// <summary>
  /// Name-based testAttr callback; the attribute name is passed unchanged.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-based overload. The pointer is wrapped with true as the second flag, unlike the
  /// entity and instance wrappers in this class, which pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the possibly overridden setInverseCounterParts and reports any exception to native code
  /// instead of letting it cross the boundary.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same reporting pattern for resetInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value pointer in a new OdRxValue with false as its second argument and
  /// returns putAttr's bool result for the named attribute.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Attribute-object overload: the attribute is wrapped as OdDAI_ExplicitAttribute with true as
  /// the second flag, and the value is wrapped as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls unsetAttr by name; no value is returned, so failures reach native code only through the
  /// reporting calls.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and converts comparedToLateImpl's result to int for the native return
  /// type.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and calls copyFromLateImpl, reporting exceptions rather than
  /// propagating them.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns copyFromEarlyImpl's bool for the wrapped other instance; this callback has no
  /// exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection from getDynamicAttributesKeyData, using the
  /// lambda-and-rethrow pattern of the other value-returning callbacks.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    Func<IntPtr> trycall = () => {
      try {
        HandleRef __result = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return __result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw  e;
      }
    }
    ; return trycall();
  }

  private object locker = new object();

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod, where index n belongs to delegate slot
  /// n. An empty array selects the parameterless overload, and arrays that differ, such as 12
  /// (string) and 13 (OdDAI_Entity), keep overloads with the same name apart.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
  /// <summary>
  /// Delegate signatures that native code calls through. Their return types (IntPtr, bool, int,
  /// uint) match the conversions made in the corresponding SwigDirectorMethod wrappers, and they
  /// are declared in name order rather than slot order.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_Nominal3dEdge_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_Nominal3dEdge_1();
  public delegate uint SwigDelegateDomainmodel_Nominal3dEdge_10();
  public delegate IntPtr SwigDelegateDomainmodel_Nominal3dEdge_11();
  public delegate bool SwigDelegateDomainmodel_Nominal3dEdge_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_Nominal3dEdge_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_Nominal3dEdge_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_Nominal3dEdge_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_Nominal3dEdge_16();
  public delegate IntPtr SwigDelegateDomainmodel_Nominal3dEdge_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_Nominal3dEdge_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_Nominal3dEdge_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_Nominal3dEdge_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_Nominal3dEdge_20();
  public delegate void SwigDelegateDomainmodel_Nominal3dEdge_21();
  public delegate bool SwigDelegateDomainmodel_Nominal3dEdge_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_Nominal3dEdge_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_Nominal3dEdge_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_Nominal3dEdge_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_Nominal3dEdge_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_Nominal3dEdge_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_Nominal3dEdge_28();
  public delegate int SwigDelegateDomainmodel_Nominal3dEdge_3();
  public delegate bool SwigDelegateDomainmodel_Nominal3dEdge_4();
  public delegate IntPtr SwigDelegateDomainmodel_Nominal3dEdge_5();
  public delegate void SwigDelegateDomainmodel_Nominal3dEdge_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_Nominal3dEdge_7();
  public delegate void SwigDelegateDomainmodel_Nominal3dEdge_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_Nominal3dEdge_9(IntPtr vd);
}
}
