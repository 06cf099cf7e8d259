/*
 * Wraps a native confirmed-assignment object from the state-definition domain model so managed
 * code can use it. Most public methods pass the held native pointer to a
 * DOMAINMODEL_GlobalsPINVOKE entry point and then rethrow any exception the native side left
 * pending. Managed subclasses can override virtual behaviour. At construction, reflection finds
 * which of 29 virtual methods a subclass overrides, wraps each in a delegate and registers them
 * with the native object. Native virtual calls then reach the managed code through private
 * callbacks that turn raw pointers into wrapper objects and report managed exceptions back to
 * native. Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// A managed wrapper that keeps its own native pointer in addition to the base wrapper's pointer.
/// Each inherited and new operation goes through the native library rather than through managed
/// state. The one attribute specific to this type is the assigned-to object id, read and written
/// through getAssignedTo and setAssignedTo.
/// </summary>
public class Domainmodel_StateDefinitionConfirmedAssignment : Domainmodel_StateDefinitionStateAssignment {
  /// <summary>
  /// Native pointer to this object seen as its own type. The base class gets the upcast pointer,
  /// which may differ, so each class level keeps its own. Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates, one per overridable virtual. SwigDirectorConnect assigns a field only when
  /// a subclass overrides the matching method, and the others stay null. Holding them in instance
  /// fields keeps them reachable while the native object can still call through them.
  /// </summary>
  Domainmodel_StateDefinitionConfirmedAssignment.SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_0 swigDelegate0;
  Domainmodel_StateDefinitionConfirmedAssignment.SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_1 swigDelegate1;
  Domainmodel_StateDefinitionConfirmedAssignment.SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_2 swigDelegate2;
  Domainmodel_StateDefinitionConfirmedAssignment.SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_3 swigDelegate3;
  Domainmodel_StateDefinitionConfirmedAssignment.SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_4 swigDelegate4;
  Domainmodel_StateDefinitionConfirmedAssignment.SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_5 swigDelegate5;
  Domainmodel_StateDefinitionConfirmedAssignment.SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_6 swigDelegate6;
  Domainmodel_StateDefinitionConfirmedAssignment.SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_7 swigDelegate7;
  Domainmodel_StateDefinitionConfirmedAssignment.SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_8 swigDelegate8;
  Domainmodel_StateDefinitionConfirmedAssignment.SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_9 swigDelegate9;
  Domainmodel_StateDefinitionConfirmedAssignment.SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_10 swigDelegate10;
  Domainmodel_StateDefinitionConfirmedAssignment.SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_11 swigDelegate11;
  Domainmodel_StateDefinitionConfirmedAssignment.SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_12 swigDelegate12;
  Domainmodel_StateDefinitionConfirmedAssignment.SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_13 swigDelegate13;
  Domainmodel_StateDefinitionConfirmedAssignment.SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_14 swigDelegate14;
  Domainmodel_StateDefinitionConfirmedAssignment.SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_15 swigDelegate15;
  Domainmodel_StateDefinitionConfirmedAssignment.SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_16 swigDelegate16;
  Domainmodel_StateDefinitionConfirmedAssignment.SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_17 swigDelegate17;
  Domainmodel_StateDefinitionConfirmedAssignment.SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_18 swigDelegate18;
  Domainmodel_StateDefinitionConfirmedAssignment.SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_19 swigDelegate19;
  Domainmodel_StateDefinitionConfirmedAssignment.SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_20 swigDelegate20;
  Domainmodel_StateDefinitionConfirmedAssignment.SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_21 swigDelegate21;
  Domainmodel_StateDefinitionConfirmedAssignment.SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_22 swigDelegate22;
  Domainmodel_StateDefinitionConfirmedAssignment.SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_23 swigDelegate23;
  Domainmodel_StateDefinitionConfirmedAssignment.SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_24 swigDelegate24;
  Domainmodel_StateDefinitionConfirmedAssignment.SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_25 swigDelegate25;
  Domainmodel_StateDefinitionConfirmedAssignment.SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_26 swigDelegate26;
  Domainmodel_StateDefinitionConfirmedAssignment.SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_27 swigDelegate27;
  Domainmodel_StateDefinitionConfirmedAssignment.SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_28 swigDelegate28;
  private object locker = new object();
  /// <summary>
  /// Native-facing signatures of the callbacks, numbered to match the delegate fields and the
  /// swigMethodTypes arrays. Objects cross the boundary as IntPtr and names as string. Overloads
  /// such as isInstanceOf, isKindOf, testAttr and putAttr each get their own number.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_1();
  public delegate void SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_3();
  public delegate bool SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_4();
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_5();
  public delegate void SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_7();
  public delegate void SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_10();
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_11();
  public delegate bool SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_16();
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_20();
  public delegate void SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_21();
  public delegate bool SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_28();

  /// <summary>
  /// Adopts an existing native object. The base constructor receives the pointer converted by the
  /// upcast entry point, and this class keeps the raw one. cMemoryOwn decides whether Dispose
  /// deletes the native object. No pending-exception check is made here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_StateDefinitionConfirmedAssignment(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionConfirmedAssignment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the native handle for passing to entry points. A null wrapper gives a zero handle, so
  /// a null argument reaches native code as a null pointer instead of throwing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_StateDefinitionConfirmedAssignment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance so two threads disposing at once cannot both delete the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this level is already released, so a repeated Dispose skips the delete
      // and only runs the base cleanup again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete call, so even a re-entrant Dispose
        // cannot free the same native object twice. Non-owning wrappers just drop their pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_StateDefinitionConfirmedAssignment(swigCPtr);
        }
        // Clears the handle whether or not this wrapper owned the object, so later calls on a
        // disposed wrapper pass a zero pointer instead of a stale address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base level always runs, even when this level had nothing to release, so its own
      // pointer and ownership are handled too.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type. It is static and needs no instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionConfirmedAssignment_desc(), false, true);
    // Native code cannot throw into managed frames, so it records an exception as pending. Every
    // call here checks right after returning and rethrows it in managed code. Without this check,
    // a native failure would go unnoticed and a meaningless result would be returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, this calls the explicitly qualified native
  /// implementation instead of the virtual one. A virtual native call would route back through the
  /// director to the override, so an override calling base.isA() would loop. Without an override,
  /// the ordinary virtual entry is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionConfirmedAssignment_isASwigExplicitDomainmodel_StateDefinitionConfirmedAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionConfirmedAssignment_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks for an extension object for the given protocol class. It follows the same override check
  /// as isA. A null protocolClass goes to native code as a zero handle through OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionConfirmedAssignment_queryXSwigExplicitDomainmodel_StateDefinitionConfirmedAssignment(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionConfirmedAssignment_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the given entity definition to the native static initializer for this type. No
  /// instance is needed.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionConfirmedAssignment_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model. The wrapper is built with true as the
  /// second GetRXObject argument, whereas desc, isA and queryX pass false.
  /// </summary>
  public static Domainmodel_StateDefinitionConfirmedAssignment createObject(OdDAI_Model model) {
    Domainmodel_StateDefinitionConfirmedAssignment ret = Helpers.GetRXObject<Domainmodel_StateDefinitionConfirmedAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionConfirmedAssignment_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object wrapper to this type through the native cast, with the same
  /// GetRXObject arguments as createObject. A null pObj is sent as a zero handle.
  /// </summary>
  public static Domainmodel_StateDefinitionConfirmedAssignment cast(OdRxObject pObj) {
    Domainmodel_StateDefinitionConfirmedAssignment ret = Helpers.GetRXObject<Domainmodel_StateDefinitionConfirmedAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionConfirmedAssignment_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the object id stored in the assigned-to attribute. It is wrapped with false as the
  /// second OdDAIObjectId argument.
  /// </summary>
  public OdDAIObjectId getAssignedTo() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionConfirmedAssignment_getAssignedTo(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the assigned-to attribute. A null id is passed to native code as a zero handle.
  /// </summary>
  public void setAssignedTo(OdDAIObjectId AssignedTo) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionConfirmedAssignment_setAssignedTo(swigCPtr, OdDAIObjectId.getCPtr(AssignedTo));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object owned by this wrapper. The order matters: the pending check comes
  /// first so a failed creation throws before any callbacks are registered, and SwigDirectorConnect
  /// needs swigCPtr, which the chained constructor has already set.
  /// </summary>
  public Domainmodel_StateDefinitionConfirmedAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_StateDefinitionConfirmedAssignment(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers this instance's overrides with the native object. Until this runs, native virtual
    // calls use only the native implementations.
    SwigDirectorConnect();
    // Hands the instance to DelegateHolder after the delegates exist, so the holder sees the
    // filled delegate fields.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Returns the entity type of this instance. It uses the override check so that a managed
  /// override of getInstanceType is not re-entered through the native virtual call.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionConfirmedAssignment_getInstanceTypeSwigExplicitDomainmodel_StateDefinitionConfirmedAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionConfirmedAssignment_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for the class name of the object behind ptr. It works on a raw pointer, so no
  /// wrapper is needed.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr)
  {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionConfirmedAssignment_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an instance that is not placed in any model. Its wrapper is built the same way as in
  /// the model-taking overload.
  /// </summary>
  public static Domainmodel_StateDefinitionConfirmedAssignment createObject() {
    Domainmodel_StateDefinitionConfirmedAssignment ret = Helpers.GetRXObject<Domainmodel_StateDefinitionConfirmedAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionConfirmedAssignment_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each method a subclass actually overrides, then passes all 29 slots
  /// to native code in index order. Slots for methods that are not overridden are passed as null.
  /// For a plain instance of this class, every check is false and every slot is null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check pairs a method name with its swigMethodTypes array. That is how the two
    // isInstanceOf, isKindOf, testAttr and putAttr overloads map to separate delegates, for
    // example swigMethodTypes12 (string) and swigMethodTypes13 (OdDAI_Entity).
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_StateDefinitionConfirmedAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the native connect entry point exactly, because the slots are
    // matched by position, not by name.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionConfirmedAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the runtime type overrides the named method with exactly the given parameter
  /// types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up public and non-public instance methods by name and exact parameter list. For an
    // override, the most derived declaration is found, which is what the check below needs.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Uses a strict subclass test: a method declared on this class or on a base class gives false,
    // and only a declaration in a deriving class gives true. For example, a subclass overriding
    // isA makes the check for "isA" true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_StateDefinitionConfirmedAssignment));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry point native code calls for queryX. It wraps the raw pointer without the ownership
  /// GetRXObject uses in createObject, calls the virtual method, and returns the result's raw
  /// handle. A null result becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The void callbacks catch every managed exception and hand it to DOMAINMODEL_Globals for
  /// reporting on the native side, because an exception must not unwind across the native frames.
  /// Handlers run from specific OdError kinds to the general Exception, whose text is passed as a
  /// string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput e) {
      // No rethrow follows in the void callbacks. After reporting, the callback returns normally
      // to the native caller.
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput super) {
      DOMAINMODEL_Globals.throw_native_OdError(super);
    }
    catch (OdError super) {
      DOMAINMODEL_Globals.throw_native_OdError(super);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the drawable type as the int the native signature expects. The cast through
  /// OdGiDrawable calls that member as seen through that type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value report the exception and then rethrow. No result exists to
  /// return, and ret would otherwise be unassigned at the return.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    IntPtr ret;
    try {
      ret = OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      // This rethrow leaves the callback by the managed exception after native code has been told
      // about it.
      throw;
    }
    catch (OdEdOtherInput super) {
      DOMAINMODEL_Globals.throw_native_OdError(super);
      throw;
    }
    catch (OdError super) {
      DOMAINMODEL_Globals.throw_native_OdError(super);
      throw;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
    return ret;
  }

  /// <summary>
  /// Wraps the graphics cache pointer before passing it to setGsNode. Failures are reported the
  /// same way as in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput super) {
      DOMAINMODEL_Globals.throw_native_OdError(super);
    }
    catch (OdError super) {
      DOMAINMODEL_Globals.throw_native_OdError(super);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Converts the managed cache returned by gsNode back to a raw handle. A null cache gives a zero
  /// pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput super) {
      DOMAINMODEL_Globals.throw_native_OdError(super);
    }
    catch (OdError super) {
      DOMAINMODEL_Globals.throw_native_OdError(super);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the flags unchanged. This callback has no
  /// exception handling.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Callbacks from here on call members through the OdDAI_OdDAIObjectSDAI view, turning the
  /// managed results into raw handles or plain bool values.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Overload for a name string. The string is passed through without conversion.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Overload for an entity definition. The entity pointer is wrapped first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Reads an attribute by name. On failure, it reports the exception and rethrows, like the other
  /// callbacks that return a value.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    IntPtr ret;
    try {
      ret = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    }
    catch (OdEdOtherInput super) {
      DOMAINMODEL_Globals.throw_native_OdError(super);
      throw;
    }
    catch (OdError super) {
      DOMAINMODEL_Globals.throw_native_OdError(super);
      throw;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
    return ret;
  }

  /// <summary>
  /// Checks whether the named explicit attribute is set. The name is passed straight to testAttr.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// The attribute pointer is wrapped with true as the second GetRXObject argument, unlike most
  /// callbacks here, which pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Callback with no arguments. Its exceptions are reported to native code and not rethrown.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput super) {
      DOMAINMODEL_Globals.throw_native_OdError(super);
    }
    catch (OdError super) {
      DOMAINMODEL_Globals.throw_native_OdError(super);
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
    catch (OdEdOtherInput super) {
      DOMAINMODEL_Globals.throw_native_OdError(super);
    }
    catch (OdError super) {
      DOMAINMODEL_Globals.throw_native_OdError(super);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming value pointer in a new OdRxValue with false as its second argument before
  /// calling putAttr. There is no exception handling here.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// The explicit attribute is wrapped with true as the second GetRXObject argument, as in the
  /// attribute overload of testAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput super) {
      DOMAINMODEL_Globals.throw_native_OdError(super);
    }
    catch (OdError super) {
      DOMAINMODEL_Globals.throw_native_OdError(super);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts the comparison result to int for the native signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance before copying from it. Failures are reported and not rethrown.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput super) {
      DOMAINMODEL_Globals.throw_native_OdError(super);
    }
    catch (OdError super) {
      DOMAINMODEL_Globals.throw_native_OdError(super);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns putAttr-style bool success from the early copy without exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Converts the returned key collection to a raw handle. Failures are reported and then rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    IntPtr ret;
    try {
      ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    }
    catch (OdEdOtherInput super) {
      DOMAINMODEL_Globals.throw_native_OdError(super);
      throw;
    }
    catch (OdError super) {
      DOMAINMODEL_Globals.throw_native_OdError(super);
      throw;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
    return ret;
  }

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod, indexed like the delegate fields. Each
  /// array must match the managed method's exact signature, or reflection resolves a different
  /// overload or none.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload of the named method.
  /// </summary>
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
  /// <summary>
  /// This array and the next differ only in parameter type, which is how the string overload of
  /// isInstanceOf is told apart from the entity overload.
  /// </summary>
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
}

}
