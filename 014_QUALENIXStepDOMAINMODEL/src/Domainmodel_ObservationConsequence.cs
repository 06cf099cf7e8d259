/*
 * Wraps a native domain-model instance as a managed object, forwarding attribute access, type
 * queries and creation through platform-invoke entry points in DOMAINMODEL_GlobalsPINVOKE, and
 * turning any error the native side left pending after its calls into a managed throw. Each
 * instance holds a HandleRef to its native object and, when it owns that object, deletes it at
 * most once in Dispose before the base wrapper's own disposal runs. The parameterless constructor
 * also connects a callback table: reflection finds which virtual methods a managed subclass
 * overrides, a delegate is created for each, and the whole set is handed to the native object so
 * native virtual calls can reach the subclass. Each callback turns native pointers into managed
 * wrappers, calls the virtual method, converts the result back, and in many cases passes
 * exceptions to native error helpers instead of letting them cross the boundary.
 */
using System;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Inherits swigCMemOwn and the base Dispose from Domainmodel_OdDOMAINMODELInstance; the members
/// here add this class's own handle, its entity-specific calls and the callback wiring.
/// </summary>
public class Domainmodel_ObservationConsequence : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer to this class's native object, passed by every instance call here; HandleRef keeps
  /// this wrapper reachable for the duration of each native call, and Dispose replaces it with a
  /// zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast entry point, while this class keeps the
  /// unconverted cPtr, so base-class entry points and this class's entry points each get the
  /// pointer they expect. cMemoryOwn goes to the base, and Dispose later reads it as swigCMemOwn to
  /// decide whether to delete the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ObservationConsequence(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationConsequence_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero-pointer HandleRef for a null argument, so a null wrapper reaches native code as
  /// a null pointer instead of causing a NullReferenceException on the managed side.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ObservationConsequence obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once: the lock serializes concurrent calls, and a later
  /// call finds the handle already zero and goes straight to base.Dispose. Example: an owning
  /// wrapper disposed twice deletes on the first call and only runs base.Dispose on the second.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete means no later pass through this method can delete
          // the same native object again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ObservationConsequence(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a non-owning
        // wrapper also stops referring to it after disposal.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs on every call, including when the handle was already zero, so the base class's
      // disposal is never skipped.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static accessor for the native class descriptor; it needs no instance, unlike isA, which asks
  /// a particular object for its class.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationConsequence_desc(), false, true);
    // The native layer records a failure as a pending exception rather than a return code;
    // checking right after the call throws it before a possibly invalid result is returned. The
    // same check follows most native calls below.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type is a managed subclass overriding isA, the native isA would call back
  /// into that override through the connected delegate; a base call from the override therefore
  /// takes the explicit entry, which runs the native implementation directly and does not loop. A
  /// plain instance uses the ordinary virtual entry.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationConsequence_isASwigExplicitDomainmodel_ObservationConsequence(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationConsequence_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override-aware dispatch as isA; the protocol class is passed through OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationConsequence_queryXSwigExplicitDomainmodel_ObservationConsequence(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationConsequence_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: acts on the given entity definition rather than on an instance, and returns nothing,
  /// so the pending-exception throw is its only failure signal.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationConsequence_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance in the given model; the createObject overload further down takes
  /// no model and uses a separate native entry point.
  /// </summary>
  public static Domainmodel_ObservationConsequence createObject(OdDAI_Model model) {
    Domainmodel_ObservationConsequence ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ObservationConsequence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationConsequence_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts an arbitrary OdRxObject to this wrapper type through the native cast entry point.
  /// </summary>
  public static Domainmodel_ObservationConsequence cast(OdRxObject pObj) {
    Domainmodel_ObservationConsequence ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ObservationConsequence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationConsequence_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new Domainmodel_IdentifierSelect around the native result, so two calls
  /// return two distinct managed objects; Description, Role and Request follow the same pattern
  /// with their own select types.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationConsequence_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationConsequence_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_ClassSelect Role() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationConsequence_Role(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the select getters, this passes false as the second constructor argument when wrapping
  /// the native result.
  /// </summary>
  public OdDAIObjectId getInferredFrom() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationConsequence_getInferredFrom(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the reference on the native object; with no return value, the pending-exception check
  /// is the only failure signal.
  /// </summary>
  public void setInferredFrom(OdDAIObjectId InferredFrom) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationConsequence_setInferredFrom(swigCPtr, OdDAIObjectId.getCPtr(InferredFrom));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public Domainmodel_ObservationConsequenceSelect Request() {
    Domainmodel_ObservationConsequenceSelect ret = new Domainmodel_ObservationConsequenceSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationConsequence_Request(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object and chains to the pointer constructor with cMemoryOwn true, so
  /// disposing this wrapper deletes that native object.
  /// </summary>
  public Domainmodel_ObservationConsequence() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ObservationConsequence(), true) {
    // Throwing here, before SwigDirectorConnect, keeps a failed creation from having callbacks
    // attached.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Only this constructor connects callbacks; the pointer constructor above does not.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_ObservationConsequence>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Wraps the native value in a new OdRxValue on each call, passing false as the second
  /// constructor argument, as getInferredFrom does.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // Overridden getAttr is reached through the explicit native entry to avoid recursion.
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationConsequence_getAttrSwigExplicitDomainmodel_ObservationConsequence(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationConsequence_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override-aware dispatch as isA, returning this instance's entity definition; unlike the
  /// static desc, it asks a specific object.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationConsequence_getInstanceTypeSwigExplicitDomainmodel_ObservationConsequence(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationConsequence_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool unchanged; the override check uses swigMethodTypes22, the (string,
  /// OdRxValue) parameter list.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationConsequence_putAttrSwigExplicitDomainmodel_ObservationConsequence(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationConsequence_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The override check uses the string overload's parameter list, swigMethodTypes18, so a subclass
  /// overriding only testAttr(OdDAI_Attribute) still takes the ordinary virtual entry here.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationConsequence_testAttrSwigExplicitDomainmodel_ObservationConsequence(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationConsequence_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// With no result to return, the dispatch is an if/else statement instead of a conditional
  /// expression; the check uses swigMethodTypes24, the string overload.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationConsequence_unsetAttrSwigExplicitDomainmodel_ObservationConsequence(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationConsequence_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw IntPtr instead of a wrapper, so it can be asked about a native object that has no
  /// wrapper yet; the pointer is passed as given, without null conversion.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationConsequence_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Model-less overload of createObject; it calls a different native entry point but wraps the
  /// result the same way.
  /// </summary>
  public static Domainmodel_ObservationConsequence createObject() {
    Domainmodel_ObservationConsequence ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ObservationConsequence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationConsequence_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();

  /// <summary>
  /// Creates a delegate only for methods the runtime type overrides; the rest stay null. All 29
  /// slots, null or not, go to the native connect call in the order of their indexes. Example: a
  /// subclass overriding only getAttr(string) sets swigDelegate17 and passes null in the other 28
  /// slots.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ObservationConsequence_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ObservationConsequence_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ObservationConsequence_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ObservationConsequence_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ObservationConsequence_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ObservationConsequence_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ObservationConsequence_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ObservationConsequence_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ObservationConsequence_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ObservationConsequence_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ObservationConsequence_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ObservationConsequence_11(SwigDirectorMethodowningModel);
    // isInstanceOf appears twice because it is overloaded; swigMethodTypes12 and swigMethodTypes13
    // select the string and OdDAI_Entity versions, so each is connected on its own. isKindOf,
    // testAttr and putAttr are paired the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ObservationConsequence_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ObservationConsequence_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ObservationConsequence_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ObservationConsequence_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ObservationConsequence_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ObservationConsequence_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ObservationConsequence_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ObservationConsequence_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ObservationConsequence_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ObservationConsequence_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ObservationConsequence_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ObservationConsequence_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ObservationConsequence_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ObservationConsequence_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ObservationConsequence_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ObservationConsequence_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ObservationConsequence_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The delegates are also held in instance fields, so they stay reachable as long as this
    // wrapper does; a delegate marshaled to native code as a function pointer can otherwise be
    // collected while native code still calls it.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationConsequence_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Decides by where the method found on the runtime type was declared: IsSubclassOf is false for
  /// the class itself, so only a declaration in a class derived from this one counts. Example: on a
  /// plain instance, isA resolves to this class's own override and the result is false; on a
  /// subclass Foo that overrides isA, it resolves to Foo and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods with exact parameter types, so the Type[]
    // picks a single overload, such as testAttr(string) rather than testAttr(OdDAI_Attribute).
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ObservationConsequence));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Signatures mirror the native callback slots: object arguments and results travel as IntPtr,
  /// names as string, and enum or flag results as int or uint. The number in each name is the slot
  /// index shared with the swigDelegate fields, the swigMethodTypes arrays and the argument order
  /// of the connect call.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ObservationConsequence_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ObservationConsequence_1();
  public delegate uint SwigDelegateDomainmodel_ObservationConsequence_10();
  public delegate IntPtr SwigDelegateDomainmodel_ObservationConsequence_11();
  public delegate bool SwigDelegateDomainmodel_ObservationConsequence_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ObservationConsequence_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ObservationConsequence_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ObservationConsequence_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ObservationConsequence_16();
  public delegate IntPtr SwigDelegateDomainmodel_ObservationConsequence_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ObservationConsequence_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ObservationConsequence_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ObservationConsequence_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_ObservationConsequence_20();
  public delegate void SwigDelegateDomainmodel_ObservationConsequence_21();
  public delegate bool SwigDelegateDomainmodel_ObservationConsequence_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ObservationConsequence_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ObservationConsequence_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ObservationConsequence_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ObservationConsequence_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ObservationConsequence_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ObservationConsequence_28();
  public delegate int SwigDelegateDomainmodel_ObservationConsequence_3();
  public delegate bool SwigDelegateDomainmodel_ObservationConsequence_4();
  public delegate IntPtr SwigDelegateDomainmodel_ObservationConsequence_5();
  public delegate void SwigDelegateDomainmodel_ObservationConsequence_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ObservationConsequence_7();
  public delegate void SwigDelegateDomainmodel_ObservationConsequence_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ObservationConsequence_9(IntPtr vd);

  /// <summary>
  /// One field per slot, left null unless SwigDirectorConnect found an override; these references
  /// are what keep the delegates alive.
  /// </summary>
  private SwigDelegateDomainmodel_ObservationConsequence_0 swigDelegate0;
  private SwigDelegateDomainmodel_ObservationConsequence_1 swigDelegate1;
  private SwigDelegateDomainmodel_ObservationConsequence_2 swigDelegate2;
  private SwigDelegateDomainmodel_ObservationConsequence_3 swigDelegate3;
  private SwigDelegateDomainmodel_ObservationConsequence_4 swigDelegate4;
  private SwigDelegateDomainmodel_ObservationConsequence_5 swigDelegate5;
  private SwigDelegateDomainmodel_ObservationConsequence_6 swigDelegate6;
  private SwigDelegateDomainmodel_ObservationConsequence_7 swigDelegate7;
  private SwigDelegateDomainmodel_ObservationConsequence_8 swigDelegate8;
  private SwigDelegateDomainmodel_ObservationConsequence_9 swigDelegate9;
  private SwigDelegateDomainmodel_ObservationConsequence_10 swigDelegate10;
  private SwigDelegateDomainmodel_ObservationConsequence_11 swigDelegate11;
  private SwigDelegateDomainmodel_ObservationConsequence_12 swigDelegate12;
  private SwigDelegateDomainmodel_ObservationConsequence_13 swigDelegate13;
  private SwigDelegateDomainmodel_ObservationConsequence_14 swigDelegate14;
  private SwigDelegateDomainmodel_ObservationConsequence_15 swigDelegate15;
  private SwigDelegateDomainmodel_ObservationConsequence_16 swigDelegate16;
  private SwigDelegateDomainmodel_ObservationConsequence_17 swigDelegate17;
  private SwigDelegateDomainmodel_ObservationConsequence_18 swigDelegate18;
  private SwigDelegateDomainmodel_ObservationConsequence_19 swigDelegate19;
  private SwigDelegateDomainmodel_ObservationConsequence_20 swigDelegate20;
  private SwigDelegateDomainmodel_ObservationConsequence_21 swigDelegate21;
  private SwigDelegateDomainmodel_ObservationConsequence_22 swigDelegate22;
  private SwigDelegateDomainmodel_ObservationConsequence_23 swigDelegate23;
  private SwigDelegateDomainmodel_ObservationConsequence_24 swigDelegate24;
  private SwigDelegateDomainmodel_ObservationConsequence_25 swigDelegate25;
  private SwigDelegateDomainmodel_ObservationConsequence_26 swigDelegate26;
  private SwigDelegateDomainmodel_ObservationConsequence_27 swigDelegate27;
  private SwigDelegateDomainmodel_ObservationConsequence_28 swigDelegate28;

  /// <summary>
  /// Parameter-type lists for the reflection lookup, indexed like the delegates; an empty array
  /// selects the parameterless overload. They are static because they describe methods, not
  /// instances.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };

  /// <summary>
  /// Native-to-managed path: wrap the incoming pointer, call the virtual queryX so a subclass
  /// override runs, then hand back the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks like this one catch what the managed code throws and report it through the
  /// native error helpers, so no managed exception unwinds through native frames; after reporting,
  /// the method just returns.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput rhs) {
      DOMAINMODEL_Globals.throw_native_OdError(rhs);
    } catch(OdError rhs) {
      DOMAINMODEL_Globals.throw_native_OdError(rhs);
    } catch(Exception rhs) {
      // Exceptions outside the OdError types reach native code only as the text from ToString, not
      // as an error object.
      DOMAINMODEL_Globals.throw_native_exception_string(rhs.ToString());
    }
  }

  /// <summary>
  /// Converts the enum result to int because the native slot expects an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return (this).isPersistent();
  }

  /// <summary>
  /// The local function named id does not recurse: (this).id() binds to the instance method,
  /// because member access through this does not see local functions, while the plain id() call
  /// above does reach the local function.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return id();

    IntPtr id() {
      try {
        HandleRef ret = OdDbStub.getCPtr((this).id());
        return ret.Handle;
      } catch(OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        // A value-returning function must leave each catch by returning or throwing, so after
        // reporting to native code the exception is rethrown.
        throw e;
      } catch(OdEdOtherInput rhs) {
        DOMAINMODEL_Globals.throw_native_OdError(rhs);
        throw rhs;
      } catch(OdError rhs) {
        DOMAINMODEL_Globals.throw_native_OdError(rhs);
        throw rhs;
      } catch(Exception rhs) {
        DOMAINMODEL_Globals.throw_native_exception_string(rhs.ToString());
        throw rhs;
      }
    }
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      (this).setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput rhs) {
      DOMAINMODEL_Globals.throw_native_OdError(rhs);
    } catch(OdError rhs) {
      DOMAINMODEL_Globals.throw_native_OdError(rhs);
    } catch(Exception rhs) {
      DOMAINMODEL_Globals.throw_native_exception_string(rhs.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr((this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      (this).subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput rhs) {
      DOMAINMODEL_Globals.throw_native_OdError(rhs);
    } catch(OdError rhs) {
      DOMAINMODEL_Globals.throw_native_OdError(rhs);
    } catch(Exception rhs) {
      DOMAINMODEL_Globals.throw_native_exception_string(rhs.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the override's uint flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return (this).subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model reported by the virtual owningModel.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr((this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return (this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Overload for an entity definition pointer, wrapped as OdDAI_Entity before the call; the string
  /// overload above passes the name through unchanged.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return (this).isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return (this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return (this).isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr((this).getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return getAttr();

    // Same shape as the id callback; the local getAttr captures attrName from the enclosing
    // method, and (this).getAttr(attrName) reaches the virtual instance method, so a subclass
    // override supplies the value.
    IntPtr getAttr() {
      try {
        HandleRef ret = OdRxValue.getCPtr((this).getAttr(attrName));
        return ret.Handle;
      } catch(OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(OdEdOtherInput rhs) {
        DOMAINMODEL_Globals.throw_native_OdError(rhs);
        throw rhs;
      } catch(OdError rhs) {
        DOMAINMODEL_Globals.throw_native_OdError(rhs);
        throw rhs;
      } catch(Exception rhs) {
        DOMAINMODEL_Globals.throw_native_exception_string(rhs.ToString());
        throw rhs;
      }
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return (this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks here, the attribute pointer is wrapped with true as the second
  /// GetRXObject argument; putAttr__SWIG_1 does the same for its explicit attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return (this).testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// The unqualified call resolves to the virtual instance member, and errors are reported rather
  /// than propagated, as in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput rhs) {
      DOMAINMODEL_Globals.throw_native_OdError(rhs);
    } catch(OdError rhs) {
      DOMAINMODEL_Globals.throw_native_OdError(rhs);
    } catch(Exception rhs) {
      DOMAINMODEL_Globals.throw_native_exception_string(rhs.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput rhs) {
      DOMAINMODEL_Globals.throw_native_OdError(rhs);
    } catch(OdError rhs) {
      DOMAINMODEL_Globals.throw_native_OdError(rhs);
    } catch(Exception rhs) {
      DOMAINMODEL_Globals.throw_native_exception_string(rhs.ToString());
    }
  }

  /// <summary>
  /// Builds a new OdRxValue around the incoming value pointer and calls the virtual putAttr, so a
  /// subclass override decides the returned bool.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput rhs) {
      DOMAINMODEL_Globals.throw_native_OdError(rhs);
    } catch(OdError rhs) {
      DOMAINMODEL_Globals.throw_native_OdError(rhs);
    } catch(Exception rhs) {
      DOMAINMODEL_Globals.throw_native_exception_string(rhs.ToString());
    }
  }

  /// <summary>
  /// Returns the comparison result as int for the native slot.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput rhs) {
      DOMAINMODEL_Globals.throw_native_OdError(rhs);
    } catch(OdError rhs) {
      DOMAINMODEL_Globals.throw_native_OdError(rhs);
    } catch(Exception rhs) {
      DOMAINMODEL_Globals.throw_native_exception_string(rhs.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool unchanged after wrapping the other instance pointer as
  /// OdDAI_ApplicationInstance.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return getDynamicAttributesKeyData();

    // Same shape as the id callback; this.getDynamicAttributesKeyData() calls the instance method,
    // not this local function, and the result leaves as a raw OdDAI_AttributeKeyCollection handle.
    IntPtr getDynamicAttributesKeyData() {
      try {
        HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
        return ret.Handle;
      } catch(OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(OdEdOtherInput rhs) {
        DOMAINMODEL_Globals.throw_native_OdError(rhs);
        throw rhs;
      } catch(OdError rhs) {
        DOMAINMODEL_Globals.throw_native_OdError(rhs);
        throw rhs;
      } catch(Exception rhs) {
        DOMAINMODEL_Globals.throw_native_exception_string(rhs.ToString());
        throw rhs;
      }
    }
  }
}

}
