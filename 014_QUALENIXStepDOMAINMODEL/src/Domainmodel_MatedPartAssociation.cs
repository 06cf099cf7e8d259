/*
 * Wraps a native mated-part-association instance for .NET code. It holds a handle to the native
 * object and forwards type queries, factory calls and the Relating getter and setter to
 * DOMAINMODEL_GlobalsPINVOKE. After each native call it checks a pending-exception flag and
 * rethrows any error in managed code. When a managed subclass overrides certain virtual methods,
 * the parameterless constructor registers callback delegates with the native object so native code
 * reaches those overrides. Callbacks turn raw pointers into wrapper objects and send managed
 * exceptions back through DOMAINMODEL_Globals. Dispose deletes the native object only if this
 * wrapper still owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;
using Helpers = QUALENIX.Kernel.TD_RootIntegrated.Helpers;

/// <summary>
/// Managed wrapper over one native instance. Each public method forwards to the native side, and
/// the private SwigDirectorMethod members let the native side call back into managed overrides.
/// </summary>
public class Domainmodel_MatedPartAssociation : Domainmodel_NextAssemblyOccurrenceUsage {
  /// <summary>
  /// Pointer to the native object, typed as this class. The base class receives an upcast pointer
  /// in the constructor, so each level of the hierarchy keeps the pointer that fits its own type.
  /// Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /** @cond */
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_MatedPartAssociation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartAssociation_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stores the pointer without upcasting, because native calls made from this class expect the
    // derived type. The base class has already received the upcast form through the constructor
    // chain.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /** @endcond */

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_MatedPartAssociation obj) {
    // A null wrapper becomes a zero handle, so callers can pass null to native functions without a
    // null check of their own.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once and then lets the base class release its own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance stops two Dispose calls on different threads from both seeing a
    // nonzero handle and deleting twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a Dispose that runs again after
          // this point cannot reach the delete a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_MatedPartAssociation(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so a wrapper that did not own
        // its object also stops pointing at it after Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the lock and after this level's cleanup, so the derived pointer is released
      // before the base level handles its own.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hides the base desc and returns the class descriptor of this native type, not of the parent.
  /// </summary>
  public static new OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartAssociation_desc(), false, true);
    // Native functions record errors in a pending slot instead of throwing across the boundary.
    // Each wrapper checks that slot right after the call and rethrows the stored exception, so an
    // error surfaces before a possibly invalid result is returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // If a managed subclass overrides isA, the call goes to the explicit native entry point, which
    // runs the native implementation directly. A base call from inside the override therefore does
    // not dispatch back into the same override through the callback.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartAssociation_isASwigExplicitDomainmodel_MatedPartAssociation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartAssociation_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Uses the same override test as isA. A null protocolClass becomes a zero handle through
    // OdRxClass.getCPtr.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartAssociation_queryXSwigExplicitDomainmodel_MatedPartAssociation(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartAssociation_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that acts on the given entity definition only. No instance of this class is
  /// involved.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartAssociation_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance inside the given model through the native factory and wraps the
  /// returned pointer.
  /// </summary>
  public static Domainmodel_MatedPartAssociation createObject(OdDAI_Model model) {
    Domainmodel_MatedPartAssociation ret = Helpers.GetRXObject<Domainmodel_MatedPartAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartAssociation_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to convert pObj to this type and wraps whatever pointer comes back.
  /// </summary>
  public static Domainmodel_MatedPartAssociation cast(OdRxObject pObj) {
    Domainmodel_MatedPartAssociation ret = Helpers.GetRXObject<Domainmodel_MatedPartAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartAssociation_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the identifier returned by the native getter in a new OdDAIObjectId each time it is
  /// called.
  /// </summary>
  public OdDAIObjectId getRelating() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartAssociation_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the identifier's handle to the native setter. A null argument becomes a zero handle.
  /// </summary>
  public void setRelating(OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartAssociation_setRelating(swigCPtr, OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object and marks this wrapper as its owner, so Dispose will delete it.
  /// The director connection has to come after the chained constructor because it uses the swigCPtr
  /// set there.
  /// </summary>
  public Domainmodel_MatedPartAssociation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_MatedPartAssociation(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
     // Registers callbacks for any methods a subclass overrides, then hands this instance to
     // DelegateHolder.
     SwigDirectorConnect(); DelegateHolder.OnHoldSwigDirectorDelegates(this);
  MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Same override test as isA. When a subclass overrides getInstanceType, the explicit native
  /// variant is called.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartAssociation_getInstanceTypeSwigExplicitDomainmodel_MatedPartAssociation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartAssociation_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no return value, so it chooses between the explicit and ordinary native call with an
  /// if/else instead of a conditional expression.
  /// </summary>
  public override void setInverseCounterParts() {
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartAssociation_setInverseCounterPartsSwigExplicitDomainmodel_MatedPartAssociation(swigCPtr); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartAssociation_setInverseCounterParts(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /** @cond */
  protected static global::System.String getRealClassName(global::System.IntPtr ptr) {
    // Takes a raw pointer instead of a wrapper and returns the class name the native side reports
    // for it.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartAssociation_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /** @endcond */

  public static new Domainmodel_MatedPartAssociation createObject() {
    // Parameterless factory that hides the base version, so the call returns this derived wrapper
    // type.
    Domainmodel_MatedPartAssociation ret = Helpers.GetRXObject<Domainmodel_MatedPartAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartAssociation_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegate types for the native callbacks. Number N pairs with field swigDelegateN and parameter
  /// list swigMethodTypesN. Pointers cross the boundary as IntPtr, and strings are passed as
  /// string.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_MatedPartAssociation_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_MatedPartAssociation_1();
  public delegate void SwigDelegateDomainmodel_MatedPartAssociation_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_MatedPartAssociation_3();
  public delegate bool SwigDelegateDomainmodel_MatedPartAssociation_4();
  public delegate IntPtr SwigDelegateDomainmodel_MatedPartAssociation_5();
  public delegate void SwigDelegateDomainmodel_MatedPartAssociation_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_MatedPartAssociation_7();
  public delegate void SwigDelegateDomainmodel_MatedPartAssociation_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_MatedPartAssociation_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_MatedPartAssociation_10();
  public delegate IntPtr SwigDelegateDomainmodel_MatedPartAssociation_11();
  public delegate bool SwigDelegateDomainmodel_MatedPartAssociation_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_MatedPartAssociation_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_MatedPartAssociation_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_MatedPartAssociation_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_MatedPartAssociation_16();
  public delegate IntPtr SwigDelegateDomainmodel_MatedPartAssociation_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_MatedPartAssociation_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_MatedPartAssociation_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_MatedPartAssociation_20();
  public delegate void SwigDelegateDomainmodel_MatedPartAssociation_21();
  public delegate bool SwigDelegateDomainmodel_MatedPartAssociation_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_MatedPartAssociation_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_MatedPartAssociation_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_MatedPartAssociation_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_MatedPartAssociation_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_MatedPartAssociation_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_MatedPartAssociation_28();

  private object locker = new object();
  /// <summary>
  /// Delegates stay null unless a subclass overrides the matching method. The fields keep each
  /// delegate referenced by this instance for as long as it lives.
  /// </summary>
  private SwigDelegateDomainmodel_MatedPartAssociation_0 swigDelegate0;
  private SwigDelegateDomainmodel_MatedPartAssociation_1 swigDelegate1;
  private SwigDelegateDomainmodel_MatedPartAssociation_2 swigDelegate2;
  private SwigDelegateDomainmodel_MatedPartAssociation_3 swigDelegate3;
  private SwigDelegateDomainmodel_MatedPartAssociation_4 swigDelegate4;
  private SwigDelegateDomainmodel_MatedPartAssociation_5 swigDelegate5;
  private SwigDelegateDomainmodel_MatedPartAssociation_6 swigDelegate6;
  private SwigDelegateDomainmodel_MatedPartAssociation_7 swigDelegate7;
  private SwigDelegateDomainmodel_MatedPartAssociation_8 swigDelegate8;
  private SwigDelegateDomainmodel_MatedPartAssociation_9 swigDelegate9;
  private SwigDelegateDomainmodel_MatedPartAssociation_10 swigDelegate10;
  private SwigDelegateDomainmodel_MatedPartAssociation_11 swigDelegate11;
  private SwigDelegateDomainmodel_MatedPartAssociation_12 swigDelegate12;
  private SwigDelegateDomainmodel_MatedPartAssociation_13 swigDelegate13;
  private SwigDelegateDomainmodel_MatedPartAssociation_14 swigDelegate14;
  private SwigDelegateDomainmodel_MatedPartAssociation_15 swigDelegate15;
  private SwigDelegateDomainmodel_MatedPartAssociation_16 swigDelegate16;
  private SwigDelegateDomainmodel_MatedPartAssociation_17 swigDelegate17;
  private SwigDelegateDomainmodel_MatedPartAssociation_18 swigDelegate18;
  private SwigDelegateDomainmodel_MatedPartAssociation_19 swigDelegate19;
  private SwigDelegateDomainmodel_MatedPartAssociation_20 swigDelegate20;
  private SwigDelegateDomainmodel_MatedPartAssociation_21 swigDelegate21;
  private SwigDelegateDomainmodel_MatedPartAssociation_22 swigDelegate22;
  private SwigDelegateDomainmodel_MatedPartAssociation_23 swigDelegate23;
  private SwigDelegateDomainmodel_MatedPartAssociation_24 swigDelegate24;
  private SwigDelegateDomainmodel_MatedPartAssociation_25 swigDelegate25;
  private SwigDelegateDomainmodel_MatedPartAssociation_26 swigDelegate26;
  private SwigDelegateDomainmodel_MatedPartAssociation_27 swigDelegate27;
  private SwigDelegateDomainmodel_MatedPartAssociation_28 swigDelegate28;

  /// <summary>
  /// For each of the 29 overridable methods, creates a delegate only when the runtime type
  /// overrides that method. Pairs 12/13, 14/15, 18/19 and 22/23 share a method name and differ only
  /// in the parameter types listed in swigMethodTypes.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_MatedPartAssociation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_MatedPartAssociation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_MatedPartAssociation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_MatedPartAssociation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_MatedPartAssociation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_MatedPartAssociation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_MatedPartAssociation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_MatedPartAssociation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_MatedPartAssociation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_MatedPartAssociation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_MatedPartAssociation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_MatedPartAssociation_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_MatedPartAssociation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_MatedPartAssociation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_MatedPartAssociation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_MatedPartAssociation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_MatedPartAssociation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_MatedPartAssociation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_MatedPartAssociation_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_MatedPartAssociation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_MatedPartAssociation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_MatedPartAssociation_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_MatedPartAssociation_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_MatedPartAssociation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_MatedPartAssociation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_MatedPartAssociation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_MatedPartAssociation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_MatedPartAssociation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_MatedPartAssociation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 delegates are passed by position, so the order must match the native connect
    // function. A delegate left null is passed as null.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartAssociation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Looks up the method on the runtime type using the exact parameter types, including
    // non-public instance members. It returns true only if the declaring type is a strict subclass
    // of this class. For a plain instance, isA is declared here and IsSubclassOf returns false.
    // For a subclass Foo that overrides isA, the declaring type is Foo and the result is true.
    return (GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_MatedPartAssociation)));
  }

  private IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
    // Wraps the incoming pointer, calls the virtual queryX so the override runs, and returns the
    // raw handle. A null result becomes IntPtr.Zero.
    global::System.Runtime.InteropServices.HandleRef cPtr = OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false)));
    return cPtr.Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    global::System.Runtime.InteropServices.HandleRef cPtr = OdRxClass.getCPtr(isA());
    return cPtr.Handle;
  }

  /// <summary>
  /// Void callbacks report every exception to the native side instead of letting it escape into
  /// native frames. The catches go from specific to general, with System.Exception last; the
  /// general case passes only the text from e.ToString().
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
    copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The cast selects the OdGiDrawable member. The enum result is converted to int to fit the
    // delegate signature.
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value also throw again after reporting. C# needs every path to return
  /// or throw, and throw_native_OdError is not known to end the method.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      global::System.Runtime.InteropServices.HandleRef cPtr = OdDbStub.getCPtr(((OdGiDrawable)this).id());
      return cPtr.Handle;
     } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Wraps the cache pointer before calling setGsNode, and reports exceptions the same way as the
  /// copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {
    ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
      } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the cache object from gsNode. A null result becomes IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    global::System.Runtime.InteropServices.HandleRef cPtr = OdGsCache.getCPtr(((OdGiDrawable)this).gsNode());
    return cPtr.Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and calls this instance's subViewportDraw. Exceptions are
  /// reported to the native side.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
      try {
    this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
      } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The flags come back through the OdGiDrawable member and are cast to uint to match the
  /// delegate.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return (uint)((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Same pattern as the previous callback: the result is cast to uint for the native caller.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (uint)((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The cast to OdDAI_OdDAIObjectSDAI selects that type's owningModel. The model wrapper is turned
  /// back into a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    global::System.Runtime.InteropServices.HandleRef cPtr = OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel());
    return cPtr.Handle;
  }

  /// <summary>
  /// Name-based overload, registered as delegate 12. The entity-definition overload below is
  /// delegate 13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the entity-definition pointer before calling the OdDAI_OdDAIObjectSDAI overload.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(System.IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based isKindOf, delegate 14. The entity-definition form below is delegate 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition form of isKindOf. The pointer is wrapped before the call.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(System.IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition reported by getInstanceType. A null result becomes
  /// IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    global::System.Runtime.InteropServices.HandleRef cPtr = OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType());
    return cPtr.Handle;
  }

  /// <summary>
  /// The returned value wrapper is converted to its raw handle. Exceptions are reported and thrown
  /// again, as in the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      global::System.Runtime.InteropServices.HandleRef cPtr = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return cPtr.Handle;
       } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Name-based testAttr, delegate 18. The attribute-object overload follows as delegate 19.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(System.IntPtr attribute) {
    // Unlike the other wrappers in this file, this one passes true as the second argument to
    // GetRXObject.
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the virtual method so a subclass override runs. If that override calls base, the check
  /// in the public method sends it to the explicit native variant.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
      try {
    setInverseCounterParts();
      } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Runs resetInverseCounterParts and sends any exception to the native side.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
      try {
    resetInverseCounterParts();
      } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The native value pointer is wrapped in a new OdRxValue before the name-based putAttr
    // overload is called.
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(System.IntPtr explicitAttr, System.IntPtr val) {
    // Overload chosen through swigMethodTypes23. Both the attribute pointer and the value pointer
    // are wrapped before the call.
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Runs unsetAttr for the named attribute and reports exceptions the same way as the other void
  /// callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
    unsetAttr(explicitAttrName);
      } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(System.IntPtr otherInstance) {
    // The comparison result is cast to int for the native caller.
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and runs copyFromLateImpl, reporting any exception.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(System.IntPtr otherInstance) {
      try {
    copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
      } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(System.IntPtr otherInstance) {
    // Returns the bool from copyFromEarlyImpl directly, with no exception handling here.
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection and throws again after reporting an error.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      global::System.Runtime.InteropServices.HandleRef cPtr = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return cPtr.Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

    /// <summary>
    /// Parameter-type lists that SwigDerivedClassHasMethod uses to find one exact overload. Entry N
    /// matches delegate N.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
  
    /// <summary>
    /// An empty array matches only the parameterless overload of isA.
    /// </summary>
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };
  
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdGsCache) };
  
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdGiViewportDraw) };
  
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdGiViewportDraw) };
  
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  
    private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  
    /// <summary>
    /// Entries 12 and 13 both describe isInstanceOf. Only string versus OdDAI_Entity tells them
    /// apart.
    /// </summary>
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  
    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDAI_Entity) };
  
    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  
    private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDAI_Entity) };
  
    private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  
    private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  
    private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  
    /// <summary>
    /// Picks the OdDAI_Attribute overload of testAttr rather than the string one in entry 18.
    /// </summary>
    private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(OdDAI_Attribute) };
  
    private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  
    private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  
    /// <summary>
    /// Entries 22 and 23 both describe putAttr and differ only in their first parameter type.
    /// </summary>
    private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(OdRxValue) };
  
    private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  
    private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  
    private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  
    private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  
    private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  
    /// <summary>
    /// Parameterless lookup for getDynamicAttributesKeyData, the last delegate in the connect
    /// order.
    /// </summary>
    private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
  
}
}
