/*
 * Wraps a native external analysis model object for managed code and lets managed subclasses
 * override its virtual methods. Each instance keeps a handle to the native object, and every
 * public method forwards through DOMAINMODEL_GlobalsPINVOKE, then rethrows any error the native
 * call left pending. For virtual members, a reflection check on the runtime type decides which
 * native entry is called: the explicit one when a subclass overrides the method, the ordinary
 * virtual one otherwise. The public constructor creates and owns a native object, then registers
 * one callback delegate per overridden method so native calls reach the managed overrides. Dispose
 * deletes an owned native object at most once.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed wrapper whose virtual members can be overridden by C# subclasses, with native code
/// calling back into those overrides through the director delegates declared further down.
/// </summary>
public class Domainmodel_ExternalAnalysisModel : Domainmodel_AnalysisModelObject {
  /// <summary>
  /// Pointer to the native object for this type. The base class is handed the result of the upcast
  /// call instead, so each level of the hierarchy keeps the pointer for its own type.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ExternalAnalysisModel(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAnalysisModel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static new HandleRef getCPtr(Domainmodel_ExternalAnalysisModel obj) {
    if ((object)obj == null)
      return new HandleRef(null, IntPtr.Zero);
    return obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance so that two threads disposing at the same time cannot both reach the
  /// delete. The ownership flag is cleared before delete_Domainmodel_ExternalAnalysisModel runs, so
  /// a repeated or re-entrant call finds it false. The handle is then zeroed, so later calls skip
  /// the block entirely. Non-owning wrappers only drop their handle. base.Dispose runs in every
  /// case, so the base type's disposal is never skipped.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ExternalAnalysisModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type and needs no instance handle. Like every
  /// native call in this class, it checks SWIGPendingException.Pending right afterwards, so a
  /// failure recorded on the native side surfaces as a managed exception before the result is used.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAnalysisModel_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the native virtual call would be routed back through
  /// the director into that override, so an override calling base.isA() would loop. In that case
  /// the SwigExplicit entry runs this class's own native implementation instead. Without an
  /// override, the ordinary virtual entry is called.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAnalysisModel_isASwigExplicitDomainmodel_ExternalAnalysisModel(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAnalysisModel_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch choice as isA, keyed on swigMethodTypes0. protocolClass is passed as
  /// its raw handle, and a null argument becomes a zero pointer through getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAnalysisModel_queryXSwigExplicitDomainmodel_ExternalAnalysisModel(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAnalysisModel_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native call on the given entity definition. A null entity is sent as a zero pointer.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAnalysisModel_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance through the overload that takes a model (__SWIG_0) and wraps the
  /// returned pointer. The parameterless createObject below uses __SWIG_1 instead.
  /// </summary>
  public new static Domainmodel_ExternalAnalysisModel createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ExternalAnalysisModel ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalAnalysisModel>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAnalysisModel_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to convert a general object to this type and wraps the pointer it
  /// returns, using the same GetRXObject flags as createObject.
  /// </summary>
  public new static Domainmodel_ExternalAnalysisModel cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ExternalAnalysisModel ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalAnalysisModel>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAnalysisModel_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the external file reference natively. Each call builds a new OdDAIObjectId wrapper, so
  /// two calls give two distinct managed objects even when they refer to the same native value.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getExternalFile() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAnalysisModel_getExternalFile(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the reference through its handle. A later getExternalFile returns a new wrapper around
  /// whatever the native side then reports, not the object passed in here.
  /// </summary>
  public void setExternalFile(QUALENIX.Sdai.sdai.OdDAIObjectId ExternalFile) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAnalysisModel_setExternalFile(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(ExternalFile));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Looks up an attribute by name, passing the string straight to the native call, and wraps the
  /// result in a new OdRxValue. The override check uses swigMethodTypes17, so only an override of
  /// getAttr(string) switches this to the explicit entry.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAnalysisModel_getAttrSwigExplicitDomainmodel_ExternalAnalysisModel(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAnalysisModel_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition for this instance, with the same explicit-or-virtual dispatch
  /// keyed on swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAnalysisModel_getInstanceTypeSwigExplicitDomainmodel_ExternalAnalysisModel(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAnalysisModel_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The reflection check uses swigMethodTypes22, which is (string, OdRxValue). A subclass that
  /// overrides only the OdDAI_ExplicitAttribute overload of putAttr therefore leaves this call on
  /// the ordinary virtual entry.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAnalysisModel_putAttrSwigExplicitDomainmodel_ExternalAnalysisModel(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAnalysisModel_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports natively whether the named attribute is set. The check is keyed on the string overload
  /// through swigMethodTypes18, independent of the OdDAI_Attribute overload in slot 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAnalysisModel_testAttrSwigExplicitDomainmodel_ExternalAnalysisModel(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAnalysisModel_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void form of the same dispatch. The pending-exception check runs after whichever branch was
  /// taken.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAnalysisModel_unsetAttrSwigExplicitDomainmodel_ExternalAnalysisModel(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAnalysisModel_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side for the class name of the object at ptr. It takes the raw pointer, so no
  /// wrapper has to exist yet.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAnalysisModel_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless creation overload (__SWIG_1), wrapped with the same flags as the model overload
  /// above.
  /// </summary>
  public new static Domainmodel_ExternalAnalysisModel createObject() {
    Domainmodel_ExternalAnalysisModel ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalAnalysisModel>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAnalysisModel_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and owns it (true), so Dispose will delete it. The pending check
  /// runs before any director wiring, so a failed native construction throws before callbacks are
  /// registered. SwigDirectorConnect has to follow the this(...) call, because it needs swigCPtr to
  /// be set already.
  /// </summary>
  public Domainmodel_ExternalAnalysisModel() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ExternalAnalysisModel(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool created = (typeof(Domainmodel_ExternalAnalysisModel) != this.GetType());
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, once the delegate fields are filled in.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Native-facing signatures for the director callbacks. Object arguments and results travel as
  /// IntPtr, while strings, bools and integers travel as themselves. The number in each name is a
  /// slot index shared with swigDelegateN, swigMethodTypesN and the Nth delegate argument of
  /// director_connect.
  /// </summary>
  public  new delegate IntPtr SwigDelegateDomainmodel_ExternalAnalysisModel_0(IntPtr protocolClass);
  public  new delegate IntPtr SwigDelegateDomainmodel_ExternalAnalysisModel_1();
  public  new delegate void SwigDelegateDomainmodel_ExternalAnalysisModel_2(IntPtr pSource);
  public  new delegate int SwigDelegateDomainmodel_ExternalAnalysisModel_3();
  public  new delegate bool SwigDelegateDomainmodel_ExternalAnalysisModel_4();
  public  new delegate IntPtr SwigDelegateDomainmodel_ExternalAnalysisModel_5();
  public  new delegate void SwigDelegateDomainmodel_ExternalAnalysisModel_6(IntPtr pGsNode);
  public  new delegate IntPtr SwigDelegateDomainmodel_ExternalAnalysisModel_7();
  public  new delegate void SwigDelegateDomainmodel_ExternalAnalysisModel_8(IntPtr arg0);
  public  new delegate uint SwigDelegateDomainmodel_ExternalAnalysisModel_9(IntPtr vd);
  public  new delegate uint SwigDelegateDomainmodel_ExternalAnalysisModel_10();
  public  new delegate IntPtr SwigDelegateDomainmodel_ExternalAnalysisModel_11();
  public  new delegate bool SwigDelegateDomainmodel_ExternalAnalysisModel_12(string entityName);
  public  new delegate bool SwigDelegateDomainmodel_ExternalAnalysisModel_13(IntPtr entityDef);
  public  new delegate bool SwigDelegateDomainmodel_ExternalAnalysisModel_14(string entityName);
  public  new delegate bool SwigDelegateDomainmodel_ExternalAnalysisModel_15(IntPtr entityDef);
  public  new delegate IntPtr SwigDelegateDomainmodel_ExternalAnalysisModel_16();
  public  new delegate IntPtr SwigDelegateDomainmodel_ExternalAnalysisModel_17(string attrName);
  public  new delegate bool SwigDelegateDomainmodel_ExternalAnalysisModel_18(string explicitAttrName);
  public  new delegate bool SwigDelegateDomainmodel_ExternalAnalysisModel_19(IntPtr attribute);
  public  new delegate void SwigDelegateDomainmodel_ExternalAnalysisModel_20();
  public  new delegate void SwigDelegateDomainmodel_ExternalAnalysisModel_21();
  public  new delegate bool SwigDelegateDomainmodel_ExternalAnalysisModel_22(string explicitAttrName, IntPtr val);
  public  new delegate bool SwigDelegateDomainmodel_ExternalAnalysisModel_23(IntPtr explicitAttr, IntPtr val);
  public  new delegate void SwigDelegateDomainmodel_ExternalAnalysisModel_24(string explicitAttrName);
  public  new delegate int SwigDelegateDomainmodel_ExternalAnalysisModel_25(IntPtr otherInstance);
  public  new delegate void SwigDelegateDomainmodel_ExternalAnalysisModel_26(IntPtr otherInstance);
  public  new delegate bool SwigDelegateDomainmodel_ExternalAnalysisModel_27(IntPtr otherInstance);
  public  new delegate IntPtr SwigDelegateDomainmodel_ExternalAnalysisModel_28();
  /// <summary>
  /// One field per slot. Each field stays null unless the runtime type overrides the matching
  /// method. Keeping the delegates in fields keeps them reachable for the life of this wrapper,
  /// which matters because the garbage collector does not track function pointers handed to native
  /// code.
  /// </summary>
  private SwigDelegateDomainmodel_ExternalAnalysisModel_0 swigDelegate0;
  private SwigDelegateDomainmodel_ExternalAnalysisModel_1 swigDelegate1;
  private SwigDelegateDomainmodel_ExternalAnalysisModel_2 swigDelegate2;
  private SwigDelegateDomainmodel_ExternalAnalysisModel_3 swigDelegate3;
  private SwigDelegateDomainmodel_ExternalAnalysisModel_4 swigDelegate4;
  private SwigDelegateDomainmodel_ExternalAnalysisModel_5 swigDelegate5;
  private SwigDelegateDomainmodel_ExternalAnalysisModel_6 swigDelegate6;
  private SwigDelegateDomainmodel_ExternalAnalysisModel_7 swigDelegate7;
  private SwigDelegateDomainmodel_ExternalAnalysisModel_8 swigDelegate8;
  private SwigDelegateDomainmodel_ExternalAnalysisModel_9 swigDelegate9;
  private SwigDelegateDomainmodel_ExternalAnalysisModel_10 swigDelegate10;
  private SwigDelegateDomainmodel_ExternalAnalysisModel_11 swigDelegate11;
  private SwigDelegateDomainmodel_ExternalAnalysisModel_12 swigDelegate12;
  private SwigDelegateDomainmodel_ExternalAnalysisModel_13 swigDelegate13;
  private SwigDelegateDomainmodel_ExternalAnalysisModel_14 swigDelegate14;
  private SwigDelegateDomainmodel_ExternalAnalysisModel_15 swigDelegate15;
  private SwigDelegateDomainmodel_ExternalAnalysisModel_16 swigDelegate16;
  private SwigDelegateDomainmodel_ExternalAnalysisModel_17 swigDelegate17;
  private SwigDelegateDomainmodel_ExternalAnalysisModel_18 swigDelegate18;
  private SwigDelegateDomainmodel_ExternalAnalysisModel_19 swigDelegate19;
  private SwigDelegateDomainmodel_ExternalAnalysisModel_20 swigDelegate20;
  private SwigDelegateDomainmodel_ExternalAnalysisModel_21 swigDelegate21;
  private SwigDelegateDomainmodel_ExternalAnalysisModel_22 swigDelegate22;
  private SwigDelegateDomainmodel_ExternalAnalysisModel_23 swigDelegate23;
  private SwigDelegateDomainmodel_ExternalAnalysisModel_24 swigDelegate24;
  private SwigDelegateDomainmodel_ExternalAnalysisModel_25 swigDelegate25;
  private SwigDelegateDomainmodel_ExternalAnalysisModel_26 swigDelegate26;
  private SwigDelegateDomainmodel_ExternalAnalysisModel_27 swigDelegate27;
  private SwigDelegateDomainmodel_ExternalAnalysisModel_28 swigDelegate28;

  /// <summary>
  /// Tests each of the 29 slots against the runtime type and creates a delegate only for overridden
  /// methods. It then passes all 29, nulls included, to the native connect call in slot order. For
  /// example, a subclass overriding only getAttr(string) gets a delegate in slot 17 and null in the
  /// other 28 slots.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ExternalAnalysisModel_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ExternalAnalysisModel_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ExternalAnalysisModel_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ExternalAnalysisModel_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ExternalAnalysisModel_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ExternalAnalysisModel_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ExternalAnalysisModel_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ExternalAnalysisModel_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ExternalAnalysisModel_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ExternalAnalysisModel_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ExternalAnalysisModel_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ExternalAnalysisModel_11(SwigDirectorMethodowningModel);
    // The same method name appears twice with different parameter arrays. swigMethodTypes12 picks
    // the string overload and swigMethodTypes13 the OdDAI_Entity one, so each overload is detected
    // on its own. isKindOf, testAttr and putAttr follow the same pattern below.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ExternalAnalysisModel_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ExternalAnalysisModel_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ExternalAnalysisModel_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ExternalAnalysisModel_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ExternalAnalysisModel_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ExternalAnalysisModel_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ExternalAnalysisModel_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ExternalAnalysisModel_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ExternalAnalysisModel_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ExternalAnalysisModel_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ExternalAnalysisModel_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ExternalAnalysisModel_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ExternalAnalysisModel_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ExternalAnalysisModel_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ExternalAnalysisModel_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ExternalAnalysisModel_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ExternalAnalysisModel_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the native connect signature slot for slot. Swapping two
    // arguments would route a native callback to the wrong managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAnalysisModel_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the instance method with exactly these parameter types on the runtime type, public or
  /// not, and reports whether its declaring type is a strict subclass of this one. For a plain
  /// Domainmodel_ExternalAnalysisModel, getAttr is declared here, and IsSubclassOf returns false
  /// for the same type. For class Foo : Domainmodel_ExternalAnalysisModel overriding
  /// getAttr(string), DeclaringType is Foo, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ExternalAnalysisModel));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. It wraps the incoming pointer, calls the virtual queryX so the
  /// managed override runs, and returns the raw handle of the result. A null result becomes a zero
  /// pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;;
  }

  /// <summary>
  /// Returns the handle of the class descriptor that the override reports. A null result maps to
  /// zero.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;;
  }

  /// <summary>
  /// Void callbacks report failures to native code. OdEdEmptyInput, OdEdOtherInput and any other
  /// OdError are passed to throw_native_OdError. Any other exception is reduced to its ToString
  /// text for throw_native_exception_string. Control then falls out of the catch to the end of the
  /// method.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      return;
    }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
}

  /// <summary>
  /// Converts whatever drawableType returns to int for the native side.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int ret = (int)drawableType();
    return ret;;
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();;
  }

  /// <summary>
  /// Value-returning callbacks forward errors the same way as copyFrom, then rethrow e, because C#
  /// requires every path of a non-void method to either return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;;
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}

  /// <summary>
  /// Wraps pGsNode as an OdGsCache before calling the override. Errors are handled as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      return;
    }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
}

  /// <summary>
  /// Returns the handle of the cache node that the override reports. A null result maps to zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;;
  }

  /// <summary>
  /// Wraps the viewport draw pointer for the override. Errors are reported to native code as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      return;
    }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
}

  /// <summary>
  /// Wraps vd the same way as subViewportDraw and converts the override's result to uint for native
  /// code.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    uint ret = (uint)subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return ret;;
  }

  /// <summary>
  /// The result is converted to uint, as in subViewportDrawLogicalFlags.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint ret = (uint)subRegenSupportFlags();
    return ret;;
  }

  /// <summary>
  /// Returns the handle of the model that the override reports. A null result maps to zero.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;;
  }

  /// <summary>
  /// String overload of isInstanceOf, slot 12. The name is passed through unchanged.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);;
  }

  /// <summary>
  /// Entity-definition overload, slot 13. The pointer is wrapped as OdDAI_Entity before the
  /// override is called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));;
  }

  /// <summary>
  /// String overload of isKindOf, slot 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);;
  }

  /// <summary>
  /// Entity-definition overload of isKindOf, slot 15, wrapped the same way as isInstanceOf in slot
  /// 13.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));;
  }

  /// <summary>
  /// Returns the handle of the entity definition that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;;
  }

  /// <summary>
  /// Returns the handle of the OdRxValue the override produces. Errors are forwarded and then
  /// rethrown as in id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;;
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}

  /// <summary>
  /// String overload of testAttr, slot 18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);;
  }

  /// <summary>
  /// Unlike most callbacks here, the attribute pointer is wrapped with true as the first
  /// GetRXObject flag, as putAttr__SWIG_1 also does. Keep the two consistent when editing.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));;
  }

  /// <summary>
  /// Void callback with no arguments. Errors are reported as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
      return;
    }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
}

  /// <summary>
  /// Counterpart of setInverseCounterParts, with the same error forwarding.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
      return;
    }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
}

  /// <summary>
  /// Wraps val in a new OdRxValue built with false, the same form getAttr uses for its result, and
  /// passes the name string through unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));;
  }

  /// <summary>
  /// Explicit-attribute overload, slot 23. The attribute is wrapped with true as the first flag,
  /// and val is wrapped the same way as in slot 22.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));;
  }

  /// <summary>
  /// Void callback for slot 24. Errors are reported as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
      return;
    }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
}

  /// <summary>
  /// Converts the comparison result of the override to int for the native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    int ret = (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;;
  }

  /// <summary>
  /// Wraps the other instance and calls the override. Failures are reported as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      return;
    }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
}

  /// <summary>
  /// Wraps the other instance and returns the override's bool directly.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));;
  }

  /// <summary>
  /// Returns the handle of the key collection that the override produces. Errors are forwarded and
  /// then rethrown as in id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;;
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}

  /// <summary>
  /// Parameter-type arrays for the reflection lookup, where index N describes the method of slot N.
  /// Parameterless methods use empty arrays, so GetMethod matches only the zero-argument form. A
  /// wrong type here would make the lookup miss the override or pick another overload, which
  /// changes which native entry the wrapper calls.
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
  /// <summary>
  /// These must differ from swigMethodTypes22 in the first type, otherwise both putAttr slots would
  /// test the same overload.
  /// </summary>
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}
}
