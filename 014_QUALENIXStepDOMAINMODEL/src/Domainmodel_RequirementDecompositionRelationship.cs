/*
 * Wraps a native requirement-decomposition relationship object in a managed class and lets managed
 * subclasses override its virtual methods. Managed calls go to native entry points through
 * DOMAINMODEL_GlobalsPINVOKE, and after each call any pending native exception is rethrown as a
 * managed one. When an instance is built with the parameterless constructor, SwigDirectorConnect
 * uses reflection to find which virtual methods the runtime type overrides. It hands one delegate
 * per override to the native object, so native virtual calls come back through the
 * SwigDirectorMethod handlers. Those handlers wrap raw pointers, call the managed override, return
 * the result as a raw handle and turn managed exceptions into native errors.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Each instance keeps its own HandleRef to the native object, separate from the upcast pointer
/// given to the base constructor. The public overrides below always pass this handle to their
/// native entry points.
/// </summary>
public class Domainmodel_RequirementDecompositionRelationship : Domainmodel_RequirementViewRelationship {
  /// <summary>
  /// Pairs the raw pointer with this wrapper so the wrapper stays reachable for the length of each
  /// native call. Dispose sets it to a zero handle, which getCPtr then hands out.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates handed to the native object by SwigDirectorConnect, one per overridable virtual
  /// method, numbered like the matching swigMethodTypes arrays. Holding them in fields keeps them
  /// from being collected while native code still holds their function pointers. A field stays null
  /// when the runtime type does not override that method.
  /// </summary>
  private SwigDelegateDomainmodel_RequirementDecompositionRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_RequirementDecompositionRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_RequirementDecompositionRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_RequirementDecompositionRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_RequirementDecompositionRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_RequirementDecompositionRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_RequirementDecompositionRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_RequirementDecompositionRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_RequirementDecompositionRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_RequirementDecompositionRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_RequirementDecompositionRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_RequirementDecompositionRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_RequirementDecompositionRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_RequirementDecompositionRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_RequirementDecompositionRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_RequirementDecompositionRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_RequirementDecompositionRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_RequirementDecompositionRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_RequirementDecompositionRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_RequirementDecompositionRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_RequirementDecompositionRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_RequirementDecompositionRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_RequirementDecompositionRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_RequirementDecompositionRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_RequirementDecompositionRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_RequirementDecompositionRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_RequirementDecompositionRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_RequirementDecompositionRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_RequirementDecompositionRelationship_28 swigDelegate28;
  object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer and connects no delegates, so native virtual calls on an
  /// object wrapped this way do not reach managed overrides; only the parameterless constructor
  /// connects them. The pointer is upcast natively before it goes to the base, because the base
  /// part of a native object may sit at a different address.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_RequirementDecompositionRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementDecompositionRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the original, not upcast, pointer for this class's own native calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null argument, so callers can pass null straight into native entry
  /// points. Otherwise it returns the stored handle, which is also zero after Dispose.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_RequirementDecompositionRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on this object so two threads cannot both see a non-zero handle and delete the native
  /// object twice. A second Dispose finds the handle already zero and goes straight to
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only a wrapper created with cMemoryOwn true deletes the native object; a non-owning
        // wrapper just drops its handle below.
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so nothing that runs afterwards can treat
          // this wrapper as owning an object that no longer exists.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_RequirementDecompositionRelationship(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the object, so later calls through getCPtr pass
        // a zero handle instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, still inside the lock, even when the handle was already zero on entry.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the class descriptor for this native type, without any instance. Compare isA,
  /// which asks a given object and can return a subclass's descriptor when overridden.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementDecompositionRelationship_desc(), false, true);
    // Native code records a pending exception instead of unwinding across the boundary. This check
    // rethrows it on the managed side before the result is used, and the same check follows every
    // native call in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the explicit entry point when the runtime type overrides isA, the same rule getAttr
  /// follows. A subclass whose isA calls base.isA() then reaches the native implementation instead
  /// of being sent back to its own override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementDecompositionRelationship_isASwigExplicitDomainmodel_RequirementDecompositionRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementDecompositionRelationship_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null protocolClass is passed as a zero handle through getCPtr. The explicit entry point is
  /// chosen under the same override rule as isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementDecompositionRelationship_queryXSwigExplicitDomainmodel_RequirementDecompositionRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementDecompositionRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that hands the given entity definition to the native class. It touches no instance
  /// and returns nothing, so a failure shows only through the pending-exception check.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementDecompositionRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object through the native factory that takes a model, then wraps it. Unlike
  /// desc, isA and the director handlers, it passes true as the first GetRXObject flag.
  /// </summary>
  public static Domainmodel_RequirementDecompositionRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_RequirementDecompositionRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_RequirementDecompositionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementDecompositionRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any OdRxObject to this type on the native side; a null pObj goes through as a zero
  /// handle. Like createObject, it passes true as the first flag.
  /// </summary>
  public static Domainmodel_RequirementDecompositionRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_RequirementDecompositionRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_RequirementDecompositionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementDecompositionRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// attrName goes to native code as a string. The result is always a new OdRxValue wrapper built
  /// directly, not looked up through GetRXObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // Uses the explicit entry point when getAttr is overridden, so that base.getAttr from an
    // override does not loop back through the director. The returned value is wrapped without
    // taking ownership.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementDecompositionRelationship_getAttrSwigExplicitDomainmodel_RequirementDecompositionRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementDecompositionRelationship_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition for this instance's type under the same override rule as isA.
  /// This keeps an override that calls base.getInstanceType() from recursing.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementDecompositionRelationship_getInstanceTypeSwigExplicitDomainmodel_RequirementDecompositionRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementDecompositionRelationship_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so no instance of this class is needed to ask the
  /// native side for the object's class name.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementDecompositionRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object, owned by this wrapper, and connects overrides. The
  /// pending-exception check runs first, so a failed native constructor throws before any delegates
  /// are handed over. SwigDirectorConnect depends on swigCPtr, which the chained constructor has
  /// already set, and the delegates are passed to DelegateHolder only after they exist.
  /// </summary>
  public Domainmodel_RequirementDecompositionRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_RequirementDecompositionRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // The memory manager is asked for its current transaction after the native object and its
    // delegates are in place; the returned value is not kept.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mg =  QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mg.GetCurrentTransaction();
  }

  /// <summary>
  /// Same as the model overload but goes through the native factory that takes no model; it also
  /// passes true as the first flag.
  /// </summary>
  public static Domainmodel_RequirementDecompositionRelationship createObject() {
    Domainmodel_RequirementDecompositionRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_RequirementDecompositionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementDecompositionRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks all 29 virtual methods, indexes 0 to 28, one at a time. Example: for a subclass that
  /// overrides only isA, swigDelegate1 is set and the other 28 stay null, so native calls to isA
  /// come back to SwigDirectorMethodisA while the rest stay native. It is called only from the
  /// parameterless constructor, after swigCPtr is set.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_RequirementDecompositionRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_RequirementDecompositionRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_RequirementDecompositionRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_RequirementDecompositionRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_RequirementDecompositionRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_RequirementDecompositionRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_RequirementDecompositionRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_RequirementDecompositionRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_RequirementDecompositionRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_RequirementDecompositionRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_RequirementDecompositionRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_RequirementDecompositionRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart by swigMethodTypes12 (string) and 13 (entity),
    // and each gets its own delegate. The same holds for isKindOf, testAttr and putAttr below.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_RequirementDecompositionRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_RequirementDecompositionRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_RequirementDecompositionRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_RequirementDecompositionRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_RequirementDecompositionRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_RequirementDecompositionRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_RequirementDecompositionRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_RequirementDecompositionRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_RequirementDecompositionRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_RequirementDecompositionRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_RequirementDecompositionRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_RequirementDecompositionRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_RequirementDecompositionRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_RequirementDecompositionRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_RequirementDecompositionRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_RequirementDecompositionRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_RequirementDecompositionRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 fields in order, nulls included. The argument position, not the delegate's
    // name, tells the native side which virtual method each one serves.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementDecompositionRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method on the runtime type by name and exact parameter types, public or
  /// not, and returns true only when its declaring type is a strict subclass of this class.
  /// Example: for a plain instance, isA is declared here, and a type is not its own subclass, so
  /// the result is false. For a subclass that overrides isA, the declaring type is that subclass
  /// and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    return GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_RequirementDecompositionRelationship));
  }

  /// <summary>
  /// Native callback for queryX. It wraps the raw protocolClass pointer, calls the managed override
  /// and hands back the raw handle of the result, which is zero if the override returned null.
  /// Unlike copyFrom, it does no exception conversion.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Native callback for isA; a null result goes back as a zero handle through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Native callback for copyFrom that converts every managed exception before it leaves. The three
  /// library error types go to throw_native_OdError as objects. Any other exception goes to
  /// throw_native_exception_string as its ToString text, so its type and stack trace travel only as
  /// plain text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __iwcpp_type_0) {
 DOMAINMODEL_Globals.throw_native_OdError(__iwcpp_type_0); 
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __iwcpp_type_1) {
 DOMAINMODEL_Globals.throw_native_OdError(__iwcpp_type_1); 
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __iwcpp_type_2) {
 DOMAINMODEL_Globals.throw_native_OdError(__iwcpp_type_2); 
    } catch (Exception __iwcpp_type_3) {
 DOMAINMODEL_Globals.throw_native_exception_string(__iwcpp_type_3.ToString()); 
    }
  }

  /// <summary>
  /// The cast to OdGiDrawable selects that type's member, and the enum result goes to the native
  /// side as a plain int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Returns the persistence flag through the OdGiDrawable member; nothing is caught here.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Runs inside a Func so that the try block can return a value. After an error is handed to the
  /// native side, the catch rethrows it, because every path of the lambda must end in a return or a
  /// throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return (new System.Func<IntPtr>(()=>{try{return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __iwcpp_type_0) {
 DOMAINMODEL_Globals.throw_native_OdError(__iwcpp_type_0); throw __iwcpp_type_0; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __iwcpp_type_1) {
 DOMAINMODEL_Globals.throw_native_OdError(__iwcpp_type_1); throw __iwcpp_type_1; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __iwcpp_type_2) {
 DOMAINMODEL_Globals.throw_native_OdError(__iwcpp_type_2); throw __iwcpp_type_2; } catch (Exception __iwcpp_type_3) {
 DOMAINMODEL_Globals.throw_native_exception_string(__iwcpp_type_3.ToString()); throw __iwcpp_type_3; } })).Invoke();
  }

  /// <summary>
  /// Wraps the native cache pointer before calling setGsNode through OdGiDrawable, with the same
  /// exception conversion as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __iwcpp_type_0) {
 DOMAINMODEL_Globals.throw_native_OdError(__iwcpp_type_0); 
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __iwcpp_type_1) {
 DOMAINMODEL_Globals.throw_native_OdError(__iwcpp_type_1); 
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __iwcpp_type_2) {
 DOMAINMODEL_Globals.throw_native_OdError(__iwcpp_type_2); 
    } catch (Exception __iwcpp_type_3) {
 DOMAINMODEL_Globals.throw_native_exception_string(__iwcpp_type_3.ToString()); 
    }
  }

  /// <summary>
  /// Returns the cache's raw handle, which is zero when gsNode returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Calls the instance's subViewportDraw with the wrapped viewport draw object; errors are
  /// converted as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __iwcpp_type_0) {
 DOMAINMODEL_Globals.throw_native_OdError(__iwcpp_type_0); 
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __iwcpp_type_1) {
 DOMAINMODEL_Globals.throw_native_OdError(__iwcpp_type_1); 
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __iwcpp_type_2) {
 DOMAINMODEL_Globals.throw_native_OdError(__iwcpp_type_2); 
    } catch (Exception __iwcpp_type_3) {
 DOMAINMODEL_Globals.throw_native_exception_string(__iwcpp_type_3.ToString()); 
    }
  }

  /// <summary>
  /// Wraps vd and returns the flag word unchanged, catching nothing.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the regen support flags straight through.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model's raw handle, which is zero when owningModel returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String overload of isInstanceOf, matched by swigMethodTypes12; the name goes through
  /// unchanged.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity overload, matched by swigMethodTypes13; the raw entityDef pointer is wrapped before the
  /// call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String overload of isKindOf, matched by swigMethodTypes14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity overload of isKindOf, matched by swigMethodTypes15, with entityDef wrapped as in
  /// isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the entity definition's raw handle, which is zero for a null result.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same Func pattern as id. On success it returns the value's raw handle; on an error it
  /// passes the error to the native side and rethrows it.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return (new System.Func<IntPtr>(()=>{try{return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __iwcpp_type_0) {
 DOMAINMODEL_Globals.throw_native_OdError(__iwcpp_type_0); throw __iwcpp_type_0; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __iwcpp_type_1) {
 DOMAINMODEL_Globals.throw_native_OdError(__iwcpp_type_1); throw __iwcpp_type_1; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __iwcpp_type_2) {
 DOMAINMODEL_Globals.throw_native_OdError(__iwcpp_type_2); throw __iwcpp_type_2; } catch (Exception __iwcpp_type_3) {
 DOMAINMODEL_Globals.throw_native_exception_string(__iwcpp_type_3.ToString()); throw __iwcpp_type_3; } })).Invoke();
  }

  /// <summary>
  /// Name overload of testAttr; the bool result goes back unchanged and nothing is caught.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute overload. Unlike most handlers, it passes true as the first GetRXObject flag, as the
  /// explicit-attribute putAttr handler also does.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes no arguments and returns nothing; only the exception conversion wraps the call.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __iwcpp_type_0) {
 DOMAINMODEL_Globals.throw_native_OdError(__iwcpp_type_0); 
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __iwcpp_type_1) {
 DOMAINMODEL_Globals.throw_native_OdError(__iwcpp_type_1); 
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __iwcpp_type_2) {
 DOMAINMODEL_Globals.throw_native_OdError(__iwcpp_type_2); 
    } catch (Exception __iwcpp_type_3) {
 DOMAINMODEL_Globals.throw_native_exception_string(__iwcpp_type_3.ToString()); 
    }
  }

  /// <summary>
  /// Mirrors setInverseCounterParts, with the same exception conversion.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __iwcpp_type_0) {
 DOMAINMODEL_Globals.throw_native_OdError(__iwcpp_type_0); 
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __iwcpp_type_1) {
 DOMAINMODEL_Globals.throw_native_OdError(__iwcpp_type_1); 
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __iwcpp_type_2) {
 DOMAINMODEL_Globals.throw_native_OdError(__iwcpp_type_2); 
    } catch (Exception __iwcpp_type_3) {
 DOMAINMODEL_Globals.throw_native_exception_string(__iwcpp_type_3.ToString()); 
    }
  }

  /// <summary>
  /// Wraps val with the same false flag getAttr uses for values, and returns putAttr's bool without
  /// catching exceptions.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Overload of putAttr that takes an attribute object, matched by swigMethodTypes23; the
  /// attribute is wrapped with true as the first flag.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls unsetAttr by name with the same exception conversion as copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __iwcpp_type_0) {
 DOMAINMODEL_Globals.throw_native_OdError(__iwcpp_type_0); 
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __iwcpp_type_1) {
 DOMAINMODEL_Globals.throw_native_OdError(__iwcpp_type_1); 
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __iwcpp_type_2) {
 DOMAINMODEL_Globals.throw_native_OdError(__iwcpp_type_2); 
    } catch (Exception __iwcpp_type_3) {
 DOMAINMODEL_Globals.throw_native_exception_string(__iwcpp_type_3.ToString()); 
    }
  }

  /// <summary>
  /// The comparison result is an enum in managed code and goes back to the native side as its int
  /// value.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and converts errors as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __iwcpp_type_0) {
 DOMAINMODEL_Globals.throw_native_OdError(__iwcpp_type_0); 
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __iwcpp_type_1) {
 DOMAINMODEL_Globals.throw_native_OdError(__iwcpp_type_1); 
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __iwcpp_type_2) {
 DOMAINMODEL_Globals.throw_native_OdError(__iwcpp_type_2); 
    } catch (Exception __iwcpp_type_3) {
 DOMAINMODEL_Globals.throw_native_exception_string(__iwcpp_type_3.ToString()); 
    }
  }

  /// <summary>
  /// Returns copyFromEarlyImpl's bool directly, with no exception conversion.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same Func pattern as id and getAttr, returning the key collection's raw handle, which
  /// is zero for a null result.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return (new System.Func<IntPtr>(()=>{try{return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __iwcpp_type_0) {
 DOMAINMODEL_Globals.throw_native_OdError(__iwcpp_type_0); throw __iwcpp_type_0; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __iwcpp_type_1) {
 DOMAINMODEL_Globals.throw_native_OdError(__iwcpp_type_1); throw __iwcpp_type_1; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __iwcpp_type_2) {
 DOMAINMODEL_Globals.throw_native_OdError(__iwcpp_type_2); throw __iwcpp_type_2; } catch (Exception __iwcpp_type_3) {
 DOMAINMODEL_Globals.throw_native_exception_string(__iwcpp_type_3.ToString()); throw __iwcpp_type_3; } })).Invoke();
  }

  /// <summary>
  /// Parameter type lists for the reflection lookup, one per delegate index. GetMethod matches them
  /// exactly, which lets the two overloads of one name resolve separately.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  /// <summary>
  /// An empty array selects the parameterless overload.
  /// </summary>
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
  /// <summary>
  /// string here and OdDAI_Entity at index 13 tell the isInstanceOf overloads apart, and 14 and 15
  /// do the same for isKindOf.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes16 = new Type[]{};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
  /// <summary>
  /// string at 18 and OdDAI_Attribute at 19 separate the two testAttr overloads.
  /// </summary>
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  private static Type[] swigMethodTypes20 = new Type[]{};
  private static Type[] swigMethodTypes21 = new Type[]{};
  /// <summary>
  /// Two-parameter lists for the two putAttr overloads, matched in order, with the value always as
  /// OdRxValue.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes23 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes28 = new Type[]{};

  /// <summary>
  /// Callback signatures the native side calls through. Native objects travel as IntPtr and names
  /// as string, and the index in each name matches a swigDelegate field and a swigMethodTypes
  /// array.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_RequirementDecompositionRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_RequirementDecompositionRelationship_1();
  public delegate void SwigDelegateDomainmodel_RequirementDecompositionRelationship_2(IntPtr pSource);
  /// <summary>
  /// Returns the drawable type as a plain int.
  /// </summary>
  public delegate int SwigDelegateDomainmodel_RequirementDecompositionRelationship_3();
  public delegate bool SwigDelegateDomainmodel_RequirementDecompositionRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_RequirementDecompositionRelationship_5();
  public delegate void SwigDelegateDomainmodel_RequirementDecompositionRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_RequirementDecompositionRelationship_7();
  public delegate void SwigDelegateDomainmodel_RequirementDecompositionRelationship_8(IntPtr arg0);
  /// <summary>
  /// Returns the logical flag word as an unsigned int.
  /// </summary>
  public delegate uint SwigDelegateDomainmodel_RequirementDecompositionRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_RequirementDecompositionRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_RequirementDecompositionRelationship_11();
  /// <summary>
  /// Overload pair for isInstanceOf: a name here, a raw entity pointer in the next delegate.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_RequirementDecompositionRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_RequirementDecompositionRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_RequirementDecompositionRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_RequirementDecompositionRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_RequirementDecompositionRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_RequirementDecompositionRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_RequirementDecompositionRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_RequirementDecompositionRelationship_19(IntPtr attribute);
  /// <summary>
  /// Parameterless void callbacks for setInverseCounterParts and, in the next delegate,
  /// resetInverseCounterParts.
  /// </summary>
  public delegate void SwigDelegateDomainmodel_RequirementDecompositionRelationship_20();
  public delegate void SwigDelegateDomainmodel_RequirementDecompositionRelationship_21();
  /// <summary>
  /// putAttr overloads: a name or a raw attribute pointer, each followed by the value pointer.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_RequirementDecompositionRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_RequirementDecompositionRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_RequirementDecompositionRelationship_24(string explicitAttrName);
  /// <summary>
  /// Returns the comparison as an int.
  /// </summary>
  public delegate int SwigDelegateDomainmodel_RequirementDecompositionRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_RequirementDecompositionRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_RequirementDecompositionRelationship_27(IntPtr otherInstance);
  /// <summary>
  /// Last of the 29 callbacks; it returns the key collection's raw handle.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_RequirementDecompositionRelationship_28();
}

}
