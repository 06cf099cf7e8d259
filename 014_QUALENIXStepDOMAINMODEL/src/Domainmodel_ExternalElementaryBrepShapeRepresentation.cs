/*
 * Domainmodel_ExternalElementaryBrepShapeRepresentation wraps a native object reached through a
 * handle. Each public call goes to a DOMAINMODEL_GlobalsPINVOKE entry point, and afterwards any
 * exception the native side left pending is thrown. Static members return the class descriptor,
 * initialize an entity definition, create instances and cast other objects, all as wrappers built
 * by Helpers.GetRXObject. When a subclass is built with the parameterless constructor,
 * SwigDirectorConnect uses reflection to find which of 29 virtual methods it overrides and hands
 * the native object a delegate for each one, so native code can call back into the override.
 * Dispose deletes the native object at most once, and only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.Runtime.InteropServices;
    
/// <summary>
/// Derives from Domainmodel_ExternalGeometricModel and keeps its own handle to the same native
/// object. The base class gets the upcast pointer, so each level of the hierarchy holds the address
/// its own P/Invoke calls expect.
/// </summary>
public class Domainmodel_ExternalElementaryBrepShapeRepresentation : Domainmodel_ExternalGeometricModel {
  /// <summary>
  /// Handle to the native object, typed for this class's entry points. Dispose sets it to
  /// IntPtr.Zero, and a zero handle is what stops a second Dispose from deleting again.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// One field per director delegate, numbered 0 through 28 to match swigMethodTypesN and delegate
  /// type N. A field stays null when the subclass does not override that method. Storing the
  /// delegates on the instance keeps them referenced for as long as the wrapper lives, while native
  /// code may still call them.
  /// </summary>
  private SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_0 swigDelegate0;
  private SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_1 swigDelegate1;
  private SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_2 swigDelegate2;
  private SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_3 swigDelegate3;
  private SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_4 swigDelegate4;
  private SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_5 swigDelegate5;
  private SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_6 swigDelegate6;
  private SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_7 swigDelegate7;
  private SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_8 swigDelegate8;
  private SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_9 swigDelegate9;
  private SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_10 swigDelegate10;
  private SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_11 swigDelegate11;
  private SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_12 swigDelegate12;
  private SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_13 swigDelegate13;
  private SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_14 swigDelegate14;
  private SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_15 swigDelegate15;
  private SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_16 swigDelegate16;
  private SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_17 swigDelegate17;
  private SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_18 swigDelegate18;
  private SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_19 swigDelegate19;
  private SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_20 swigDelegate20;
  private SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_21 swigDelegate21;
  private SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_22 swigDelegate22;
  private SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_23 swigDelegate23;
  private SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_24 swigDelegate24;
  private SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_25 swigDelegate25;
  private SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_26 swigDelegate26;
  private SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_27 swigDelegate27;
  private SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes it. The base
  /// constructor gets the pointer after
  /// Domainmodel_ExternalElementaryBrepShapeRepresentation_SWIGUpcast, and this class keeps the
  /// pointer it was given. This constructor does not call SwigDirectorConnect, so wrappers made by
  /// createObject or cast never pass director delegates to the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ExternalElementaryBrepShapeRepresentation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalElementaryBrepShapeRepresentation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gets the raw handle to pass to P/Invoke. A null wrapper maps to a HandleRef holding
  /// IntPtr.Zero instead of throwing, so null arguments reach native code as a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ExternalElementaryBrepShapeRepresentation obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so two threads disposing the same wrapper cannot both reach the native
  /// delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. A wrapper made with cMemoryOwn false
        // only zeroes its handle and leaves the native object alive.
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so even if the handle were
          // still non-zero later, no path deletes twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ExternalElementaryBrepShapeRepresentation(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip the whole block, so repeated Dispose
        // calls are harmless here.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base is disposed after this level's handle is cleared, and it is disposed even when
      // the handle was already zero, so the base can release its own state in either case.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type, with no instance needed. The second
  /// GetRXObject flag is false here, as in isA and queryX. createObject and cast pass true.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalElementaryBrepShapeRepresentation_desc(), false, true);
    // Native code cannot throw across the P/Invoke boundary, so it records the error. Each call
    // checks Pending right after the native call and throws the retrieved exception. Moving code
    // between the call and this check would run it with a failed native result.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks the native entry by whether a subclass overrides isA. For a subclass that overrides isA
  /// and calls base.isA(), the check is true and the SwigExplicit entry runs this class's native
  /// isA directly. The plain virtual entry could dispatch back through the director into the
  /// override and loop. For a plain instance the check is false and the plain entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalElementaryBrepShapeRepresentation_isASwigExplicitDomainmodel_ExternalElementaryBrepShapeRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalElementaryBrepShapeRepresentation_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch as isA, keyed on the one-parameter queryX signature in swigMethodTypes0.
  /// protocolClass is passed through getCPtr, and the native result is wrapped as an OdRxObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalElementaryBrepShapeRepresentation_queryXSwigExplicitDomainmodel_ExternalElementaryBrepShapeRepresentation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalElementaryBrepShapeRepresentation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static. It passes the entity's handle to the native initEntity for this class and has no
  /// wrapper state to touch. A null entity goes down as a zero pointer through
  /// OdDAI_Entity.getCPtr.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalElementaryBrepShapeRepresentation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance through the overload that takes a model and wraps the result. The
  /// second GetRXObject flag is true, unlike desc and isA. The returned wrapper comes from the
  /// pointer constructor path, so it has no director delegates.
  /// </summary>
  public static Domainmodel_ExternalElementaryBrepShapeRepresentation createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ExternalElementaryBrepShapeRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalElementaryBrepShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalElementaryBrepShapeRepresentation_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to cast pObj to this type and wraps whatever pointer comes back. The second
  /// GetRXObject flag is true here, as in createObject.
  /// </summary>
  public static Domainmodel_ExternalElementaryBrepShapeRepresentation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ExternalElementaryBrepShapeRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalElementaryBrepShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalElementaryBrepShapeRepresentation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override-aware dispatch as isA, keyed on swigMethodTypes16, so a subclass
  /// override of getInstanceType can still reach the native implementation through
  /// base.getInstanceType().
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalElementaryBrepShapeRepresentation_getInstanceTypeSwigExplicitDomainmodel_ExternalElementaryBrepShapeRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalElementaryBrepShapeRepresentation_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for the class name of the object at a raw pointer. It takes an IntPtr instead
  /// of a wrapper, so it can be called before any wrapper exists for that pointer.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalElementaryBrepShapeRepresentation_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload of createObject. It uses the __SWIG_1 native entry and, like the model
  /// overload, returns a wrapper with the second GetRXObject flag set to true.
  /// </summary>
  public static Domainmodel_ExternalElementaryBrepShapeRepresentation createObject() {
    Domainmodel_ExternalElementaryBrepShapeRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalElementaryBrepShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalElementaryBrepShapeRepresentation_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new native object owned by this wrapper through the pointer constructor. Only this
  /// constructor connects director delegates, so a managed subclass must be created this way for
  /// its overrides to be reached from native code.
  /// </summary>
  public Domainmodel_ExternalElementaryBrepShapeRepresentation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ExternalElementaryBrepShapeRepresentation(), true) {
    // Checked before SwigDirectorConnect so a failed native construction throws before any
    // delegates are attached to it.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after swigCPtr is set by the chained constructor, because the connect call passes
    // that handle. It also relies on GetType() returning the most derived type, which it already
    // does during a base constructor.
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the instance it receives already has its delegate fields
    // filled.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    {var  __tmp_0 = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
}
  }

  /// <summary>
  /// For each of 29 director slots, a delegate is created only when the runtime type overrides that
  /// method with that exact signature. For a plain instance of this class every check is false, and
  /// all 29 arguments to the native connect call are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, one taking a string (swigMethodTypes12) and one taking an
    // OdDAI_Entity (swigMethodTypes13). Each is checked separately, so a subclass that overrides
    // only one of them gets one delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // isKindOf is split the same way: slot 14 takes a name and slot 15 an entity definition.
    // testAttr (18/19) and putAttr (22/23) below follow the same pattern.
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The delegates go to native code in slot order 0 through 28. Null fields are passed for
    // methods the subclass did not override. The argument order must match the native connect
    // entry and the delegate numbering.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalElementaryBrepShapeRepresentation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Returns true only when the method found for methodName and methodTypes is declared in a strict
  /// subclass. For example, if class Foo derives from this class and overrides isA(),
  /// GetMethod("isA", empty array) finds Foo.isA, whose DeclaringType Foo is a subclass, so the
  /// result is true. For a plain instance the method is declared here or in a base class, and
  /// IsSubclassOf on the same type is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // The exact parameter-type array picks one overload, so the string and the OdDAI_Entity
    // versions of isInstanceOf are told apart. NonPublic is included so protected overrides are
    // found too.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // If a deeper class inherits an override from an intermediate subclass, DeclaringType is that
    // intermediate class, which still counts as a subclass.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ExternalElementaryBrepShapeRepresentation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Director callback for slot 0. The raw protocolClass pointer is wrapped, the virtual queryX
  /// runs (so a subclass override is used), and the result's raw handle is returned. There is no
  /// try block, so exceptions are not forwarded to native code here.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the descriptor from the virtual isA, so native callers see the
  /// descriptor a managed override chooses.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch exceptions, record them on the native side through DOMAINMODEL_Globals
  /// and then return normally. The native caller then sees the recorded error.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // OdEdEmptyInput and OdEdOtherInput get their own clauses before OdError, so each is passed
      // as its own type to throw_native_OdError.
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      // Anything that is not an OdError is passed to native code only as text, from e.ToString(),
      // so the managed exception type is not kept.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Goes through an OdGiDrawable cast, so OdGiDrawable's virtual drawableType is called. The
  /// result is cast to int to match delegate type 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Returns the virtual isPersistent result unchanged, with no exception handling around it.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks forward the exception to native code and then rethrow it. C#
  /// requires every catch path to return or throw, and this method has no value to return after a
  /// failure.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    try {
      HandleRef __ref = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
      return __ref.Handle;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      // Rethrows after recording, so the managed exception keeps propagating as well as being
      // recorded natively.
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Wraps the raw OdGsCache pointer and passes it to OdGiDrawable's virtual setGsNode. Failures
  /// are recorded natively and not rethrown, as in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of whatever gsNode returns. Unlike id, this has no try block.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport draw pointer without taking ownership of it and calls the virtual
  /// subViewportDraw. Exceptions are forwarded as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the wrapped viewport draw to subViewportDrawLogicalFlags and returns its uint
  /// unchanged, matching delegate type 9.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Parameterless flag query. The uint result goes back to native code as is.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Reached through an OdDAI_OdDAIObjectSDAI cast. The model wrapper returned by owningModel is
  /// reduced to its raw handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload. The string is passed to the managed isInstanceOf as is.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload. The raw pointer is wrapped as an OdDAI_Entity before the virtual
  /// isInstanceOf is called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity from the virtual getInstanceType, which may be a subclass
  /// override of the method defined earlier in this class.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Looks up the attribute by name through the virtual getAttr and returns the OdRxValue handle.
  /// Failures are forwarded natively and rethrown, as in id.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      HandleRef __ref = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return __ref.Handle;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Name-based testAttr. The bool result goes straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-object overload. Unlike most callbacks here, it passes true as the second
  /// GetRXObject flag when wrapping the attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls setInverseCounterParts. A failure is recorded on the native side and the callback then
  /// returns normally.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Counterpart of setInverseCounterParts, with the same forwarding of exceptions.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the raw value pointer in a new OdRxValue and calls the name-based putAttr. Its bool
  /// result is returned. There is no try block, so exceptions are not forwarded here.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute overload. The attribute pointer is wrapped with the second GetRXObject flag
  /// set to true, and the value is wrapped as in the name-based overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Clears an attribute by name. Exceptions are forwarded natively and not rethrown.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The other instance is wrapped as an OdDAI_ApplicationInstance, and the comparison result is
  /// cast to int for delegate type 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copies from another application instance. Exceptions are forwarded to native code, since the
  /// method returns nothing.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns copyFromEarlyImpl's bool unchanged and does not catch exceptions, unlike
  /// copyFromLateImpl.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection from getDynamicAttributesKeyData. On failure it
  /// records the error natively and rethrows.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      HandleRef __ref = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return __ref.Handle;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  // member typecheck stubs
  private static System.Type[]	   swigMethodTypes0 = new global::System.Type[] {  typeof( QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ) };
  /// <summary>
  /// An empty array makes SwigDerivedClassHasMethod match only the parameterless overload. These
  /// static arrays are shared by every instance, and array N serves director slot N.
  /// </summary>
  private static System.Type[]	   swigMethodTypes1 = new global::System.Type[] {};
  private static System.Type[]	   swigMethodTypes2 = new global::System.Type[] {  typeof( QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ) };
  private static System.Type[]	   swigMethodTypes3 = new global::System.Type[] {};
  private static System.Type[]	   swigMethodTypes4 = new global::System.Type[] {};
  private static System.Type[]	   swigMethodTypes5 = new global::System.Type[] {};
  private static System.Type[]	   swigMethodTypes6 = new global::System.Type[] {  typeof( QUALENIX.Kernel.TD_RootIntegrated.OdGsCache ) };
  private static System.Type[]	   swigMethodTypes7 = new global::System.Type[] {};
  private static System.Type[]	   swigMethodTypes8 = new global::System.Type[] {  typeof( QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw ) };
  private static System.Type[]	   swigMethodTypes9 = new global::System.Type[] {  typeof( QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw ) };
  private static System.Type[]	   swigMethodTypes10 = new global::System.Type[] {};
  private static System.Type[]	   swigMethodTypes11 = new global::System.Type[] {};
  /// <summary>
  /// isInstanceOf, isKindOf and getAttr are identified by their single string parameter, and slots
  /// 13 and 15 by an OdDAI_Entity parameter.
  /// </summary>
  private static System.Type[]	   swigMethodTypes12 = new global::System.Type[] {  typeof( string ) };
  private static System.Type[]	   swigMethodTypes13 = new global::System.Type[] {  typeof( QUALENIX.Sdai.sdai.OdDAI_Entity ) };
  private static System.Type[]	   swigMethodTypes14 = new global::System.Type[] {  typeof( string ) };
  private static System.Type[]	   swigMethodTypes15 = new global::System.Type[] {  typeof( QUALENIX.Sdai.sdai.OdDAI_Entity ) };
  private static System.Type[]	   swigMethodTypes16 = new global::System.Type[] {};
  private static System.Type[]	   swigMethodTypes17 = new global::System.Type[] {  typeof( string ) };
  private static System.Type[]	   swigMethodTypes18 = new global::System.Type[] {  typeof( string ) };
  private static System.Type[]	   swigMethodTypes19 = new global::System.Type[] {  typeof( QUALENIX.Sdai.sdai.OdDAI_Attribute ) };
  private static System.Type[]	   swigMethodTypes20 = new global::System.Type[] {};
  private static System.Type[]	   swigMethodTypes21 = new global::System.Type[] {};
  /// <summary>
  /// putAttr overloads need two-element arrays, with the parameter types in declaration order.
  /// Reordering them would make GetMethod miss the override.
  /// </summary>
  private static System.Type[]	   swigMethodTypes22 = new global::System.Type[] {  typeof( string ), typeof( QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ) };
  private static System.Type[]	   swigMethodTypes23 = new global::System.Type[] {  typeof( QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute ), typeof( QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ) };
  private static System.Type[]	   swigMethodTypes24 = new global::System.Type[] {  typeof( string ) };
  private static System.Type[]	   swigMethodTypes25 = new global::System.Type[] {  typeof( QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance ) };
  private static System.Type[]	   swigMethodTypes26 = new global::System.Type[] {  typeof( QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance ) };
  private static System.Type[]	   swigMethodTypes27 = new global::System.Type[] {  typeof( QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance ) };
  private static System.Type[]	   swigMethodTypes28 = new global::System.Type[] {};
  /// <summary>
  /// Native-facing signatures: objects cross as IntPtr, names as string, results as bool, int, uint
  /// or IntPtr. Suffix N matches swigDelegateN and swigMethodTypesN.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_1();
  /// <summary>
  /// The declarations are in text order of their suffixes (1, 10, 11, …, 2, 20, …). Only the suffix
  /// ties each one to its slot, not its position.
  /// </summary>
  public delegate uint SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_11();
  public delegate bool SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_2(global::System.IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_20();
  public delegate void SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_21();
  public delegate bool SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_28();
  public delegate int SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_3();
  public delegate bool SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_5();
  public delegate void SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_7();
  public delegate void SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ExternalElementaryBrepShapeRepresentation_9(global::System.IntPtr vd);
}

}
