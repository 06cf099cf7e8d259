/*
 * Wraps a native motion model association object for managed callers and lets managed subclasses
 * override 29 of its virtual methods. Each wrapper method passes the native pointer held in
 * swigCPtr to a DOMAINMODEL_GlobalsPINVOKE entry point, then rethrows any native error recorded
 * during that call as a managed exception. The public parameterless constructor creates a native
 * object and registers a callback delegate for each listed virtual method that the runtime
 * subclass overrides. Native code then calls the private SwigDirectorMethod bridges, which wrap
 * raw pointers as managed objects, call the virtual method and report failures back to native
 * code. The swigMethodTypes arrays hold the parameter lists used to find those overrides by
 * reflection.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

using global::System;
using global::System.Runtime.InteropServices;

public class Domainmodel_MotionModelAssociation : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer to this object as its own type, which can differ from the upcast pointer the
  /// base constructor receives. HandleRef keeps this wrapper reachable for the length of each
  /// P/Invoke call that receives it. Dispose replaces it with a zero handle, after which getCPtr
  /// hands native code a null pointer for this object.
  /// </summary>
  private HandleRef swigCPtr;

    // Delegates definition
    public delegate IntPtr SwigDelegateDomainmodel_MotionModelAssociation_0(IntPtr protocolClass);
    /// <summary>
    /// Delegate types _0 to _28 give, by index, the signatures of the native callback slots passed
    /// to director_connect. Managed objects cross the boundary as raw IntPtr values, and names
    /// cross as strings. Index N pairs with swigDelegateN, swigMethodTypesN and one
    /// SwigDirectorMethod bridge, so adding or reordering one of them means changing all four at
    /// the same index.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_MotionModelAssociation_1();
    public delegate void SwigDelegateDomainmodel_MotionModelAssociation_2(IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_MotionModelAssociation_3();
    public delegate bool SwigDelegateDomainmodel_MotionModelAssociation_4();
    public delegate IntPtr SwigDelegateDomainmodel_MotionModelAssociation_5();
    public delegate void SwigDelegateDomainmodel_MotionModelAssociation_6(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateDomainmodel_MotionModelAssociation_7();
    public delegate void SwigDelegateDomainmodel_MotionModelAssociation_8(IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_MotionModelAssociation_9(IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_MotionModelAssociation_10();
    public delegate IntPtr SwigDelegateDomainmodel_MotionModelAssociation_11();
    public delegate bool SwigDelegateDomainmodel_MotionModelAssociation_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_MotionModelAssociation_13(IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_MotionModelAssociation_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_MotionModelAssociation_15(IntPtr entityDef);
    public delegate IntPtr SwigDelegateDomainmodel_MotionModelAssociation_16();
    public delegate IntPtr SwigDelegateDomainmodel_MotionModelAssociation_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_MotionModelAssociation_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_MotionModelAssociation_19(IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_MotionModelAssociation_20();
    public delegate void SwigDelegateDomainmodel_MotionModelAssociation_21();
    public delegate bool SwigDelegateDomainmodel_MotionModelAssociation_22(string explicitAttrName, IntPtr val);
    public delegate bool SwigDelegateDomainmodel_MotionModelAssociation_23(IntPtr explicitAttr, IntPtr val);
    public delegate void SwigDelegateDomainmodel_MotionModelAssociation_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_MotionModelAssociation_25(IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_MotionModelAssociation_26(IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_MotionModelAssociation_27(IntPtr otherInstance);
    public delegate IntPtr SwigDelegateDomainmodel_MotionModelAssociation_28();

    /// <summary>
    /// Holds the callback delegates created in SwigDirectorConnect. Native code keeps only function
    /// pointers to them, and a marshalled delegate must stay reachable for as long as native code
    /// may call it, so they live in instance fields rather than locals. A field stays null when the
    /// subclass does not override the matching method, and that null is what director_connect
    /// receives for that slot.
    /// </summary>
    private SwigDelegateDomainmodel_MotionModelAssociation_0 swigDelegate0;
    private SwigDelegateDomainmodel_MotionModelAssociation_1 swigDelegate1;
    private SwigDelegateDomainmodel_MotionModelAssociation_2 swigDelegate2;
    private SwigDelegateDomainmodel_MotionModelAssociation_3 swigDelegate3;
    private SwigDelegateDomainmodel_MotionModelAssociation_4 swigDelegate4;
    private SwigDelegateDomainmodel_MotionModelAssociation_5 swigDelegate5;
    private SwigDelegateDomainmodel_MotionModelAssociation_6 swigDelegate6;
    private SwigDelegateDomainmodel_MotionModelAssociation_7 swigDelegate7;
    private SwigDelegateDomainmodel_MotionModelAssociation_8 swigDelegate8;
    private SwigDelegateDomainmodel_MotionModelAssociation_9 swigDelegate9;
    private SwigDelegateDomainmodel_MotionModelAssociation_10 swigDelegate10;
    private SwigDelegateDomainmodel_MotionModelAssociation_11 swigDelegate11;
    private SwigDelegateDomainmodel_MotionModelAssociation_12 swigDelegate12;
    private SwigDelegateDomainmodel_MotionModelAssociation_13 swigDelegate13;
    private SwigDelegateDomainmodel_MotionModelAssociation_14 swigDelegate14;
    private SwigDelegateDomainmodel_MotionModelAssociation_15 swigDelegate15;
    private SwigDelegateDomainmodel_MotionModelAssociation_16 swigDelegate16;
    private SwigDelegateDomainmodel_MotionModelAssociation_17 swigDelegate17;
    private SwigDelegateDomainmodel_MotionModelAssociation_18 swigDelegate18;
    private SwigDelegateDomainmodel_MotionModelAssociation_19 swigDelegate19;
    private SwigDelegateDomainmodel_MotionModelAssociation_20 swigDelegate20;
    private SwigDelegateDomainmodel_MotionModelAssociation_21 swigDelegate21;
    private SwigDelegateDomainmodel_MotionModelAssociation_22 swigDelegate22;
    private SwigDelegateDomainmodel_MotionModelAssociation_23 swigDelegate23;
    private SwigDelegateDomainmodel_MotionModelAssociation_24 swigDelegate24;
    private SwigDelegateDomainmodel_MotionModelAssociation_25 swigDelegate25;
    private SwigDelegateDomainmodel_MotionModelAssociation_26 swigDelegate26;
    private SwigDelegateDomainmodel_MotionModelAssociation_27 swigDelegate27;
    private SwigDelegateDomainmodel_MotionModelAssociation_28 swigDelegate28;

  /// <summary>
  /// Wraps an existing native pointer without registering callbacks, because only the parameterless
  /// constructor calls SwigDirectorConnect. The pointer is upcast natively before it reaches the
  /// base class, because under C++ multiple inheritance the base subobject can sit at a different
  /// address. The unconverted cPtr is kept here for this class's own entry points. cMemoryOwn
  /// decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_MotionModelAssociation(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MotionModelAssociation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native entry points. A null wrapper maps to a zero handle, so a
  /// null argument reaches native code as a null pointer instead of throwing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_MotionModelAssociation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this) so that two Dispose calls cannot both delete the native object.
  /// swigCMemOwn is cleared before the delete and the handle is zeroed afterwards, so a repeat call
  /// skips both steps and only reaches base.Dispose. A wrapper that does not own its pointer zeroes
  /// its handle without deleting the native object. base.Dispose runs in every case, including when
  /// the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_MotionModelAssociation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor of the native type without needing an instance. Like every
  /// wrapper call in this class, it checks SWIGPendingException only after the native call has
  /// returned. A recorded error is therefore thrown in place of the result, and the wrapper already
  /// built from that result is discarded.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MotionModelAssociation_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks the explicit native entry when the runtime subclass declares its own isA. A subclass
  /// override that calls base.isA() then runs this type's native implementation directly; virtual
  /// dispatch would route back into the managed override and recurse. SwigDerivedClassHasMethod
  /// uses reflection, so this lookup happens on every call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MotionModelAssociation_isASwigExplicitDomainmodel_MotionModelAssociation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MotionModelAssociation_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as isA, keyed on the queryX(OdRxClass) signature in swigMethodTypes0. A
  /// null protocolClass reaches native code as a zero handle through OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MotionModelAssociation_queryXSwigExplicitDomainmodel_MotionModelAssociation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MotionModelAssociation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it can run before any instance exists. It passes the entity handle to native code
  /// and has no result beyond a possible pending exception.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MotionModelAssociation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object through the model-taking native overload. Like cast, it passes true as
  /// the second argument to GetRXObject, while desc, isA, queryX and getInstanceType pass false.
  /// </summary>
  public static Domainmodel_MotionModelAssociation createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_MotionModelAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_MotionModelAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MotionModelAssociation_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any runtime object to this wrapper type through the native cast entry. What comes
  /// back for an object of another type is decided by native code and GetRXObject.
  /// </summary>
  public static Domainmodel_MotionModelAssociation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_MotionModelAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_MotionModelAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MotionModelAssociation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a fresh select wrapper on every call, with true as its second constructor argument. Two
  /// calls therefore return two distinct managed objects, even when they refer to the same
  /// association.
  /// </summary>
  public Domainmodel_MotionModelSelect AssociatedModel() {
    Domainmodel_MotionModelSelect ret = new Domainmodel_MotionModelSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MotionModelAssociation_AssociatedModel(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new object-id wrapper on each call, with false passed as its second constructor
  /// argument. setAssociatedTo writes the same attribute that this method reads.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getAssociatedTo() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MotionModelAssociation_getAssociatedTo(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the handle of the given id. Nothing is stored on the managed side, so later reads
  /// go to native code through getAssociatedTo.
  /// </summary>
  public void setAssociatedTo(QUALENIX.Sdai.sdai.OdDAIObjectId AssociatedTo) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MotionModelAssociation_setAssociatedTo(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssociatedTo));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private object locker = new object();

  /// <summary>
  /// Order matters here. The native object is created and owned, pending errors are checked, and
  /// only then are callbacks connected, so a failed creation throws before any delegate is
  /// registered. The DelegateHolder call follows the connection and is handed this wrapper.
  /// </summary>
  public Domainmodel_MotionModelAssociation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_MotionModelAssociation(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Must come after this(...) has set swigCPtr, because director_connect sends that handle to
      // native code. Overrides are detected on the runtime type, so a subclass's methods are found
      // even though this runs inside the base constructor.
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_MotionModelAssociation>(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memMgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
      QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction curTr = memMgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the explicit native entry when a subclass overrides getAttr(string), which keeps
  /// base.getAttr from recursing. The raw result goes into a new OdRxValue constructed with false
  /// as its second argument.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MotionModelAssociation_getAttrSwigExplicitDomainmodel_MotionModelAssociation(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MotionModelAssociation_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as isA, keyed on the parameterless signature in swigMethodTypes16.
  /// SwigDirectorMethodgetInstanceType passes the returned entity's handle back to native callers.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MotionModelAssociation_getInstanceTypeSwigExplicitDomainmodel_MotionModelAssociation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MotionModelAssociation_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses the explicit entry only when the subclass overrides the string-named overload
  /// (swigMethodTypes22). Overriding only the OdDAI_ExplicitAttribute overload does not affect
  /// which entry is used here. The bool comes from native code unchanged.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MotionModelAssociation_putAttrSwigExplicitDomainmodel_MotionModelAssociation(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MotionModelAssociation_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dispatches on the string overload, swigMethodTypes18. The attribute-object overload has its
  /// own callback slot, 19, and is not routed through this method.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MotionModelAssociation_testAttrSwigExplicitDomainmodel_MotionModelAssociation(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MotionModelAssociation_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as putAttr and testAttr, with no return value. A native error surfaces only
  /// as the pending exception thrown after the call.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MotionModelAssociation_unsetAttrSwigExplicitDomainmodel_MotionModelAssociation(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MotionModelAssociation_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected. It takes a raw pointer rather than a wrapper, so the caller must make
  /// sure the pointer is valid, and no null check happens on this side.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MotionModelAssociation_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless native overload of createObject, sharing the same GetRXObject flags and error
  /// check as the model-taking version.
  /// </summary>
  public static Domainmodel_MotionModelAssociation createObject() {
    Domainmodel_MotionModelAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_MotionModelAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MotionModelAssociation_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for the methods the runtime subclass declares, using the same
  /// reflection test as the wrapper methods. A plain instance of this class therefore passes 29
  /// nulls. The null checks for each slot happen in native code.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_MotionModelAssociation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_MotionModelAssociation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_MotionModelAssociation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_MotionModelAssociation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_MotionModelAssociation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_MotionModelAssociation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_MotionModelAssociation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_MotionModelAssociation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_MotionModelAssociation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_MotionModelAssociation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_MotionModelAssociation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_MotionModelAssociation_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_MotionModelAssociation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_MotionModelAssociation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_MotionModelAssociation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_MotionModelAssociation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_MotionModelAssociation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_MotionModelAssociation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_MotionModelAssociation_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_MotionModelAssociation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_MotionModelAssociation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_MotionModelAssociation_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_MotionModelAssociation_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_MotionModelAssociation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_MotionModelAssociation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_MotionModelAssociation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_MotionModelAssociation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_MotionModelAssociation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_MotionModelAssociation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Hands all 29 slots to native code in index order; the argument order must match the native
    // signature exactly. Only the parameterless constructor calls this method, so wrappers made
    // from an existing pointer never receive callbacks.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MotionModelAssociation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the instance method with this exact name and parameter list on the runtime type, public
  /// or not, including inherited ones. It returns true only when the declaring type is a strict
  /// subclass; IsSubclassOf is false for the same type. Example: with MyAssoc overriding
  /// getAttr(string), the declaring type is MyAssoc and the result is true; on a plain instance it
  /// is this class and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // The exact Type[] match separates overloads with the same name, such as isInstanceOf(string)
    // and isInstanceOf(OdDAI_Entity), so each one is tested on its own.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_MotionModelAssociation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback bridge for queryX. It wraps the incoming pointer with false, false flags, calls the
  /// virtual method so the override runs, and returns the raw handle of the result. A null result
  /// gives native code a zero pointer through getCPtr. This bridge has no try block, so an
  /// exception leaves it unchanged.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the override's descriptor. As with the other unguarded bridges, an
  /// exception thrown by the override is not converted here.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void bridges catch every exception and report it to native code instead of letting it leave
  /// the managed frame. The three OdError-family types go through throw_native_OdError; anything
  /// else becomes a string from ToString(). After reporting, the method returns normally, with no
  /// rethrow.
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
  /// The enum result is narrowed to int for native code, so only its numeric value crosses the
  /// boundary.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Bridges that return a value report the exception to native code and then rethrow it. The
  /// rethrow also satisfies C#, which requires a return value on every path that completes
  /// normally. The catch clauses are ordered from the specific input errors to OdError and then
  /// System.Exception, and the first one that matches decides which report function runs.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
      try {
        HandleRef retCpp = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id());
        return retCpp.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
}

  /// <summary>
  /// The graphics cache pointer is wrapped without ownership flags before reaching the override.
  /// Failures are reported like the other void bridges.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
  /// Returns the handle of whatever cache the override reports. A null cache reaches native code as
  /// a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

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
  /// The viewport pointer is wrapped the same way as in subViewportDraw, and the uint flags pass
  /// through unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model's raw handle, or zero when the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload, callback slot 12. Slot 13 below takes an entity definition pointer
  /// instead. Each slot dispatches to its matching C# overload.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the entity pointer before dispatch. A mismatch between this wrapper and
  /// swigMethodTypes13 would mean an override is detected but a different overload is called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// isKindOf overloads mirror isInstanceOf: slot 14 takes a name, slot 15 an entity pointer.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Passes back the raw handle of the entity the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Reports and rethrows like SwigDirectorMethodid. On success it returns the raw handle of the
  /// OdRxValue the override produced.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      try {
        HandleRef retCpp = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName));
        return retCpp.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
}

  /// <summary>
  /// Slot 18, string overload. This is the same signature that testAttr uses to choose its native
  /// entry.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most bridges, this one wraps the attribute pointer with true as the second GetRXObject
  /// argument; putAttr__SWIG_1 does the same for its explicit attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments, so the bridge only forwards the call and reports any failure, with no rethrow.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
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
  /// Same reporting as setInverseCounterParts, for the reset counterpart.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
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
  /// Wraps the raw value pointer in a new OdRxValue with false as its second argument before
  /// calling the overridable putAttr. The bool result goes back to native code unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Overload bridge for slot 23. The C# compiler picks putAttr(OdDAI_ExplicitAttribute, OdRxValue)
  /// from the wrapped argument type, which matches swigMethodTypes23.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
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
  /// The comparison result is cast to int for native code, as in drawableType, so only its numeric
  /// value is returned.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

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
  /// Forwards the other instance after wrapping it. The bool result passes through, and there is no
  /// exception reporting.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Reports and rethrows like the other value-returning bridges. It returns the raw handle of the
  /// key collection the override supplies.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      try {
        HandleRef retCpp = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return retCpp.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
}

  /// <summary>
  /// Parameter lists for SwigDerivedClassHasMethod, one per callback index. They must match the C#
  /// method signatures exactly, or GetMethod will not find the override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  /// <summary>
  /// An empty array selects the parameterless overload; it does not mean "any parameters".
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
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes23 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes28 = new Type[]{};
}
}
