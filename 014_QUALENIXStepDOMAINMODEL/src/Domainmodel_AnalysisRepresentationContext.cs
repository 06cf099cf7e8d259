/*
 * Wraps one native analysis representation context object for managed code and lets managed
 * subclasses override its virtual methods. Each public method forwards to a native entry point
 * through swigCPtr, then throws any error the native side left pending as a managed exception. For
 * virtual methods, a reflection check decides whether a managed subclass overrides the method; if
 * it does, the explicit native entry is called. At construction, SwigDirectorConnect registers
 * delegates that route native virtual calls back into those managed overrides. The
 * swigMethodTypesN arrays, the delegate types and the swigDelegateN fields share the index N,
 * which ties each callback slot to one method signature.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Keeps its own native handle alongside the one held by the base class, because the base class is
/// given the upcast pointer, not the pointer this class uses for its own entry points.
/// </summary>
public class Domainmodel_AnalysisRepresentationContext : global::QUALENIX.Step.DOMAINMODEL.Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer to the native object as this type sees it. HandleRef keeps this wrapper reachable for
  /// the length of a native call. Dispose resets it to a zero handle, which is what makes a second
  /// Dispose skip the delete.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class gets the pointer converted by the upcast
  /// entry point, while this class stores the original. cMemoryOwn decides whether Dispose deletes
  /// the native object. Unlike the parameterless constructor, this one does not call
  /// SwigDirectorConnect, so a wrapper built from an existing pointer never routes native virtual
  /// calls into managed overrides.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_AnalysisRepresentationContext(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisRepresentationContext_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the raw handle. A null wrapper yields a zero handle instead of throwing, so
  /// a null argument reaches native code as a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_AnalysisRepresentationContext obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero): obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so two threads disposing at once cannot both reach the
  /// native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The inherited ownership flag is cleared before the native delete, so no later Dispose
          // on this object can reach the delete a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AnalysisRepresentationContext(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a non-owning
        // wrapper also stops pointing at it after disposal.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base class is disposed inside the same lock, after this level has released its
      // pointer. It runs even when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the runtime class descriptor for this type. Like every call in this class that checks
  /// SWIGPendingException, it throws any error the native call recorded before the result is
  /// returned, so a caller never sees a result from a failed call.
  /// </summary>
  public static new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisRepresentationContext_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a managed subclass declares its own isA, the explicit native entry is called so the native
  /// implementation runs directly. The plain entry dispatches virtually, and once callbacks are
  /// connected it could land back in the override, making a base.isA() call from that override
  /// recurse. The reflection check runs again on every call.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisRepresentationContext_isASwigExplicitDomainmodel_AnalysisRepresentationContext(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisRepresentationContext_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override check as isA, with swigMethodTypes0 (one OdRxClass parameter). A null
  /// protocolClass is sent as a zero handle by getCPtr.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisRepresentationContext_queryXSwigExplicitDomainmodel_AnalysisRepresentationContext(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisRepresentationContext_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static. It passes only the entity definition's handle to native code and neither needs nor
  /// creates an instance.
  /// </summary>
  public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisRepresentationContext_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance for the given model and returns it wrapped. A null model reaches
  /// native code as a zero handle.
  /// </summary>
  public static new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AnalysisRepresentationContext createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AnalysisRepresentationContext ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AnalysisRepresentationContext>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisRepresentationContext_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Does the type conversion in native code from pObj's handle and wraps the result, rather than
  /// using a managed cast. A null pObj is sent as a zero handle.
  /// </summary>
  public static new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AnalysisRepresentationContext cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AnalysisRepresentationContext ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AnalysisRepresentationContext>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisRepresentationContext_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native result with its ownership flag true, so every call produces a separate select
  /// wrapper that owns its native memory. Calling Id twice gives two independent objects.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisRepresentationContext_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership as Id. Each call returns a new owning select wrapper.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisRepresentationContext_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the collection the caller passes in instead of returning one. The caller creates that
  /// collection and keeps it; only its raw pointer crosses to native code.
  /// </summary>
  public void getClassifiedAs(global::QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisRepresentationContext_getClassifiedAs(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The set wrapper does not own its native memory, so it is valid only while this instance is
    // alive.
    global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisRepresentationContext_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same fill-in pattern as getClassifiedAs, for the sameAs set.
  /// </summary>
  public void getSameAs(global::QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisRepresentationContext_getSameAs(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper like classifiedAs, so the same limit applies: the set can only be
  /// used while this instance is alive.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
    return new global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisRepresentationContext_sameAs(swigCPtr), false);
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper. The steps must run in this order. The
  /// pending-error check comes first, so a failed creation throws before any callback is
  /// registered. SwigDirectorConnect then gives native code delegates for each overridden method.
  /// Finally, this instance is passed to DelegateHolder.OnHoldSwigDirectorDelegates. A subclass
  /// that overrides virtual methods must be built through this constructor for native callers to
  /// see its overrides.
  /// </summary>
  public Domainmodel_AnalysisRepresentationContext() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AnalysisRepresentationContext(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    var __mm = global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();var __curTr = __mm.GetCurrentTransaction();
  }

  /// <summary>
  /// Returns the attribute value as an OdRxValue whose ownership argument is false, so disposing
  /// the returned wrapper does not free the value. The override check uses swigMethodTypes17 (one
  /// string).
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisRepresentationContext_getAttrSwigExplicitDomainmodel_AnalysisRepresentationContext(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisRepresentationContext_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition that describes this instance's type. It uses the same override
  /// check with swigMethodTypes16, which has no parameters.
  /// </summary>
  public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisRepresentationContext_getInstanceTypeSwigExplicitDomainmodel_AnalysisRepresentationContext(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisRepresentationContext_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets an explicit attribute by name; the bool result comes straight from whichever native entry
  /// was chosen. Only the string overload is wrapped here. The overload taking an
  /// OdDAI_ExplicitAttribute appears only as callback slot 23.
  /// </summary>
  public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisRepresentationContext_putAttrSwigExplicitDomainmodel_AnalysisRepresentationContext(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisRepresentationContext_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether the named explicit attribute is set, choosing the entry the same way. Slot 18
  /// is this string overload; slot 19 is the one taking an OdDAI_Attribute.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisRepresentationContext_testAttrSwigExplicitDomainmodel_AnalysisRepresentationContext(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisRepresentationContext_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Because this method returns nothing, the override check selects the entry with an if/else
  /// instead of a conditional expression. Pending errors are still thrown afterwards.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisRepresentationContext_unsetAttrSwigExplicitDomainmodel_AnalysisRepresentationContext(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisRepresentationContext_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected. It asks native code for the class name of the object at ptr, and takes a
  /// raw pointer rather than a wrapper, so no wrapper has to exist for the lookup.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisRepresentationContext_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload takes no model argument. It goes through the native factory entry and returns
  /// the result through GetRXObject, not through this class's parameterless constructor.
  /// </summary>
  public static new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AnalysisRepresentationContext createObject() {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AnalysisRepresentationContext ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AnalysisRepresentationContext>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisRepresentationContext_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Signatures of the native callback slots, numbered 0 to 28 in the order director_connect takes
  /// them. Pointer parameters and results travel as raw IntPtr handles, enum results as int (slots
  /// 3 and 25) and flag results as uint (slots 9 and 10).
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AnalysisRepresentationContext_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AnalysisRepresentationContext_1();
  public delegate void SwigDelegateDomainmodel_AnalysisRepresentationContext_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_AnalysisRepresentationContext_3();
  public delegate bool SwigDelegateDomainmodel_AnalysisRepresentationContext_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AnalysisRepresentationContext_5();
  public delegate void SwigDelegateDomainmodel_AnalysisRepresentationContext_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AnalysisRepresentationContext_7();
  public delegate void SwigDelegateDomainmodel_AnalysisRepresentationContext_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_AnalysisRepresentationContext_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_AnalysisRepresentationContext_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AnalysisRepresentationContext_11();
  /// <summary>
  /// Slots 12 to 15 are two overload pairs: isInstanceOf and isKindOf, each by entity name and by
  /// entity definition.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_AnalysisRepresentationContext_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_AnalysisRepresentationContext_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_AnalysisRepresentationContext_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_AnalysisRepresentationContext_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AnalysisRepresentationContext_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AnalysisRepresentationContext_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_AnalysisRepresentationContext_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_AnalysisRepresentationContext_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_AnalysisRepresentationContext_20();
  public delegate void SwigDelegateDomainmodel_AnalysisRepresentationContext_21();
  public delegate bool SwigDelegateDomainmodel_AnalysisRepresentationContext_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_AnalysisRepresentationContext_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_AnalysisRepresentationContext_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_AnalysisRepresentationContext_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_AnalysisRepresentationContext_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_AnalysisRepresentationContext_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AnalysisRepresentationContext_28();

  /// <summary>
  /// One delegate per slot. Each stays null unless the runtime type overrides the matching method,
  /// and that null is what native code receives for the slot. Keeping the delegates in fields makes
  /// them reachable for as long as this wrapper is. Native code keeps only function pointers, which
  /// the garbage collector does not track.
  /// </summary>
  private SwigDelegateDomainmodel_AnalysisRepresentationContext_0 swigDelegate0;
  private SwigDelegateDomainmodel_AnalysisRepresentationContext_1 swigDelegate1;
  private SwigDelegateDomainmodel_AnalysisRepresentationContext_2 swigDelegate2;
  private SwigDelegateDomainmodel_AnalysisRepresentationContext_3 swigDelegate3;
  private SwigDelegateDomainmodel_AnalysisRepresentationContext_4 swigDelegate4;
  private SwigDelegateDomainmodel_AnalysisRepresentationContext_5 swigDelegate5;
  private SwigDelegateDomainmodel_AnalysisRepresentationContext_6 swigDelegate6;
  private SwigDelegateDomainmodel_AnalysisRepresentationContext_7 swigDelegate7;
  private SwigDelegateDomainmodel_AnalysisRepresentationContext_8 swigDelegate8;
  private SwigDelegateDomainmodel_AnalysisRepresentationContext_9 swigDelegate9;
  private SwigDelegateDomainmodel_AnalysisRepresentationContext_10 swigDelegate10;
  private SwigDelegateDomainmodel_AnalysisRepresentationContext_11 swigDelegate11;
  private SwigDelegateDomainmodel_AnalysisRepresentationContext_12 swigDelegate12;
  private SwigDelegateDomainmodel_AnalysisRepresentationContext_13 swigDelegate13;
  private SwigDelegateDomainmodel_AnalysisRepresentationContext_14 swigDelegate14;
  private SwigDelegateDomainmodel_AnalysisRepresentationContext_15 swigDelegate15;
  private SwigDelegateDomainmodel_AnalysisRepresentationContext_16 swigDelegate16;
  private SwigDelegateDomainmodel_AnalysisRepresentationContext_17 swigDelegate17;
  private SwigDelegateDomainmodel_AnalysisRepresentationContext_18 swigDelegate18;
  private SwigDelegateDomainmodel_AnalysisRepresentationContext_19 swigDelegate19;
  private SwigDelegateDomainmodel_AnalysisRepresentationContext_20 swigDelegate20;
  private SwigDelegateDomainmodel_AnalysisRepresentationContext_21 swigDelegate21;
  private SwigDelegateDomainmodel_AnalysisRepresentationContext_22 swigDelegate22;
  private SwigDelegateDomainmodel_AnalysisRepresentationContext_23 swigDelegate23;
  private SwigDelegateDomainmodel_AnalysisRepresentationContext_24 swigDelegate24;
  private SwigDelegateDomainmodel_AnalysisRepresentationContext_25 swigDelegate25;
  private SwigDelegateDomainmodel_AnalysisRepresentationContext_26 swigDelegate26;
  private SwigDelegateDomainmodel_AnalysisRepresentationContext_27 swigDelegate27;
  private SwigDelegateDomainmodel_AnalysisRepresentationContext_28 swigDelegate28;

  /// <summary>
  /// Checks each of the 29 overridable signatures against the runtime type and creates a delegate
  /// only for those a subclass overrides, then registers all 29 slots with native code in one call.
  /// For example, a subclass overriding only getAttr(string) gets swigDelegate17 set and the other
  /// 28 left null. Overloads are told apart by their parameter-type arrays, so overriding
  /// isKindOf(string) fills slot 14 but not slot 15.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_AnalysisRepresentationContext_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_AnalysisRepresentationContext_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_AnalysisRepresentationContext_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_AnalysisRepresentationContext_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_AnalysisRepresentationContext_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_AnalysisRepresentationContext_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_AnalysisRepresentationContext_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_AnalysisRepresentationContext_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_AnalysisRepresentationContext_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_AnalysisRepresentationContext_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_AnalysisRepresentationContext_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_AnalysisRepresentationContext_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_AnalysisRepresentationContext_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_AnalysisRepresentationContext_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_AnalysisRepresentationContext_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_AnalysisRepresentationContext_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_AnalysisRepresentationContext_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_AnalysisRepresentationContext_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_AnalysisRepresentationContext_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_AnalysisRepresentationContext_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_AnalysisRepresentationContext_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_AnalysisRepresentationContext_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_AnalysisRepresentationContext_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_AnalysisRepresentationContext_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_AnalysisRepresentationContext_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_AnalysisRepresentationContext_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_AnalysisRepresentationContext_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_AnalysisRepresentationContext_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_AnalysisRepresentationContext_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the slot numbering. Swapping two delegates here would make
    // native code call the wrong method with mismatched arguments.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisRepresentationContext_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up methodName on the runtime type with exactly methodTypes as parameters, public or
  /// non-public, and returns true only when the method found is declared in a class derived from
  /// this one. For a plain Domainmodel_AnalysisRepresentationContext, the method found is declared
  /// by this class or a base class, and IsSubclassOf is false for both, the class itself included.
  /// If no method has that signature, methodInfo is null and the next line throws.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AnalysisRepresentationContext));
  }

  /// <summary>
  /// Callback for slot 0. It wraps the incoming pointer, calls the virtual queryX so the override
  /// runs, and returns the raw handle of the result; a null result becomes a zero pointer through
  /// getCPtr. There is no exception handling here, unlike the void callbacks.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false))).Handle;
  }

  /// <summary>
  /// Returns the override's class descriptor as a raw pointer; a null descriptor maps to zero.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and hand it to native code instead of letting it leave
  /// the callback. OdEdEmptyInput, OdEdOtherInput and OdError go to throw_native_OdError with the
  /// exception object; anything else goes to throw_native_exception_string as its ToString text.
  /// The more specific clauses come first, so each is matched before the broader ones.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
        this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result crosses to native code as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks run their body in an immediately invoked lambda. After forwarding
  /// the exception to native code, each catch rethrows it with throw e. That gives every path of
  /// the lambda either a return or a throw, which C# requires for a Func&lt;IntPtr&gt;.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return new global::System.Func<global::System.IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return ret.Handle;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (global::System.Exception e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// Wraps the graphics cache pointer before calling setGsNode. Errors are forwarded as in
  /// SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
        setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's cache node as a raw handle; a null node becomes zero.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport draw pointer before calling subViewportDraw. Errors are forwarded as in the
  /// other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
        subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's flag result is returned as a uint with no conversion or error handling.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model's handle; a null model becomes a zero pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Overload by entity name (slot 12). The overload by entity definition follows as slot 13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Slot 15: the override receives the entity definition wrapped from the raw pointer.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false));
  }

  /// <summary>
  /// Returns the override's entity definition as a raw handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda-and-rethrow pattern as SwigDirectorMethodid. The override's OdRxValue is
  /// reduced to its raw handle before it returns to native code.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new global::System.Func<global::System.IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
        return ret.Handle;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (global::System.Exception e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
      }
    }).Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Slot 19 is testAttr with an attribute definition. Unlike most callbacks here, it passes true
  /// to GetRXObject, as SwigDirectorMethodputAttr__SWIG_1 does.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true));
  }

  /// <summary>
  /// Takes no arguments. Errors are forwarded to native code like those of the other void
  /// callbacks.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
        setInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors SwigDirectorMethodsetInverseCounterParts, with the same error forwarding.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
        resetInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped with its ownership argument false, as getAttr does for its
  /// results, so disposing that wrapper leaves the native value alone.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Slot 23 is the putAttr overload keyed by an explicit attribute definition instead of a name.
  /// The value is wrapped the same way as in slot 22.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Errors raised by the override are forwarded to native code, as in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
        unsetAttr(explicitAttrName);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result enum is returned as its int value.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
  }

  /// <summary>
  /// Wraps the other instance before calling copyFromLateImpl. Errors are forwarded to native code.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
        copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly. Exceptions are not caught here.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
  }

  /// <summary>
  /// Uses the same lambda-and-rethrow pattern as SwigDirectorMethodid, here for the dynamic
  /// attribute key collection.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new global::System.Func<global::System.IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (global::System.Exception e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
      }
    }).Invoke();
  }
  /// <summary>
  /// Parameter-type signatures for the override check, indexed like the callback slots. An empty
  /// array matches only the parameterless overload. Because the check compares these arrays and not
  /// just method names, overloads with the same name stay distinct.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  /// <summary>
  /// Entries 22 and 23 separate putAttr by name from putAttr by explicit attribute definition; both
  /// take the value as an OdRxValue.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
}

}
