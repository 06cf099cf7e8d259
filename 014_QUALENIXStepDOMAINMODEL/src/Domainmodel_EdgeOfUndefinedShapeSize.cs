/*
 * Wraps one native domain-model object so managed code can create, cast, query and edit it,
 * including a dimension value id, an applied-to select value and an orientation enum. Every member
 * forwards to a DOMAINMODEL_GlobalsPINVOKE entry point and then checks SWIGPendingException, so an
 * error recorded during the native call surfaces as a managed exception before any result is used.
 * Virtual members pick one of two native entry points depending on whether a managed subclass
 * overrides them. The parameterless constructor connects director delegates so native code can
 * call those overrides back. The private SwigDirectorMethod callbacks turn raw pointers into
 * wrappers, call the managed virtual, and return raw handles or report errors to native code.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed wrapper over one native object. It keeps the original native pointer in swigCPtr, while
/// the base class receives the pointer converted by the native upcast, so each level addresses the
/// object through the pointer type it expects.
/// </summary>
public class Domainmodel_EdgeOfUndefinedShapeSize : Domainmodel_DimensionalSize {
  /// <summary>
  /// Releases the native object at most once. The ownership flag is cleared before the native
  /// delete and the handle is zeroed afterwards, so a repeated or re-entrant Dispose finds either
  /// no ownership or a zero handle and skips the delete. A wrapper that does not own its object
  /// only drops the handle. base.Dispose runs in every case, inside the same lock, so the base
  /// level can release its own pointer as well.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call, so anything reaching Dispose again while the delete
          // runs cannot free the same object a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_EdgeOfUndefinedShapeSize(swigCPtr);
        }
        // Zeroing the handle makes the outer check fail on any later Dispose and gives later
        // native calls on this wrapper a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called even when this level had nothing to release, because the base holds its own copy of
      // the upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type without needing an instance. The first flag
  /// passed to GetRXObject is false here, whereas createObject and cast pass true.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeOfUndefinedShapeSize_desc(), false, true);
    // The native side records an error instead of throwing across the boundary; this check
    // rethrows that error in managed code. The same check follows every native call in this class,
    // and the result is discarded when it fires.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a managed subclass overrides isA, the SwigExplicit entry point runs this class's native
  /// implementation directly; the ordinary entry would dispatch back through the director to the
  /// override, so an override calling base.isA() would recurse without end. Without an override,
  /// the ordinary virtual entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // The choice is made by reflection on every call, using the parameter list in
    // swigMethodTypes1, which is empty for isA.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>( SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeOfUndefinedShapeSize_isASwigExplicitDomainmodel_EdgeOfUndefinedShapeSize(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeOfUndefinedShapeSize_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same dispatch rule as isA, with the override lookup keyed by the single OdRxClass
  /// parameter in swigMethodTypes0.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>( SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeOfUndefinedShapeSize_queryXSwigExplicitDomainmodel_EdgeOfUndefinedShapeSize(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeOfUndefinedShapeSize_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the entity definition to native initialisation for this type. Nothing is returned, so a
  /// failure shows only as the pending exception.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeOfUndefinedShapeSize_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance in the given model. The parameterless createObject below reaches a
  /// different native entry point and passes no model.
  /// </summary>
  public static Domainmodel_EdgeOfUndefinedShapeSize createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_EdgeOfUndefinedShapeSize ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_EdgeOfUndefinedShapeSize>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeOfUndefinedShapeSize_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object to this type through the native cast. What comes back for an object
  /// of another type is decided by native code and GetRXObject, not here.
  /// </summary>
  public static Domainmodel_EdgeOfUndefinedShapeSize cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_EdgeOfUndefinedShapeSize ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_EdgeOfUndefinedShapeSize>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeOfUndefinedShapeSize_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id wrapper is built with false as its second argument, while IsAppliedTo builds its result
  /// with true.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getDimensionValue() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeOfUndefinedShapeSize_getDimensionValue(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given id as the dimension value by passing its native handle; getDimensionValue
  /// reads it back.
  /// </summary>
  public void setDimensionValue(QUALENIX.Sdai.sdai.OdDAIObjectId DimensionValue) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeOfUndefinedShapeSize_setDimensionValue(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(DimensionValue));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new select wrapper on every call, constructed with true as its second argument,
  /// unlike the id wrapper from getDimensionValue.
  /// </summary>
  public Domainmodel_EdgeOfUndefinedShapeSizeElementSelect IsAppliedTo() {
    Domainmodel_EdgeOfUndefinedShapeSizeElementSelect ret = new Domainmodel_EdgeOfUndefinedShapeSizeElementSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeOfUndefinedShapeSize_IsAppliedTo(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code returns a plain int. The enum cast does not check that the number names a defined
  /// member, so, for example, a native 7 comes back as
  /// (Domainmodel_UndefinedEdgeShapeDirectionEnum)7 whether or not such a member exists.
  /// </summary>
  public Domainmodel_UndefinedEdgeShapeDirectionEnum getOrientation() {
    int ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeOfUndefinedShapeSize_getOrientation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Domainmodel_UndefinedEdgeShapeDirectionEnum)ret;
  }

  /// <summary>
  /// Sends the enum's underlying int, the inverse of getOrientation, so any value of the enum type
  /// reaches native code unchanged, named or not.
  /// </summary>
  public void setOrientation(Domainmodel_UndefinedEdgeShapeDirectionEnum Orientation) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeOfUndefinedShapeSize_setOrientation(swigCPtr, (int)Orientation);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates and owns a new native object, then wires up the director. SwigDirectorConnect must run
  /// after the chained constructor has set swigCPtr, because it passes that pointer to native code.
  /// The pending check comes first, so no delegates are connected after a failed creation. The
  /// instance is then handed to DelegateHolder, and the memory manager's current transaction is
  /// fetched with its result discarded.
  /// </summary>
  public Domainmodel_EdgeOfUndefinedShapeSize() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_EdgeOfUndefinedShapeSize(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    { QUALENIX.Kernel.TD_RootIntegrated.MemoryManager MemMgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager(); MemMgr.GetCurrentTransaction(); }
  }

  /// <summary>
  /// Dispatch works as in isA, keyed by swigMethodTypes17. The returned value wrapper is created
  /// with false as its second argument.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeOfUndefinedShapeSize_getAttrSwigExplicitDomainmodel_EdgeOfUndefinedShapeSize(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeOfUndefinedShapeSize_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dispatch works as in isA, keyed by the empty list in swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>( SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeOfUndefinedShapeSize_getInstanceTypeSwigExplicitDomainmodel_EdgeOfUndefinedShapeSize(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeOfUndefinedShapeSize_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The override check uses swigMethodTypes22, the string-and-value signature, so only an override
  /// with exactly these parameter types switches this call to the SwigExplicit entry point. An
  /// override of the other putAttr overload, which takes an attribute definition, does not affect
  /// it.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeOfUndefinedShapeSize_putAttrSwigExplicitDomainmodel_EdgeOfUndefinedShapeSize(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeOfUndefinedShapeSize_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks for an override of the string overload only (swigMethodTypes18); the OdDAI_Attribute
  /// overload is looked up separately, with swigMethodTypes19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeOfUndefinedShapeSize_testAttrSwigExplicitDomainmodel_EdgeOfUndefinedShapeSize(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeOfUndefinedShapeSize_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other overrides, this one returns nothing, so the dispatch is an if/else rather
  /// than a conditional expression. The override lookup uses swigMethodTypes24.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeOfUndefinedShapeSize_unsetAttrSwigExplicitDomainmodel_EdgeOfUndefinedShapeSize(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeOfUndefinedShapeSize_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the class name of the object at a raw pointer, so no wrapper needs to
  /// exist for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeOfUndefinedShapeSize_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a model. It uses the second native createObject entry and wraps the result
  /// with the same true, true flags as the model overload.
  /// </summary>
  public static Domainmodel_EdgeOfUndefinedShapeSize createObject() {
    Domainmodel_EdgeOfUndefinedShapeSize ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_EdgeOfUndefinedShapeSize>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeOfUndefinedShapeSize_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each delegate type matches one native callback signature. The number N ties delegate type N,
  /// field swigDelegateN and swigMethodTypesN to the same virtual method, in the order
  /// SwigDirectorConnect passes them. Objects cross as raw IntPtr values, names as string, enum
  /// results as int and flag words as uint.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_1();
  public delegate void SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_3();
  public delegate bool SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_4();
  public delegate IntPtr SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_5();
  public delegate void SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_7();
  public delegate void SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_10();
  public delegate IntPtr SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_11();
  /// <summary>
  /// Pairs 12/13, 14/15, 18/19 and 22/23 share a method name and differ only in parameter types: a
  /// string name versus a native definition pointer.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_16();
  public delegate IntPtr SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_20();
  public delegate void SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_21();
  public delegate bool SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_28();

  /// <summary>
  /// Native pointer at this class's level. The HandleRef also references this wrapper, which keeps
  /// the wrapper reachable while a P/Invoke call that uses the handle is in progress.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates passed to native code are kept in fields so the garbage collector does not reclaim
  /// them while native code can still call through them. A field stays null when its method has no
  /// managed override.
  /// </summary>
  private SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_0 swigDelegate0;
  private SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_1 swigDelegate1;
  private SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_2 swigDelegate2;
  private SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_3 swigDelegate3;
  private SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_4 swigDelegate4;
  private SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_5 swigDelegate5;
  private SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_6 swigDelegate6;
  private SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_7 swigDelegate7;
  private SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_8 swigDelegate8;
  private SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_9 swigDelegate9;
  private SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_10 swigDelegate10;
  private SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_11 swigDelegate11;
  private SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_12 swigDelegate12;
  private SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_13 swigDelegate13;
  private SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_14 swigDelegate14;
  private SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_15 swigDelegate15;
  private SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_16 swigDelegate16;
  private SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_17 swigDelegate17;
  private SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_18 swigDelegate18;
  private SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_19 swigDelegate19;
  private SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_20 swigDelegate20;
  private SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_21 swigDelegate21;
  private SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_22 swigDelegate22;
  private SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_23 swigDelegate23;
  private SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_24 swigDelegate24;
  private SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_25 swigDelegate25;
  private SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_26 swigDelegate26;
  private SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_27 swigDelegate27;
  private SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// Builds a delegate for each of the 29 callbacks that a managed subclass overrides, then passes
  /// all 29, null ones included, to native code in one call. For a plain
  /// Domainmodel_EdgeOfUndefinedShapeSize instance every check fails, so all 29 delegates are null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check repeats the reflection lookup used by the dispatching members, so a method counts
    // as overridden here exactly when those members choose the SwigExplicit entry.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_11(SwigDirectorMethodowningModel);
    // The two isInstanceOf overloads have separate parameter-type arrays, so a subclass that
    // overrides only one of them connects only that delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_EdgeOfUndefinedShapeSize_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The arguments are positional, so their order must match the numbering 0 to 28 that the
    // native connect function expects.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeOfUndefinedShapeSize_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the runtime type declares a method with exactly this name and parameter list
  /// in a class derived from this one. GetMethod searches the runtime type and its bases, public
  /// and non-public instance members, and returns the most derived declaration. IsSubclassOf is
  /// false both for this class itself and for its bases.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // Example: in a subclass that overrides getAttr(string), DeclaringType is that subclass and
    // the result is true. On a plain instance, DeclaringType is this class or a base and the
    // result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_EdgeOfUndefinedShapeSize));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
  /// object. Unlike the parameterless constructor, this one does not call SwigDirectorConnect.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_EdgeOfUndefinedShapeSize(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeOfUndefinedShapeSize_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the pointer as given; only the base received the upcast form.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the native handle for a P/Invoke argument. A null wrapper maps to a zero handle, so
  /// callers need no null check of their own.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_EdgeOfUndefinedShapeSize obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Parameter-type lists for the reflection lookup in SwigDerivedClassHasMethod. Each must list
  /// the managed method's parameters exactly, because GetMethod matches on them, and index N
  /// belongs to delegate N. An empty array selects the parameterless overload.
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
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };

  /// <summary>
  /// Called from native code only when a managed override exists. It wraps the raw protocol-class
  /// pointer, calls the virtual queryX so the override runs, and returns the raw handle of the
  /// result. Exceptions thrown by the override are not caught here, unlike in the void callbacks.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the class descriptor that the managed override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and report it to native code instead of letting it
  /// escape. The two input error types and OdError go through throw_native_OdError; anything else
  /// is passed as its ToString text, which includes type, message and stack trace. The Exception
  /// clause must stay last, because C# rejects a catch that follows a clause already covering its
  /// type.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEdEmptyInputException) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInputException) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      DOMAINMODEL_Globals.throw_native_OdError(odErrorException);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum returned by the managed override is passed back as its underlying int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value run inside an immediately invoked lambda. On success the lambda
  /// returns the raw handle; on failure it reports the error to native code and then rethrows, so
  /// no path reaches the end of the lambda without a value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEdEmptyInputException) {
        DOMAINMODEL_Globals.throw_native_OdError(odEdEmptyInputException);
        throw odEdEmptyInputException;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInputException) {
        DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInputException);
        throw odEdOtherInputException;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
        DOMAINMODEL_Globals.throw_native_OdError(odErrorException);
        throw odErrorException;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    } )();
  }

  /// <summary>
  /// Wraps the cache pointer with false, false flags before calling the managed setGsNode. Errors
  /// are reported as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEdEmptyInputException) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInputException) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      DOMAINMODEL_Globals.throw_native_OdError(odErrorException);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object the override gives back, with no exception
  /// handling, as in isA.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEdEmptyInputException) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInputException) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      DOMAINMODEL_Globals.throw_native_OdError(odErrorException);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport pointer with false, false flags and returns the override's flag word
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// String overload: the name passes through unchanged, so no conversion is needed before the
  /// managed call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Definition overload: wraps the raw entity pointer before calling the managed isInstanceOf. The
  /// isKindOf pair below follows the same split.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition that the override gives back.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Reports failures to native code and rethrows, as id does. The handle is taken from the
  /// OdRxValue the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEdEmptyInputException) {
        DOMAINMODEL_Globals.throw_native_OdError(odEdEmptyInputException);
        throw odEdEmptyInputException;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInputException) {
        DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInputException);
        throw odEdOtherInputException;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
        DOMAINMODEL_Globals.throw_native_OdError(odErrorException);
        throw odErrorException;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    } )();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute pointer with true as the first flag, whereas most callbacks here pass
  /// false, false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No argument and no result: only errors cross back to native code, through the same catch chain
  /// as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEdEmptyInputException) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInputException) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      DOMAINMODEL_Globals.throw_native_OdError(odErrorException);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEdEmptyInputException) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInputException) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      DOMAINMODEL_Globals.throw_native_OdError(odErrorException);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming value pointer in an OdRxValue created with false as its second argument,
  /// then lets the managed putAttr decide the boolean result.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The attribute definition is wrapped with true, false, as in testAttr__SWIG_1, and the value is
  /// wrapped as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEdEmptyInputException) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInputException) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      DOMAINMODEL_Globals.throw_native_OdError(odErrorException);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed comparison result is converted to int for the native side, with no exception
  /// handling.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance with false, false flags. Failures are reported as in copyFrom rather
  /// than returned.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEdEmptyInputException) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInputException) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      DOMAINMODEL_Globals.throw_native_OdError(odErrorException);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The boolean from the managed copyFromEarlyImpl passes straight back, with no exception
  /// handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the report-then-rethrow lambda, as id and getAttr do, and returns the raw handle of the
  /// key collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
      try {
        return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEdEmptyInputException) {
        DOMAINMODEL_Globals.throw_native_OdError(odEdEmptyInputException);
        throw odEdEmptyInputException;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInputException) {
        DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInputException);
        throw odEdOtherInputException;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
        DOMAINMODEL_Globals.throw_native_OdError(odErrorException);
        throw odErrorException;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    } )();
  }
}
}
