/*
 * Wraps a native axis-placement shape element so managed code can create one, cast to it, read and
 * set its represented geometry, and ask for its runtime class. Each call goes through
 * DOMAINMODEL_GlobalsPINVOKE and is followed by a check that rethrows any exception the native
 * side recorded. The class also lets a managed subclass override virtual members. The
 * parameterless constructor uses reflection to find which of 29 members a subclass redeclares,
 * builds a delegate for each, and hands the set to the native object, so native virtual calls
 * reach the managed overrides. Lifetime follows the swigCPtr handle and the inherited ownership
 * flag, which Dispose clears under a lock before releasing the native object.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Inherits from Domainmodel_ShapeElement. The callbacks below cast this to OdGiDrawable and
/// OdDAI_OdDAIObjectSDAI, so those types are also in its base chain; the casts do not change
/// virtual dispatch, so an override in a subclass still runs.
/// </summary>
public class Domainmodel_AxisPlacementShapeElement : Domainmodel_ShapeElement {
  /// <summary>
  /// Pointer to the native object as this class sees it. It is kept apart from the base class's
  /// pointer, which gets the upcast value. Dispose sets it to zero, so any later wrapper call
  /// passes a null handle to native code.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. The base class gets the pointer after the native upcast
  /// conversion, while this class keeps the pointer it was given, so each level calls native code
  /// with a pointer of its own static type. cMemoryOwn decides whether Dispose will delete the
  /// native object.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_AxisPlacementShapeElement(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacementShapeElement_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, so the garbage collector keeps the wrapper alive
    // while a native call that uses the handle is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that it can take null: a null wrapper gives a zero handle, and callers can pass "no
  /// object" to native functions without a separate check.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_AxisPlacementShapeElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance so that two threads cannot both see a non-zero handle and
  /// delete the object twice. The ownership flag is cleared before the native delete, so a repeated
  /// or re-entrant Dispose skips the delete. The handle is set to zero whether or not this wrapper
  /// owned the object, so later calls pass a zero handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only a wrapper built with cMemoryOwn true deletes the native object; any other wrapper
        // just drops its handle and leaves the object to whoever owns it.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AxisPlacementShapeElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called inside the lock and after the handle is zeroed, so the base class releases its own
      // upcast pointer only once this level has already let go.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor of the native type. It is hidden with new because each level of
  /// the hierarchy has its own descriptor. The native call takes no instance pointer, so it works
  /// before any object of this type exists.
  /// </summary>
  new public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacementShapeElement_desc(), false, true);
    // This pending-exception check follows every native call. It turns an error that native code
    // recorded during the call into a managed exception thrown here; without it, a result from a
    // failed call would be returned as if valid.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the ordinary native virtual isA would go through the
  /// callback back into that override. The explicit entry point runs the native implementation
  /// directly, so a subclass that calls base.isA() does not loop. A plain instance of this class
  /// uses the ordinary entry point.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacementShapeElement_isASwigExplicitDomainmodel_AxisPlacementShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacementShapeElement_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override check as isA, keyed on swigMethodTypes0, so it only counts a subclass method
  /// named queryX that takes exactly one OdRxClass. The chosen native entry point gets both this
  /// object's handle and the handle of protocolClass.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacementShapeElement_queryXSwigExplicitDomainmodel_AxisPlacementShapeElement(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacementShapeElement_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: it passes the entity definition's pointer straight to the native initializer and
  /// returns nothing, so the only sign of failure is the pending exception rethrown on the next
  /// line.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacementShapeElement_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance for the given model and wraps it. This overload and cast pass
  /// true as the second flag to GetRXObject, where desc, isA, queryX and getInstanceType pass
  /// false.
  /// </summary>
  public static Domainmodel_AxisPlacementShapeElement createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_AxisPlacementShapeElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AxisPlacementShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacementShapeElement_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to convert an arbitrary object pointer to this type, then wraps whatever
  /// pointer comes back with the same flags createObject uses.
  /// </summary>
  public static Domainmodel_AxisPlacementShapeElement cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_AxisPlacementShapeElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AxisPlacementShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacementShapeElement_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new OdDAIObjectId wrapper on every call, from the native return value, with false as
  /// its flag. Two calls return two distinct managed objects even if they refer to the same
  /// geometry id.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRepresentedGeometry() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacementShapeElement_getRepresentedGeometry(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This class stores nothing here: the value lives only on the native object, and
  /// getRepresentedGeometry reads it back from there. The argument crosses as its handle from
  /// OdDAIObjectId.getCPtr.
  /// </summary>
  public void setRepresentedGeometry(QUALENIX.Sdai.sdai.OdDAIObjectId RepresentedGeometry) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacementShapeElement_setRepresentedGeometry(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(RepresentedGeometry));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The order matters. The chained constructor must create the native object and set swigCPtr
  /// before SwigDirectorConnect passes that pointer to the native connect call. The pending check
  /// comes first, so a failed creation throws before any delegate is wired to it. This wrapper owns
  /// the new object, so Dispose deletes it.
  /// </summary>
  public Domainmodel_AxisPlacementShapeElement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AxisPlacementShapeElement(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Hands this instance to DelegateHolder only after SwigDirectorConnect has filled the delegate
    // fields.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction curTran = memoryManager.GetCurrentTransaction();
    
  }
  /// <summary>
  /// Same override pattern as isA, keyed on swigMethodTypes16, so only a parameterless
  /// getInstanceType declared in a subclass switches to the explicit native entry point.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacementShapeElement_getInstanceTypeSwigExplicitDomainmodel_AxisPlacementShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacementShapeElement_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can name the native class of an object for
  /// which no managed wrapper exists yet.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacementShapeElement_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload that calls the second native factory. It takes no model argument,
  /// unlike the overload above, and wraps the result with the same true, true flags.
  /// </summary>
  public static Domainmodel_AxisPlacementShapeElement createObject() {
    Domainmodel_AxisPlacementShapeElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AxisPlacementShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacementShapeElement_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Callback signatures the native side calls, one for each overridable member, numbered to match
  /// the swigDelegate fields and the swigMethodTypes arrays. Objects cross as IntPtr and names as
  /// string. For example, _12 and _14 take a name string while _13 and _15 take an entity pointer,
  /// matching the two isInstanceOf and the two isKindOf overloads.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_AxisPlacementShapeElement_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_AxisPlacementShapeElement_1();
  public delegate void SwigDelegateDomainmodel_AxisPlacementShapeElement_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_AxisPlacementShapeElement_3();
  public delegate bool SwigDelegateDomainmodel_AxisPlacementShapeElement_4();
  public delegate IntPtr SwigDelegateDomainmodel_AxisPlacementShapeElement_5();
  public delegate void SwigDelegateDomainmodel_AxisPlacementShapeElement_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_AxisPlacementShapeElement_7();
  public delegate void SwigDelegateDomainmodel_AxisPlacementShapeElement_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_AxisPlacementShapeElement_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_AxisPlacementShapeElement_10();
  public delegate IntPtr SwigDelegateDomainmodel_AxisPlacementShapeElement_11();
  public delegate bool SwigDelegateDomainmodel_AxisPlacementShapeElement_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_AxisPlacementShapeElement_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_AxisPlacementShapeElement_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_AxisPlacementShapeElement_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_AxisPlacementShapeElement_16();
  public delegate IntPtr SwigDelegateDomainmodel_AxisPlacementShapeElement_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_AxisPlacementShapeElement_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_AxisPlacementShapeElement_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_AxisPlacementShapeElement_20();
  public delegate void SwigDelegateDomainmodel_AxisPlacementShapeElement_21();
  public delegate bool SwigDelegateDomainmodel_AxisPlacementShapeElement_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_AxisPlacementShapeElement_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_AxisPlacementShapeElement_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_AxisPlacementShapeElement_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_AxisPlacementShapeElement_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_AxisPlacementShapeElement_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_AxisPlacementShapeElement_28();

  /// <summary>
  /// Kept in fields so each delegate stays reachable for as long as this wrapper. The native side
  /// holds only function pointers to them, and a collected delegate would leave those pointers
  /// invalid. The field for any member a subclass does not override stays null.
  /// </summary>
  private SwigDelegateDomainmodel_AxisPlacementShapeElement_0 swigDelegate0;
  private SwigDelegateDomainmodel_AxisPlacementShapeElement_1 swigDelegate1;
  private SwigDelegateDomainmodel_AxisPlacementShapeElement_2 swigDelegate2;
  private SwigDelegateDomainmodel_AxisPlacementShapeElement_3 swigDelegate3;
  private SwigDelegateDomainmodel_AxisPlacementShapeElement_4 swigDelegate4;
  private SwigDelegateDomainmodel_AxisPlacementShapeElement_5 swigDelegate5;
  private SwigDelegateDomainmodel_AxisPlacementShapeElement_6 swigDelegate6;
  private SwigDelegateDomainmodel_AxisPlacementShapeElement_7 swigDelegate7;
  private SwigDelegateDomainmodel_AxisPlacementShapeElement_8 swigDelegate8;
  private SwigDelegateDomainmodel_AxisPlacementShapeElement_9 swigDelegate9;
  private SwigDelegateDomainmodel_AxisPlacementShapeElement_10 swigDelegate10;
  private SwigDelegateDomainmodel_AxisPlacementShapeElement_11 swigDelegate11;
  private SwigDelegateDomainmodel_AxisPlacementShapeElement_12 swigDelegate12;
  private SwigDelegateDomainmodel_AxisPlacementShapeElement_13 swigDelegate13;
  private SwigDelegateDomainmodel_AxisPlacementShapeElement_14 swigDelegate14;
  private SwigDelegateDomainmodel_AxisPlacementShapeElement_15 swigDelegate15;
  private SwigDelegateDomainmodel_AxisPlacementShapeElement_16 swigDelegate16;
  private SwigDelegateDomainmodel_AxisPlacementShapeElement_17 swigDelegate17;
  private SwigDelegateDomainmodel_AxisPlacementShapeElement_18 swigDelegate18;
  private SwigDelegateDomainmodel_AxisPlacementShapeElement_19 swigDelegate19;
  private SwigDelegateDomainmodel_AxisPlacementShapeElement_20 swigDelegate20;
  private SwigDelegateDomainmodel_AxisPlacementShapeElement_21 swigDelegate21;
  private SwigDelegateDomainmodel_AxisPlacementShapeElement_22 swigDelegate22;
  private SwigDelegateDomainmodel_AxisPlacementShapeElement_23 swigDelegate23;
  private SwigDelegateDomainmodel_AxisPlacementShapeElement_24 swigDelegate24;
  private SwigDelegateDomainmodel_AxisPlacementShapeElement_25 swigDelegate25;
  private SwigDelegateDomainmodel_AxisPlacementShapeElement_26 swigDelegate26;
  private SwigDelegateDomainmodel_AxisPlacementShapeElement_27 swigDelegate27;
  private SwigDelegateDomainmodel_AxisPlacementShapeElement_28 swigDelegate28;

  /// <summary>
  /// Checks each overridable member in turn and creates a delegate only for those a subclass
  /// redeclares. It then passes all 29 fields, null or not, to one native connect call in index
  /// order. Arguments are positional, so adding a member means changing the delegate type, field,
  /// type array, this check and the argument list together. For example, a subclass that overrides
  /// only isA leaves swigDelegate1 set and the other 28 null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_AxisPlacementShapeElement_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_AxisPlacementShapeElement_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_AxisPlacementShapeElement_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_AxisPlacementShapeElement_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_AxisPlacementShapeElement_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_AxisPlacementShapeElement_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_AxisPlacementShapeElement_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_AxisPlacementShapeElement_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_AxisPlacementShapeElement_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_AxisPlacementShapeElement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_AxisPlacementShapeElement_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_AxisPlacementShapeElement_11(SwigDirectorMethodowningModel);
    // Both isInstanceOf checks use the same name; arrays 12 and 13 tell the overloads apart by
    // parameter type, so overriding only the string form wires swigDelegate12 alone. The isKindOf,
    // testAttr and putAttr pairs below work the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_AxisPlacementShapeElement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_AxisPlacementShapeElement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_AxisPlacementShapeElement_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_AxisPlacementShapeElement_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_AxisPlacementShapeElement_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_AxisPlacementShapeElement_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_AxisPlacementShapeElement_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_AxisPlacementShapeElement_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_AxisPlacementShapeElement_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_AxisPlacementShapeElement_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_AxisPlacementShapeElement_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_AxisPlacementShapeElement_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_AxisPlacementShapeElement_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_AxisPlacementShapeElement_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_AxisPlacementShapeElement_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_AxisPlacementShapeElement_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_AxisPlacementShapeElement_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Native code receives the callbacks in slot order 0 to 28; a null entry means no managed
    // override was found for that slot.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacementShapeElement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up, on the runtime type, the public or non-public instance method with exactly these
  /// parameter types, and reports whether its declaring type is a strict subclass of this class.
  /// For a plain instance the declaring type is this class or one of its bases, and IsSubclassOf is
  /// false when a type is compared with itself, so nothing is connected. For a subclass that
  /// overrides isA, the declaring type is that subclass and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AxisPlacementShapeElement));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming native class pointer, calls the virtual queryX so the override runs, and
  /// returns the raw pointer of the result. Like most callbacks here, it builds the argument
  /// wrapper with false, false.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    IntPtr swig_ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    return swig_ret;
  }

  private IntPtr SwigDirectorMethodisA() {
    IntPtr swig_ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    return swig_ret;
  }

  /// <summary>
  /// Void callbacks catch every exception and report it through DOMAINMODEL_Globals, so the native
  /// caller gets an error instead of a managed exception unwinding through native frames. The
  /// input-error types and OdError are passed as errors, while any other exception is passed as its
  /// text from ToString.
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
  /// The enum returned by drawableType is cast to int because the callback signature returns int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int swig_ret = (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    return swig_ret;
  }

  /// <summary>
  /// Forwards to isPersistent through the OdGiDrawable view of this object and returns the bool
  /// unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    bool swig_ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    return swig_ret;
  }

  /// <summary>
  /// Value-returning callbacks inside a try report the error natively and then rethrow, because the
  /// method must still either return a pointer or throw. Both the call to id and the conversion of
  /// its result to a raw handle are inside the try.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    IntPtr swig_ret;
    try {
      HandleRef tmpHandleRef = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
      swig_ret = tmpHandleRef.Handle;
      return swig_ret;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
      throw e;
    }
  }

  /// <summary>
  /// Wraps pGsNode as an OdGsCache before forwarding, and reports errors the same way as the
  /// copyFrom callback.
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
  /// Returns the raw handle of the cache object that gsNode gives back through OdGsCache.getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    IntPtr swig_ret = QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    return swig_ret;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and calls subViewportDraw on this object directly; errors are
  /// reported the same way as in other void callbacks.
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
  /// Wraps vd the same way as subViewportDraw and passes the flag value back unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    uint swig_ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return swig_ret;
  }

  /// <summary>
  /// Returns the flag value from subRegenSupportFlags unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint swig_ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    return swig_ret;
  }

  /// <summary>
  /// Converts the owning model to its raw handle so native code receives a plain pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    IntPtr swig_ret = QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    return swig_ret;
  }

  /// <summary>
  /// Name-based form: the entity name crosses as a managed string and is passed straight on.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool swig_ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    return swig_ret;
  }

  /// <summary>
  /// Definition-based form: the native entity pointer is wrapped as OdDAI_Entity before the check.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    bool swig_ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return swig_ret;
  }

  /// <summary>
  /// Name-based isKindOf, built the same way as the isInstanceOf string callback.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool swig_ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    return swig_ret;
  }

  /// <summary>
  /// Definition-based isKindOf, wrapping entityDef the same way as the isInstanceOf pointer
  /// callback.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    bool swig_ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return swig_ret;
  }

  /// <summary>
  /// Converts the OdDAI_Entity returned by getInstanceType back to a raw handle for the native
  /// caller.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    IntPtr swig_ret = QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    return swig_ret;
  }

  /// <summary>
  /// Uses the same rethrow pattern as the id callback: the OdRxValue result is turned into a raw
  /// handle inside the try.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    IntPtr swig_ret;
    try {
      HandleRef tmpHandleRef = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      swig_ret = tmpHandleRef.Handle;
      return swig_ret;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
      throw e;
    }
  }

  /// <summary>
  /// Forwards the attribute name to testAttr and returns its bool result unchanged.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool swig_ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    return swig_ret;
  }

  /// <summary>
  /// Unlike the string overload and most callbacks here, it wraps the attribute pointer with true
  /// as the second flag.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    bool swig_ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    return swig_ret;
  }

  /// <summary>
  /// Runs the managed setInverseCounterParts and reports any failure natively instead of letting it
  /// propagate.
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
  /// Counterpart of the callback above for resetInverseCounterParts, with the same error handling.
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
  /// Wraps the native value pointer in a new OdRxValue with false as its flag, then calls the
  /// possibly overridden putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    bool swig_ret = putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return swig_ret;
  }

  /// <summary>
  /// Wraps the explicit attribute with true as the second flag, like testAttr__SWIG_1, and wraps
  /// the value the same way as the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    bool swig_ret = putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return swig_ret;
  }

  /// <summary>
  /// Void callback with the usual error reporting; only the attribute name crosses.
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
  /// The comparison result is cast to int for the native signature; the other instance arrives as a
  /// pointer and is wrapped as OdDAI_ApplicationInstance.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    int swig_ret = (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return swig_ret;
  }

  /// <summary>
  /// Wraps the source instance and copies from it, reporting errors the same way as other void
  /// callbacks.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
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
  /// Wraps the source instance and returns the bool from copyFromEarlyImpl unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    bool swig_ret = this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return swig_ret;
  }

  /// <summary>
  /// Uses the same rethrow pattern as id and getAttr: the key collection is converted to its raw
  /// handle inside the try.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    IntPtr swig_ret;
    try {
      HandleRef tmpHandleRef = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      swig_ret = tmpHandleRef.Handle;
      return swig_ret;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
      throw e;
    }
  }

  private object locker = new object();

  /// <summary>
  /// Parameter-type lists that SwigDerivedClassHasMethod uses, one for each callback index. An
  /// empty array matches only a parameterless overload. Identical arrays under different names,
  /// such as 17 for getAttr and 18 for testAttr, are told apart by the method name.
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
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  private static Type[] swigMethodTypes20 = new Type[]{};
  private static Type[] swigMethodTypes21 = new Type[]{};
  /// <summary>
  /// Arrays 22 and 23 separate the two putAttr overloads by their first parameter, string or
  /// OdDAI_ExplicitAttribute; both take an OdRxValue second.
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
