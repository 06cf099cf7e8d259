/*
 * Wraps a native cable occurrence terminal entity in a managed object and forwards each call
 * through DOMAINMODEL_GlobalsPINVOKE, checking for a pending native exception after every call and
 * throwing it in C#. Static members (desc, initEntity, createObject, cast, getRealClassName) work
 * on native pointers without needing an instance, while instance members use swigCPtr, the native
 * pointer to this object. The two attribute pairs, AssociatedTransportFeature and ElementOf, read
 * and write OdDAIObjectId references. The parameterless constructor also registers callbacks so
 * native code can reach C# subclass overrides. Reflection picks which of 29 virtual methods get a
 * callback, and unset slots are passed as null.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Derives from Domainmodel_OccurrenceTerminal, so the base class keeps its own upcast native
/// pointer and this class keeps the pointer to its own part.
/// </summary>
public class Domainmodel_CableOccurrenceTerminal : Domainmodel_OccurrenceTerminal {
  /// <summary>
  /// Each delegate type gives the native signature of one callback slot. Native objects cross as
  /// IntPtr and names as string. The number in each name matches the swigDelegateN field, the
  /// swigMethodTypesN array and its position in the director_connect call, so the four lists must
  /// stay in the same order.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_CableOccurrenceTerminal_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_CableOccurrenceTerminal_1();
  public delegate void SwigDelegateDomainmodel_CableOccurrenceTerminal_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_CableOccurrenceTerminal_3();
  public delegate bool SwigDelegateDomainmodel_CableOccurrenceTerminal_4();
  public delegate IntPtr SwigDelegateDomainmodel_CableOccurrenceTerminal_5();
  public delegate void SwigDelegateDomainmodel_CableOccurrenceTerminal_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_CableOccurrenceTerminal_7();
  public delegate void SwigDelegateDomainmodel_CableOccurrenceTerminal_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_CableOccurrenceTerminal_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_CableOccurrenceTerminal_10();
  public delegate IntPtr SwigDelegateDomainmodel_CableOccurrenceTerminal_11();
  public delegate bool SwigDelegateDomainmodel_CableOccurrenceTerminal_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_CableOccurrenceTerminal_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_CableOccurrenceTerminal_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_CableOccurrenceTerminal_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_CableOccurrenceTerminal_16();
  public delegate IntPtr SwigDelegateDomainmodel_CableOccurrenceTerminal_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_CableOccurrenceTerminal_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_CableOccurrenceTerminal_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_CableOccurrenceTerminal_20();
  public delegate void SwigDelegateDomainmodel_CableOccurrenceTerminal_21();
  public delegate bool SwigDelegateDomainmodel_CableOccurrenceTerminal_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_CableOccurrenceTerminal_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_CableOccurrenceTerminal_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_CableOccurrenceTerminal_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_CableOccurrenceTerminal_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_CableOccurrenceTerminal_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_CableOccurrenceTerminal_28();

  /// <summary>
  /// Holds the callback delegates given to native code. A field is set only when a subclass
  /// overrides the matching method, and the rest stay null. Keeping them as fields keeps each
  /// delegate referenced for as long as this wrapper is reachable.
  /// </summary>
  private SwigDelegateDomainmodel_CableOccurrenceTerminal_0 swigDelegate0;
  private SwigDelegateDomainmodel_CableOccurrenceTerminal_1 swigDelegate1;
  private SwigDelegateDomainmodel_CableOccurrenceTerminal_2 swigDelegate2;
  private SwigDelegateDomainmodel_CableOccurrenceTerminal_3 swigDelegate3;
  private SwigDelegateDomainmodel_CableOccurrenceTerminal_4 swigDelegate4;
  private SwigDelegateDomainmodel_CableOccurrenceTerminal_5 swigDelegate5;
  private SwigDelegateDomainmodel_CableOccurrenceTerminal_6 swigDelegate6;
  private SwigDelegateDomainmodel_CableOccurrenceTerminal_7 swigDelegate7;
  private SwigDelegateDomainmodel_CableOccurrenceTerminal_8 swigDelegate8;
  private SwigDelegateDomainmodel_CableOccurrenceTerminal_9 swigDelegate9;
  private SwigDelegateDomainmodel_CableOccurrenceTerminal_10 swigDelegate10;
  private SwigDelegateDomainmodel_CableOccurrenceTerminal_11 swigDelegate11;
  private SwigDelegateDomainmodel_CableOccurrenceTerminal_12 swigDelegate12;
  private SwigDelegateDomainmodel_CableOccurrenceTerminal_13 swigDelegate13;
  private SwigDelegateDomainmodel_CableOccurrenceTerminal_14 swigDelegate14;
  private SwigDelegateDomainmodel_CableOccurrenceTerminal_15 swigDelegate15;
  private SwigDelegateDomainmodel_CableOccurrenceTerminal_16 swigDelegate16;
  private SwigDelegateDomainmodel_CableOccurrenceTerminal_17 swigDelegate17;
  private SwigDelegateDomainmodel_CableOccurrenceTerminal_18 swigDelegate18;
  private SwigDelegateDomainmodel_CableOccurrenceTerminal_19 swigDelegate19;
  private SwigDelegateDomainmodel_CableOccurrenceTerminal_20 swigDelegate20;
  private SwigDelegateDomainmodel_CableOccurrenceTerminal_21 swigDelegate21;
  private SwigDelegateDomainmodel_CableOccurrenceTerminal_22 swigDelegate22;
  private SwigDelegateDomainmodel_CableOccurrenceTerminal_23 swigDelegate23;
  private SwigDelegateDomainmodel_CableOccurrenceTerminal_24 swigDelegate24;
  private SwigDelegateDomainmodel_CableOccurrenceTerminal_25 swigDelegate25;
  private SwigDelegateDomainmodel_CableOccurrenceTerminal_26 swigDelegate26;
  private SwigDelegateDomainmodel_CableOccurrenceTerminal_27 swigDelegate27;
  private SwigDelegateDomainmodel_CableOccurrenceTerminal_28 swigDelegate28;

  /// <summary>
  /// Native pointer to this object as this class sees it. The base constructor receives the upcast
  /// form of the same pointer instead.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();


  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn tells Dispose whether it must delete the native
  /// object. The base is built from the pointer converted by
  /// Domainmodel_CableOccurrenceTerminal_SWIGUpcast, while swigCPtr keeps the unconverted cPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_CableOccurrenceTerminal(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminal_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a HandleRef with IntPtr.Zero, so every P/Invoke call in this file passes
  /// a null native pointer when given a null argument instead of throwing in C#.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_CableOccurrenceTerminal obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object, so two threads cannot both delete the native object. Both
  /// the class and the base dispose logic run inside the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {

    lock(this) {
      // A zero handle means the native object was already released or never owned, so the deletion
      // is skipped on a second Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete call, so the native delete is issued at
        // most once. A wrapper that did not own its pointer only drops the handle.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CableOccurrenceTerminal(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base disposal runs every time, including on repeated calls, so the base class releases its
      // own upcast handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this entity type. new hides the base class's static
  /// desc, so the result depends on the static type used at the call site.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminal_desc(), false, true);
    // Native calls record failures as a pending exception instead of unwinding through managed
    // code. Each wrapper checks it right after the call and throws it before using the result, and
    // every method below follows this pattern.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the ...SwigExplicit... native entry is called instead of the
  /// plain one. A subclass reaching this method through base.isA() then gets the native
  /// implementation rather than being routed back into its own override through the director
  /// callback.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminal_isASwigExplicitDomainmodel_CableOccurrenceTerminal(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminal_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch choice as isA, using swigMethodTypes0 to find an override of queryX(OdRxClass).
  /// A null protocolClass is passed to native code as a zero pointer through OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminal_queryXSwigExplicitDomainmodel_CableOccurrenceTerminal(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminal_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static hook that passes an OdDAI_Entity pointer to native initialization for this entity type.
  /// No wrapper instance is needed.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminal_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object in the given model. It passes true as GetRXObject's second flag,
  /// where desc, isA and queryX pass false. The SWIG_0 suffix selects the overload that takes a
  /// model.
  /// </summary>
  public new static Domainmodel_CableOccurrenceTerminal createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_CableOccurrenceTerminal ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CableOccurrenceTerminal>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminal_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general OdRxObject to this type on the native side. A null pObj is sent as a zero
  /// pointer, and the result is wrapped with the same flags as createObject.
  /// </summary>
  public static Domainmodel_CableOccurrenceTerminal cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_CableOccurrenceTerminal ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CableOccurrenceTerminal>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminal_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the object id held in the AssociatedTransportFeature attribute, wrapped in a new
  /// OdDAIObjectId whose second constructor argument is false.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getAssociatedTransportFeature() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminal_getAssociatedTransportFeature(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the id by passing its native pointer. A null argument reaches native code as a zero
  /// pointer through OdDAIObjectId.getCPtr.
  /// </summary>
  public void setAssociatedTransportFeature(QUALENIX.Sdai.sdai.OdDAIObjectId AssociatedTransportFeature) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminal_setAssociatedTransportFeature(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssociatedTransportFeature));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the ElementOf reference the same way getAssociatedTransportFeature reads its attribute.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getElementOf() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminal_getElementOf(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes ElementOf. Failures surface only through the pending-exception check after the call.
  /// </summary>
  public void setElementOf(QUALENIX.Sdai.sdai.OdDAIObjectId ElementOf) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminal_setElementOf(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(ElementOf));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper through the (IntPtr, bool) constructor. The
  /// steps run in a set order. The pending check comes first so no callbacks are registered on a
  /// failed creation. SwigDirectorConnect needs swigCPtr, which the chained constructor has already
  /// set. The delegates are then handed to DelegateHolder, and the current memory manager
  /// transaction is requested last.
  /// </summary>
  public Domainmodel_CableOccurrenceTerminal() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CableOccurrenceTerminal(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // HOLD TD OBJECT ALIVE
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_CableOccurrenceTerminal>(this);
    // KEEP TD OBJECTS ALIVE BETWEEN C# GARBAGE COLLECTIONS UNTIL C++ MEMORY MANAGER IS NOT RELEASED
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the same override-aware dispatch as isA, with swigMethodTypes16 matching the
  /// parameterless getInstanceType.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminal_getInstanceTypeSwigExplicitDomainmodel_CableOccurrenceTerminal(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminal_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for the runtime class name behind any pointer. It is static so it can run
  /// before a wrapper of the right type exists, and new hides the base version.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminal_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The SWIG_1 overload creates the object without a model. Its result is wrapped with the same
  /// flags as the model overload.
  /// </summary>
  public new static Domainmodel_CableOccurrenceTerminal createObject() {
    Domainmodel_CableOccurrenceTerminal ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CableOccurrenceTerminal>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminal_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds one delegate for each virtual method a C# subclass overrides, then registers all 29
  /// slots in one native call. A slot left null keeps the native implementation. For example, a
  /// subclass that overrides only isA sets swigDelegate1, and the other 28 arguments are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_CableOccurrenceTerminal_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_CableOccurrenceTerminal_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_CableOccurrenceTerminal_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_CableOccurrenceTerminal_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_CableOccurrenceTerminal_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_CableOccurrenceTerminal_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_CableOccurrenceTerminal_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_CableOccurrenceTerminal_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_CableOccurrenceTerminal_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_CableOccurrenceTerminal_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_CableOccurrenceTerminal_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_CableOccurrenceTerminal_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads, told apart only by
    // their parameter type arrays, so each overload gets its own slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_CableOccurrenceTerminal_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_CableOccurrenceTerminal_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_CableOccurrenceTerminal_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_CableOccurrenceTerminal_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_CableOccurrenceTerminal_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_CableOccurrenceTerminal_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_CableOccurrenceTerminal_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_CableOccurrenceTerminal_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_CableOccurrenceTerminal_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_CableOccurrenceTerminal_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_CableOccurrenceTerminal_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_CableOccurrenceTerminal_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_CableOccurrenceTerminal_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_CableOccurrenceTerminal_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_CableOccurrenceTerminal_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_CableOccurrenceTerminal_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_CableOccurrenceTerminal_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the delegate numbering, because native code maps slots by
    // position.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminal_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, searching public
  /// and non-public instance methods. It returns true only when the declaring type is a strict
  /// subclass of this class. IsSubclassOf is false for the class itself, so a plain
  /// Domainmodel_CableOccurrenceTerminal gets no callbacks.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic |
      System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CableOccurrenceTerminal));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for queryX. It wraps the incoming pointer without taking ownership, calls the
  /// virtual queryX (which dispatches to the subclass override) and returns the raw handle of the
  /// result. A null result becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Native callback for isA. It returns the handle of the descriptor from the overriding isA, or
  /// zero if that returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Native callback for copyFrom. Exceptions are not allowed to unwind into the native caller.
  /// Each OdError type is handed to throw_native_OdError, and any other exception is passed as its
  /// ToString text to throw_native_exception_string. Nothing is rethrown in C#.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls through an OdGiDrawable cast so the drawable member is the one invoked. The result is
  /// converted to int because the native slot returns an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)(this)).drawableType();
  }

  /// <summary>
  /// Native callback for isPersistent, routed through the OdGiDrawable member of this object.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)(this)).isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value wrap the call in a lambda. After forwarding an exception to
  /// native code they also rethrow it, because the method must either return a value or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    Func<IntPtr> handledMethodCall = delegate {
      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
      return ret.Handle;
    };
    try {
      return handledMethodCall();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Native callback for setGsNode. The cache pointer is wrapped without ownership, and exceptions
  /// are forwarded the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)(this)).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the cache object that gsNode reports, or zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)(this)).gsNode()).Handle;
  }

  /// <summary>
  /// Native callback for subViewportDraw. The viewport draw object is wrapped without ownership for
  /// the duration of the call.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the wrapped viewport draw to subViewportDrawLogicalFlags and returns its flag bits
  /// unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)(this)).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Native callback for subRegenSupportFlags. It returns the flags from the OdGiDrawable member as
  /// is.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)(this)).subRegenSupportFlags();
  }

  /// <summary>
  /// Native callback for owningModel, dispatched through the OdDAI_OdDAIObjectSDAI view of this
  /// object. A null model becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based type test, forwarded with the string unchanged.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-based overload. The native entity pointer is wrapped without ownership before the test.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based kind test, forwarded with the string unchanged.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).isKindOf(entityName);
  }

  /// <summary>
  /// Entity-based kind test. The entity pointer is wrapped without ownership, as in isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Native callback for getInstanceType. It returns the handle of the entity the overriding method
  /// reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).getInstanceType()).Handle;
  }

  /// <summary>
  /// Reads an attribute by name and returns the handle of the resulting OdRxValue. Exceptions are
  /// forwarded to native code and then rethrown, as in the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    Func<IntPtr> handledMethodCall = delegate {
      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return ret.Handle;
    };
    try {
      return handledMethodCall();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Tests whether the named explicit attribute is set.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks here, this one passes true as GetRXObject's second flag when wrapping
  /// the attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Native callback for setInverseCounterParts, which takes no arguments. Exceptions are forwarded
  /// to native code and not rethrown.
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
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native callback for resetInverseCounterParts, with the same exception forwarding as
  /// setInverseCounterParts.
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
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming value pointer in an OdRxValue with false as its second argument, then calls
  /// the virtual putAttr by name.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute overload. The attribute is wrapped with true as the second flag, like
  /// testAttr__SWIG_1, and the value is wrapped as in the name overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Native callback for unsetAttr by name. Exceptions are forwarded and not rethrown.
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
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Compares this instance with another. The result is converted to int for the native slot.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Native callback for copyFromLateImpl. The other instance is wrapped without ownership, and
  /// exceptions are forwarded to native code.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the bool from copyFromEarlyImpl for the wrapped other instance. Unlike
  /// copyFromLateImpl, this callback has no exception handling of its own.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection from getDynamicAttributesKeyData. Exceptions are
  /// forwarded and rethrown, as in the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    Func<IntPtr> handledMethodCall = delegate {
      HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return ret.Handle;
    };
    try {
      return handledMethodCall();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod to pick one exact overload, with
  /// indexes matching the delegate numbering. An empty array matches a parameterless method. Arrays
  /// 12 and 13, for example, separate isInstanceOf(string) from isInstanceOf(OdDAI_Entity).
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  /// <summary>
  /// Overloads 22 and 23 both take an OdRxValue as their second parameter and differ only in the
  /// first parameter's type, string or OdDAI_ExplicitAttribute.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  /// <summary>
  /// Arrays 25 to 27 are identical because comparedToLateImpl, copyFromLateImpl and
  /// copyFromEarlyImpl each take one OdDAI_ApplicationInstance. The method name tells them apart.
  /// </summary>
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
}
}
