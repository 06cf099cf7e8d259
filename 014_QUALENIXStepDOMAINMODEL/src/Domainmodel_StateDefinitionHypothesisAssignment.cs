/*
 * Wraps a native object in a managed class, so .NET code can create it, query it and edit its
 * assigned-to reference, and lets managed subclasses override its virtual methods. Each public
 * call passes a HandleRef to a DOMAINMODEL_GlobalsPINVOKE entry point and then rethrows any
 * exception the native side left pending. When an instance is built with the parameterless
 * constructor, reflection finds which of 29 virtual methods the runtime type overrides. Delegates
 * for only those methods are then registered with the native object, so native code can call back
 * into managed code. Dispose deletes the native object only while the wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Instances either wrap a native pointer that already exists (the IntPtr constructor, with
/// ownership as given) or create a new native object that they own (the parameterless constructor).
/// </summary>
public class Domainmodel_StateDefinitionHypothesisAssignment : Domainmodel_StateDefinitionStateAssignment {
  /// <summary>
  /// Holds the pointer to the native object as this class sees it. HandleRef keeps this wrapper
  /// reachable for the length of each P/Invoke call that takes it. Dispose resets it to
  /// IntPtr.Zero, which the Dispose check relies on.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer returned by the native Upcast call, because under C++ inheritance
  /// the base part of an object can sit at a different address. This class keeps the unadjusted
  /// cPtr for its own calls. cMemoryOwn goes to the base constructor, and Dispose deletes the
  /// native object only while the inherited swigCMemOwn flag is true.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_StateDefinitionHypothesisAssignment(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionHypothesisAssignment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_StateDefinitionHypothesisAssignment obj) {
    // A null wrapper maps to a HandleRef over IntPtr.Zero, so native entry points receive a null
    // pointer instead of this method throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this) so that two threads cannot both pass the handle check and delete the
  /// same native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means an earlier call already released or detached the native object, so a
      // second Dispose skips straight to the base.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so no later path can delete the same
          // native object a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_StateDefinitionHypothesisAssignment(swigCPtr);
        }
        // Reached for owning and non-owning wrappers alike, so after Dispose the wrapper never
        // points at the native object again.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Always runs, whether or not a native delete happened, so the base can drop its own upcast
      // handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static members cannot be overridden, so new hides the base's desc. A call through the base
  /// type name still returns the base's class descriptor, not this one.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionHypothesisAssignment_desc(), false, true);
    // Native code records an error instead of throwing across the boundary. This check turns that
    // record into a managed exception before the result is returned; every native call in the
    // class is followed by the same check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks between two native entry points. If the runtime type overrides isA, the explicit entry
  /// runs this class's native implementation directly. Otherwise the ordinary virtual entry is
  /// used, because with an override registered, the virtual entry could route back through the
  /// callback into the managed override again.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionHypothesisAssignment_isASwigExplicitDomainmodel_StateDefinitionHypothesisAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionHypothesisAssignment_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-virtual choice as isA, keyed on the single OdRxClass parameter type.
  /// A null protocolClass reaches native code as a zero pointer through OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionHypothesisAssignment_queryXSwigExplicitDomainmodel_StateDefinitionHypothesisAssignment(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionHypothesisAssignment_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and hidden with new, like desc. Hands the entity definition to the native initializer
  /// for this type; it returns nothing, so only the pending-exception check follows.
  /// </summary>
  public new static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionHypothesisAssignment_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side to create the object inside the given model and wraps the pointer it
  /// returns. The parameterless createObject below uses a different native entry point.
  /// </summary>
  public new static Domainmodel_StateDefinitionHypothesisAssignment createObject(OdDAI_Model model) {
    Domainmodel_StateDefinitionHypothesisAssignment ret = Helpers.GetRXObject<Domainmodel_StateDefinitionHypothesisAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionHypothesisAssignment_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to convert pObj to this type and wraps the pointer it returns. A null
  /// pObj is passed as a zero pointer through OdRxObject.getCPtr.
  /// </summary>
  public static new Domainmodel_StateDefinitionHypothesisAssignment cast(OdRxObject pObj) {
    Domainmodel_StateDefinitionHypothesisAssignment ret = Helpers.GetRXObject<Domainmodel_StateDefinitionHypothesisAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionHypothesisAssignment_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new OdDAIObjectId wrapper around the pointer the native getter returns, so
  /// two calls give two distinct managed objects.
  /// </summary>
  public OdDAIObjectId getAssignedTo() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionHypothesisAssignment_getAssignedTo(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the handle of the given id to the native setter; getAssignedTo reads back what the
  /// native side stores.
  /// </summary>
  public void setAssignedTo(OdDAIObjectId AssignedTo) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionHypothesisAssignment_setAssignedTo(swigCPtr, OdDAIObjectId.getCPtr(AssignedTo));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object and marks the wrapper as its owner with true. The chained
  /// constructor sets swigCPtr first. The pending-exception check comes before SwigDirectorConnect,
  /// so a failed native construction throws before any callbacks are registered against the
  /// pointer.
  /// </summary>
  public Domainmodel_StateDefinitionHypothesisAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_StateDefinitionHypothesisAssignment(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Needs both swigCPtr and the runtime type, which are only settled once the chained
    // constructor has run.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
		MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the same explicit-or-virtual choice as isA. swigMethodTypes16 is empty, so it matches
  /// only a parameterless getInstanceType override.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionHypothesisAssignment_getInstanceTypeSwigExplicitDomainmodel_StateDefinitionHypothesisAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionHypothesisAssignment_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and protected, so it is callable only within this hierarchy. It takes a raw pointer
  /// rather than a wrapper and returns the string the native side reports for that pointer.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionHypothesisAssignment_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload of createObject. It calls the __SWIG_1 native entry, where the model
  /// overload calls __SWIG_0, and is otherwise handled the same way.
  /// </summary>
  public new static Domainmodel_StateDefinitionHypothesisAssignment createObject() {
    Domainmodel_StateDefinitionHypothesisAssignment ret = Helpers.GetRXObject<Domainmodel_StateDefinitionHypothesisAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionHypothesisAssignment_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each delegate type is the managed signature of one native callback. Object arguments and
  /// results travel as IntPtr, names as string, and flags or results as int, uint or bool. Number N
  /// lines up with swigDelegateN, swigMethodTypesN and the Nth delegate argument of
  /// director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_1();
  public delegate void SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_3();
  public delegate bool SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_4();
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_5();
  public delegate void SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_7();
  public delegate void SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_10();
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_11();
  public delegate bool SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_16();
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_20();
  public delegate void SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_21();
  public delegate bool SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_28();

  /// <summary>
  /// These fields keep the callback delegates referenced for as long as the wrapper lives. The
  /// garbage collector cannot see references held only by native code, so without them a delegate
  /// could be collected while native code still calls it. A field left null means the runtime type
  /// does not override that method.
  /// </summary>
  private SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_0 swigDelegate0;
  private SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_1 swigDelegate1;
  private SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_2 swigDelegate2;
  private SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_3 swigDelegate3;
  private SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_4 swigDelegate4;
  private SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_5 swigDelegate5;
  private SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_6 swigDelegate6;
  private SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_7 swigDelegate7;
  private SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_8 swigDelegate8;
  private SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_9 swigDelegate9;
  private SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_10 swigDelegate10;
  private SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_11 swigDelegate11;
  private SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_12 swigDelegate12;
  private SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_13 swigDelegate13;
  private SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_14 swigDelegate14;
  private SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_15 swigDelegate15;
  private SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_16 swigDelegate16;
  private SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_17 swigDelegate17;
  private SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_18 swigDelegate18;
  private SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_19 swigDelegate19;
  private SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_20 swigDelegate20;
  private SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_21 swigDelegate21;
  private SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_22 swigDelegate22;
  private SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_23 swigDelegate23;
  private SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_24 swigDelegate24;
  private SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_25 swigDelegate25;
  private SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_26 swigDelegate26;
  private SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_27 swigDelegate27;
  private SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_28 swigDelegate28;

  /// <summary>
  /// Checks each of the 29 virtual methods. For example, a subclass that overrides only isA gets
  /// swigDelegate1 set, and the other 28 fields stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_11(SwigDirectorMethodowningModel);
    // isInstanceOf is checked twice, once with a string parameter (12) and once with an
    // OdDAI_Entity parameter (13). Each overload gets its own delegate; isKindOf, testAttr and
    // putAttr below follow the same pattern.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_StateDefinitionHypothesisAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 fields, nulls included, are passed by position. The order must match the numbering of
    // the delegate types and the native signature, or a callback would be bound to the wrong
    // method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionHypothesisAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up, on the runtime type, the instance method with this name and exactly these parameter
  /// types, public or not. IsSubclassOf is strict, so the result is true only when the declaring
  /// type lies below this class. Example: for class X deriving from this class and overriding
  /// queryX(OdRxClass), the declaring type is X and the result is true. Without that override, the
  /// lookup finds this class's own queryX and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_StateDefinitionHypothesisAssignment));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this when queryX is invoked. The raw pointer is wrapped, the virtual queryX
  /// runs (reaching the subclass override), and the handle of the result goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Calls isA virtually, so the subclass override supplies the descriptor whose handle is
  /// returned.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions must not escape into native frames. Each catch hands the error to a
  /// DOMAINMODEL_Globals helper that reports it to the native side: OdError types are passed as
  /// objects, and any other exception is passed only as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // Exception is caught last, so the more specific OdError catches above get the first chance.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int, which is the type the native callback expects. The base. call
  /// binds directly to the inherited implementation rather than dispatching virtually.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)base.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return base.isPersistent();
  }

  /// <summary>
  /// The try/catch is wrapped in a Func so that the callback can still return a pointer. Each catch
  /// reports the error and then throws, so every path through the lambda ends in a return or a
  /// throw, as C# requires.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        // The id from the base is converted through OdDbStub.getCPtr, and only the raw Handle is
        // handed to native code.
        HandleRef res = OdDbStub.getCPtr(base.id());
        return res.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// Wraps the native cache pointer as OdGsCache before passing it to the base. Failures are
  /// reported through the same helpers as in copyFrom, and the method returns nothing.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      base.setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the cache object the base currently reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(base.gsNode()).Handle;
  }

  /// <summary>
  /// arg0 is wrapped as OdGiViewportDraw for the base's draw call. Errors are reported through the
  /// same helpers, since no value comes back.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      base.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps vd the same way as subViewportDraw and returns the base's uint flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return base.subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return base.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns only the raw handle of the model the base reports as owning this object.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(base.owningModel()).Handle;
  }

  /// <summary>
  /// isInstanceOf and isKindOf each get one callback per overload, one by entity name and one by
  /// entity definition. The pointer form is wrapped as OdDAI_Entity before the base call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return base.isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return base.isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return base.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return base.isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Runs when a subclass overrides getInstanceType, and forwards to the base implementation
  /// through base., not to the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(base.getInstanceType()).Handle;
  }

  /// <summary>
  /// Calls getAttr virtually, so an override supplies the value. The OdRxValue's handle is
  /// returned, with the same Func and report-then-throw structure as id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => { 
      try {
        HandleRef res = OdRxValue.getCPtr(getAttr(attrName));
        return res.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// One callback for each testAttr overload: the string form (18) and the OdDAI_Attribute form
  /// (19).
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return base.testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return base.testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes no arguments and returns nothing, so the try/catch only has to report failures to the
  /// native side.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors setInverseCounterParts, with the same error reporting.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The native value pointer is wrapped in a new OdRxValue before the virtual putAttr runs, and
  /// the bool result goes back to native code.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Same as the name-based putAttr, except the attribute arrives as a pointer and is wrapped as
  /// OdDAI_ExplicitAttribute.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Removes the named attribute through the virtual unsetAttr, reporting any exception to the
  /// native side.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the native callback.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int) comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copies from the wrapped other instance through the virtual copyFromLateImpl, with the same
  /// error reporting as copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the bool from the virtual copyFromEarlyImpl directly to native code.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same Func and report-then-throw structure as getAttr. It returns the handle of the key
  /// collection from the virtual getDynamicAttributesKeyData.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => { 
      try {
        HandleRef res = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return res.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// Parameter type lists that SwigDerivedClassHasMethod uses to pick the exact overload. They are
  /// static, so all instances share them. Each array must match the parameters of the method it
  /// names, or the reflection lookup would resolve a different overload.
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
  /// <summary>
  /// Arrays 12 and 13 differ only in parameter type, which is how the two isInstanceOf overloads
  /// are told apart. Arrays 14 and 15 do the same for isKindOf.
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
  /// <summary>
  /// The two putAttr overloads share OdRxValue as their second parameter and differ only in the
  /// first.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };

  private object locker = new object();
}

}
