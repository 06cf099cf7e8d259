/*
 * Wraps a native relationship object for managed code. Each public method forwards through
 * DOMAINMODEL_GlobalsPINVOKE to a native entry point using the stored handle, then rethrows any
 * exception the native side left pending. Instances come from the pointer constructor, the
 * parameterless constructor, createObject or cast, and Dispose deletes the native object only when
 * this wrapper owns it. The parameterless constructor also links the native object back to managed
 * code. It finds by reflection which virtual methods a subclass overrides, makes a delegate for
 * each, and hands them all to the native side, which then calls the SwigDirectorMethod bridges;
 * these turn pointers into wrappers and back.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Sits over a native object reached through swigCPtr. The base class gets its own upcast pointer
/// to the same object, so both layers refer to one native instance. Read and write the Relating and
/// Related attributes through the accessors below; overridable virtuals are reached from native
/// code through the director delegates.
/// </summary>
public class Domainmodel_StateHypothesisToConfirmationRelationship : Domainmodel_StateDefinitionStateAssignmentRelationship {
  /// <summary>
  /// Native pointer for this class's view of the object, paired with this wrapper. After Dispose it
  /// is reset to IntPtr.Zero, and that zero value is what stops a second delete.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native pointer without creating anything. cMemoryOwn tells Dispose whether
  /// it must delete the native object. The base receives the pointer after the upcast call, while
  /// swigCPtr keeps the pointer as given.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_StateHypothesisToConfirmationRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateHypothesisToConfirmationRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null argument becomes a zero handle,
  /// so the native side receives a null pointer rather than a managed exception being raised here.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_StateHypothesisToConfirmationRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so two threads disposing together cannot both reach the
  /// delete. The ownership flag is cleared before delete is called, so a repeated or re-entrant
  /// Dispose skips the delete. The handle is then zeroed even for non-owned objects. The base
  /// Dispose is called on every path, including when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_StateHypothesisToConfirmationRelationship(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type through the static native entry, with no
  /// instance needed. It is wrapped by GetRXObject with false as its second flag, unlike
  /// createObject and cast below, which pass true.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateHypothesisToConfirmationRelationship_desc(
), false, true);
    // Native calls do not throw across the boundary. They record an error, and this check converts
    // it into a managed exception before the result is used. The same check follows every native
    // call in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, this calls the native entry whose name ends in
  /// SwigExplicit instead of the virtual one. A base call from that override then runs the native
  /// implementation directly and does not loop back through the director into the same override.
  /// With no override, the ordinary virtual entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateHypothesisToConfirmationRelationship_isASwigExplicitDomainmodel_StateHypothesisToConfirmationRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateHypothesisToConfirmationRelationship_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same override check as isA, using the signature in swigMethodTypes0. protocolClass
  /// is passed as its native pointer; a null protocolClass becomes a zero pointer through getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateHypothesisToConfirmationRelationship_queryXSwigExplicitDomainmodel_StateHypothesisToConfirmationRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateHypothesisToConfirmationRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: forwards the entity definition pointer to native initialisation for this type and does
  /// not touch any instance. A null entity is sent as a zero pointer.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateHypothesisToConfirmationRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model through the __SWIG_0 overload. The result
  /// is wrapped with true as the second GetRXObject flag, the same as the parameterless
  /// createObject and cast.
  /// </summary>
  public static Domainmodel_StateHypothesisToConfirmationRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_StateHypothesisToConfirmationRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StateHypothesisToConfirmationRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateHypothesisToConfirmationRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object into this type on the native side. The native cast decides the
  /// outcome, and the result is wrapped by GetRXObject with true as its second flag.
  /// </summary>
  public static Domainmodel_StateHypothesisToConfirmationRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_StateHypothesisToConfirmationRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StateHypothesisToConfirmationRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateHypothesisToConfirmationRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the Relating attribute as an object id. The returned OdDAIObjectId is built over the
  /// native return value with false as its second constructor argument. The Related accessors below
  /// follow the same pattern.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateHypothesisToConfirmationRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the Relating reference by passing the id's native pointer. A null id is sent as a zero
  /// pointer, and whatever the native side rejects surfaces through the pending-exception check.
  /// </summary>
  public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateHypothesisToConfirmationRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the Related reference as an OdDAIObjectId, built the same way as in getRelating.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateHypothesisToConfirmationRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the Related reference; it mirrors setRelating, including how a null id is passed.
  /// </summary>
  public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateHypothesisToConfirmationRelationship_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns (cMemoryOwn is true), so Dispose will
  /// delete it. The pending-exception check runs before SwigDirectorConnect, so the director is
  /// never connected to an object whose creation failed. This instance is then passed to
  /// DelegateHolder.OnHoldSwigDirectorDelegates, and the memory manager's current transaction is
  /// requested.
  /// </summary>
  public Domainmodel_StateHypothesisToConfirmationRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_StateHypothesisToConfirmationRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_StateHypothesisToConfirmationRelationship>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Returns the attribute named attrName as an OdRxValue built over the native result with false
  /// as its second constructor argument. A subclass override of getAttr(string) switches the call
  /// to the SwigExplicit entry, as in isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateHypothesisToConfirmationRelationship_getAttrSwigExplicitDomainmodel_StateHypothesisToConfirmationRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateHypothesisToConfirmationRelationship_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance's type. It uses the same override
  /// switch, keyed on swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateHypothesisToConfirmationRelationship_getInstanceTypeSwigExplicitDomainmodel_StateHypothesisToConfirmationRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateHypothesisToConfirmationRelationship_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static helper that asks the native side for the actual class name behind an arbitrary pointer.
  /// It is protected and does not check the pointer before passing it on.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateHypothesisToConfirmationRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload of createObject that maps to the native __SWIG_1 entry; no model is
  /// passed.
  /// </summary>
  public static Domainmodel_StateHypothesisToConfirmationRelationship createObject() {
    Domainmodel_StateHypothesisToConfirmationRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StateHypothesisToConfirmationRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateHypothesisToConfirmationRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each delegate type matches one native callback signature. Native objects travel as IntPtr,
  /// strings as string, and enums as int. The numeric suffix is the same index used for
  /// swigDelegateN, swigMethodTypesN and the argument order of director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_1();
  public delegate void SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_3();
  public delegate bool SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_5();
  public delegate void SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_7();
  public delegate void SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_11();
  public delegate bool SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_20();
  public delegate void SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_21();
  public delegate bool SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_28();

  /// <summary>
  /// The delegates handed to native code live in these fields for the life of the wrapper, so the
  /// garbage collector cannot reclaim a delegate while the native side may still call it. A field
  /// stays null when the matching method is not overridden.
  /// </summary>
  private SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_28 swigDelegate28;

  /// <summary>
  /// Checks all 29 overridable methods one by one and creates a bridge delegate only for those a
  /// subclass declares. All 29 fields, nulls included, are then passed in index order to
  /// director_connect. For example, a subclass that overrides only getAttr(string) leaves every
  /// field null except swigDelegate17.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_11(SwigDirectorMethodowningModel);
    // The two isInstanceOf overloads are told apart only by their type arrays: a string in
    // swigMethodTypes12 and an OdDAI_Entity in swigMethodTypes13. The isKindOf, testAttr and
    // putAttr pairs below are separated in the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_StateHypothesisToConfirmationRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order here must match the delegate numbering. A misplaced delegate would make
    // native code call the wrong bridge with the wrong signature.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateHypothesisToConfirmationRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type by exact parameter types, including non-public
  /// instance methods. It then reports whether the declaring type is a strict subclass of this
  /// class. For a plain instance of this class, the declaring type is this class or an ancestor,
  /// and IsSubclassOf returns false for the same type, so the answer is false. For a subclass that
  /// overrides getAttr(string), the override is found and the answer is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_StateHypothesisToConfirmationRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code when a managed override of queryX exists. It wraps the incoming
  /// pointer, calls the virtual queryX (which dispatches to the override), and returns the result's
  /// raw handle. A null result becomes IntPtr.Zero through getCPtr. This bridge has no catch block.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class reported by the managed isA override, or IntPtr.Zero if it
  /// returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Wraps pSource and calls the managed copyFrom. Known error types are turned into a native
  /// OdError, and any other exception is sent as its ToString text. Because the method returns
  /// void, nothing is rethrown afterwards.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native code expects an int, so the returned enum is cast to its numeric value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.DrawableType ret = drawableType();
    return (int)ret;
  }

  private bool SwigDirectorMethodisPersistent() {
    bool ret = isPersistent();
    return ret;
  }

  /// <summary>
  /// After reporting the error natively, the exception is also rethrown in managed code, because a
  /// value-returning method must either return or throw. getAttr and getDynamicAttributesKeyData
  /// below do the same.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      HandleRef tmp = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      return tmp.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Wraps the native cache pointer as an OdGsCache and forwards it to setGsNode. Errors are
  /// reported to the native side in the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the managed gsNode result; a null cache gives IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and calls subViewportDraw. Exceptions are translated as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the wrapped viewport-draw object to the override and returns its flags unchanged.
  /// Exceptions are not translated here.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    uint ret = subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return ret;
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint ret = subRegenSupportFlags();
    return ret;
  }

  /// <summary>
  /// Returns the handle of the model reported by owningModel; a null model gives IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    HandleRef tmp = QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel());
    return tmp.Handle;
  }

  /// <summary>
  /// The string overload takes the entity name as given. The overload at 354 instead wraps a native
  /// entity definition before calling isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool ret = isInstanceOf(entityName);
    return ret;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    bool ret = isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  /// <summary>
  /// The isKindOf pair mirrors the isInstanceOf pair: one overload takes a name and the other a
  /// wrapped entity definition.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool ret = isKindOf(entityName);
    return ret;
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    bool ret = isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  /// <summary>
  /// Returns the handle of the entity definition from getInstanceType; a null result gives
  /// IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    HandleRef tmp = QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType());
    return tmp.Handle;
  }

  /// <summary>
  /// Converts the OdRxValue from the getAttr override into its raw handle. The native side reads
  /// the value through that pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      HandleRef tmp = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
      return tmp.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool ret = testAttr(explicitAttrName);
    return ret;
  }

  /// <summary>
  /// Unlike the other bridges, this wraps the attribute with true as the second GetRXObject flag;
  /// putAttr__SWIG_1 does the same for its explicit attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    bool ret = testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    return ret;
  }

  /// <summary>
  /// Void bridge: any exception from the override is reported to the native side and not rethrown,
  /// so control returns normally to native code. resetInverseCounterParts and unsetAttr below
  /// behave the same way.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The native value pointer is wrapped in an OdRxValue with false as the second argument before
  /// it reaches the override. The boolean result is passed back unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    bool ret = putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    bool ret = putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The ordering enum returned by the override is cast to int for the native caller.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRx_Ordering ret = comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return (int)ret;
  }

  /// <summary>
  /// Wraps the other instance and calls copyFromLateImpl. Exceptions are translated as in the other
  /// void bridges.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's boolean result directly, with no exception translation.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    bool ret = copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Returns the handle of the key collection. Errors are reported natively and then rethrown, as
  /// in id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      HandleRef tmp = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return tmp.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod to find the exact overload. Index N
  /// pairs with swigDelegateN. An empty array means the method takes no arguments.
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
  /// <summary>
  /// The two putAttr overloads differ only in their first parameter type: a string in 22 and an
  /// OdDAI_ExplicitAttribute in 23.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  /// <summary>
  /// The final entry, used for getDynamicAttributesKeyData, is an empty array, so the lookup
  /// matches only a parameterless override.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
