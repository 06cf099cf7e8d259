/*
 * Wraps a native object in a managed class and lets managed subclasses override its virtual
 * methods. Every native call goes through DOMAINMODEL_GlobalsPINVOKE and is followed by a check
 * that rethrows any exception the native side left pending. The parameterless constructor creates
 * the native object and then calls SwigDirectorConnect. That method uses reflection to find which
 * virtuals a subclass overrides and hands native code one delegate for each, so native virtual
 * calls come back into the managed overrides. The SwigDirectorMethod callbacks turn raw pointers
 * into wrappers and pass managed exceptions back to native code. The public overrides use the same
 * reflection test to choose between two native entry points, and Dispose frees the native object
 * only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Each instance keeps its own pointer to the native object and, when built by the parameterless
/// constructor, one delegate slot per overridable virtual method, numbered 0 to 28.
/// </summary>
public class Domainmodel_GeneralGeometricRepresentationRelationship : Domainmodel_GeometricRepresentationRelationship {
  /// <summary>
  /// Holds the pointer exactly as passed to the constructor, while the base class receives the
  /// upcast form. The owner argument is this object, so the object stays reachable while the handle
  /// is used in a native call. Dispose sets it to zero, and the later Dispose checks rely on that.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates 0 to 28 stay null unless a subclass overrides the matching method. They are kept in
  /// fields because native code holds only function pointers to them, and the garbage collector
  /// must not reclaim a delegate while native code may still call it.
  /// </summary>
  private SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_28 swigDelegate28;
  private Object locker = new Object();

  /// <summary>
  /// Wraps an existing native pointer. The base class is built from the pointer converted by the
  /// Upcast call, and this class keeps the unconverted one. Director delegates are not connected
  /// here, so native code never calls managed overrides of an object wrapped this way.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_GeneralGeometricRepresentationRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralGeometricRepresentationRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a handle with IntPtr.Zero, so callers can pass null through to native
  /// code without a null check.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_GeneralGeometricRepresentationRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so two threads disposing at once cannot both free the
  /// native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // Once the handle has been zeroed, later calls skip the native delete and go straight to
      // base.Dispose, so Dispose may be called more than once.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so no later path can try to free the
          // same object a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_GeneralGeometricRepresentationRelationship(swigCPtr);
        }
        // The handle is cleared even when this wrapper never owned the native object, so its
        // pointer is not used after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed on every call, whether or not this level had anything to
      // release.
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Returns the class descriptor from the static native entry point. It needs no instance and
  /// works before any object exists.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralGeometricRepresentationRelationship_desc(), false, true);
    // Native code cannot throw managed exceptions. It records a pending exception instead, and
    // this check turns it into a managed throw before the result is used. The same check follows
    // every native call in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public override OdRxClass isA() {
    // If a subclass overrides isA, the call goes to the explicit entry point, which runs the
    // native base implementation directly. A subclass override that calls base.isA() therefore
    // does not bounce back through the director into itself. Otherwise the ordinary virtual native
    // call is made.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralGeometricRepresentationRelationship_isASwigExplicitDomainmodel_GeneralGeometricRepresentationRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralGeometricRepresentationRelationship_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public override OdRxObject queryX(OdRxClass protocolClass) {
    // Follows the same two-way choice as isA, keyed on an override of queryX(OdRxClass). A null
    // protocolClass is sent to native code as a zero handle.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralGeometricRepresentationRelationship_queryXSwigExplicitDomainmodel_GeneralGeometricRepresentationRelationship(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralGeometricRepresentationRelationship_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the given entity definition to native initialization and does nothing else on the
  /// managed side.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralGeometricRepresentationRelationship_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object inside the given model through the first native overload. It passes
  /// true as the second GetRXObject argument, where desc and isA pass false.
  /// </summary>
  public static Domainmodel_GeneralGeometricRepresentationRelationship createObject(OdDAI_Model model) {
    Domainmodel_GeneralGeometricRepresentationRelationship ret = Helpers.GetRXObject<Domainmodel_GeneralGeometricRepresentationRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralGeometricRepresentationRelationship_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any wrapper to this type through native code. Only the native result decides what is
  /// returned.
  /// </summary>
  public static Domainmodel_GeneralGeometricRepresentationRelationship cast(OdRxObject pObj) {
    Domainmodel_GeneralGeometricRepresentationRelationship ret = Helpers.GetRXObject<Domainmodel_GeneralGeometricRepresentationRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralGeometricRepresentationRelationship_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps the native result in a new Domainmodel_ClassSelect and passes true as its
  /// second constructor argument.
  /// </summary>
  public Domainmodel_ClassSelect RelationType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralGeometricRepresentationRelationship_RelationType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and owns it. Chains to the pointer constructor, so swigCPtr is
  /// already set when the body runs.
  /// </summary>
  public Domainmodel_GeneralGeometricRepresentationRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_GeneralGeometricRepresentationRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, because the delegates are attached to swigCPtr. It
    // must also run before the object is used, or native virtual calls will not reach subclass
    // overrides.
    SwigDirectorConnect();
// Passes this instance to DelegateHolder right after the delegate fields are filled.
DelegateHolder.OnHoldSwigDirectorDelegates(this);
// The returned transaction is not stored. The call is made only for what it does.
MemoryManager.GetMemoryManager().GetCurrentTransaction();  }

	/// <summary>
	/// Gets the attribute value by name. Uses the same override test as isA, keyed on
	/// getAttr(string), and wraps the native value with false as the second argument.
	/// </summary>
	public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralGeometricRepresentationRelationship_getAttrSwigExplicitDomainmodel_GeneralGeometricRepresentationRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralGeometricRepresentationRelationship_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralGeometricRepresentationRelationship_getInstanceTypeSwigExplicitDomainmodel_GeneralGeometricRepresentationRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralGeometricRepresentationRelationship_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// Chooses the explicit or the ordinary native call by whether a subclass overrides
	/// putAttr(string, OdRxValue), and returns the native result unchanged. A null val is passed to
	/// native code as OdRxValue.getCPtr(null).
	/// </summary>
	public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralGeometricRepresentationRelationship_putAttrSwigExplicitDomainmodel_GeneralGeometricRepresentationRelationship(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralGeometricRepresentationRelationship_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralGeometricRepresentationRelationship_testAttrSwigExplicitDomainmodel_GeneralGeometricRepresentationRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralGeometricRepresentationRelationship_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// Returns nothing, so the if/else picks the entry point directly, keyed on an override of
	/// unsetAttr(string).
	/// </summary>
	public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralGeometricRepresentationRelationship_unsetAttrSwigExplicitDomainmodel_GeneralGeometricRepresentationRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralGeometricRepresentationRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer, not a wrapper, so it can be asked about a native object before any
  /// managed wrapper for it exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralGeometricRepresentationRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Second native overload of createObject. It needs no model, and the result is wrapped the same
  /// way as the model-based overload.
  /// </summary>
  public static Domainmodel_GeneralGeometricRepresentationRelationship createObject() {
    Domainmodel_GeneralGeometricRepresentationRelationship ret = Helpers.GetRXObject<Domainmodel_GeneralGeometricRepresentationRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralGeometricRepresentationRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks each overridable method in turn and builds a delegate only when a subclass overrides
  /// it. Then it passes all 29 slots to native code in one call, with null for every slot not
  /// overridden. Overloads such as isInstanceOf(string) and isInstanceOf(OdDAI_Entity) are told
  /// apart by their type arrays and have separate slots.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The delegate order here must match the native connect signature slot by slot. Swapping two
    // arguments would send native calls to the wrong callback.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralGeometricRepresentationRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Returns true only when the runtime type's method with this exact name and parameter list is
  /// declared in a strict subclass. For a plain instance of this class, isA resolves to this class,
  /// IsSubclassOf on the same type is false, and the result is false. For a subclass that overrides
  /// isA, the declaring type is that subclass and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public and non-public instance methods are both searched, so protected or private
    // redeclarations in a subclass also count. The types array selects one overload among methods
    // with the same name.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_GeneralGeometricRepresentationRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. It wraps the raw protocol-class pointer, calls the managed queryX,
  /// and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the managed isA result, so a null result reaches native code as a zero
  /// pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions cannot cross back into native code as managed objects, so each one is caught and
  /// handed to DOMAINMODEL_Globals. The three OdError-family types go through throw_native_OdError,
  /// and anything else goes through throw_native_exception_string as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native code receives the enum result as a plain int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Wrapped in an immediately invoked Func so each catch block can forward the error and then
  /// rethrow. Every path must either return a handle or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => {
      try
      {
        HandleRef ret = OdDbStub.getCPtr(id());
        return ret.Handle;
      }
      catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        // After the error has been handed to native code, the managed exception is rethrown so the
        // method never returns a made-up value.
        throw e;
      }
      catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    )();
  }

  /// <summary>
  /// Forwards errors the same way as SwigDirectorMethodcopyFrom, but wraps the native pointer as an
  /// OdGsCache before calling setGsNode.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(System.IntPtr pGsNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private System.IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Uses the same catch-and-forward pattern. The viewport-draw pointer is wrapped before the
  /// managed override is called.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The flags are returned as a uint unchanged, and no exceptions are caught here.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The string overloads pass the name straight through. The pointer overloads below wrap it as an
  /// OdDAI_Entity first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(System.IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(System.IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private System.IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same Func-and-rethrow pattern as SwigDirectorMethodid, so native code gets either the
  /// value handle or a forwarded error.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<IntPtr>(() => {
      try
      {
        HandleRef ret = OdRxValue.getCPtr(getAttr(attrName));
        return ret.Handle;
      }
      catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    )();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute pointer with true as the second GetRXObject argument, where most other
  /// callbacks in this class pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(System.IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes no arguments and returns nothing, so the try block only forwards errors from
  /// setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped with false as the second OdRxValue argument before putAttr is
  /// called.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Second putAttr callback, registered only when a subclass overrides
  /// putAttr(OdDAI_ExplicitAttribute, OdRxValue). The attribute is wrapped with true as the second
  /// argument.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(System.IntPtr explicitAttr, System.IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result crosses back to native code as an int.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same catch-and-forward pattern, with the other instance wrapped before copyFromLateImpl is
  /// called.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the bool from copyFromEarlyImpl directly, with no exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(System.IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same Func-and-rethrow pattern as SwigDirectorMethodgetAttr, but it returns the handle of the
  /// attribute key collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<IntPtr>(() => {
      try
      {
        HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      }
      catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    )();
  }

  /// <summary>
  /// Parameter lists used for the reflection lookups. Entry n belongs to method check n and
  /// delegate slot n, and an empty array matches only the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] { };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { };
  private static Type[] swigMethodTypes4 = new Type[] { };
  private static Type[] swigMethodTypes5 = new Type[] { };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] { };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] { };
  private static Type[] swigMethodTypes11 = new Type[] { };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] { };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] { };
  private static Type[] swigMethodTypes21 = new Type[] { };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] { };

  /// <summary>
  /// Native-facing signatures. Slot n matches swigMethodTypes n, with wrappers passed as IntPtr and
  /// enums as int.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_1();
  public delegate void SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_3();
  public delegate bool SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_5();
  public delegate void SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_7();
  public delegate void SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_11();
  public delegate bool SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_20();
  public delegate void SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_21();
  public delegate bool SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_GeneralGeometricRepresentationRelationship_28();
}
}
