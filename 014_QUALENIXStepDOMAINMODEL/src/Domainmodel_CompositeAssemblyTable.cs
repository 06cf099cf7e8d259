/*
 * Wraps a native composite-assembly table object behind a managed class derived from
 * Domainmodel_LaminateTable, passing the pointer kept in swigCPtr to DOMAINMODEL_GlobalsPINVOKE
 * entry points and, after most calls, throwing any exception the native side left pending. Static
 * members create, cast, describe or initialise instances, and instance members read sequence
 * groups and get, put, test or unset attributes. When a managed subclass is built with the
 * parameterless constructor, reflection finds the virtual methods it overrides, and a delegate for
 * each is handed to native code so native virtual calls reach the override. The overridable
 * wrappers call an explicit native entry when an override exists, so a base call from inside the
 * override does not loop back into it. The private director methods turn native pointers into
 * managed wrappers, call the managed method, and pass managed exceptions back to native code.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Each instance pairs with one native object; swigCPtr points at it as this type, while the base
/// class receives the same object upcast to its own type.
/// </summary>
public class Domainmodel_CompositeAssemblyTable : Domainmodel_LaminateTable {
  /// <summary>
  /// Set by the constructor and reset to a zero handle by Dispose; every instance call passes it,
  /// so after Dispose those calls reach native code with a zero pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegate slots 0 to 28, one per overridable native virtual method; a slot stays null unless
  /// the runtime type overrides that method, and the fields keep the delegates referenced for as
  /// long as native code may call them.
  /// </summary>
  private SwigDelegateDomainmodel_CompositeAssemblyTable_0 swigDelegate0;
  private SwigDelegateDomainmodel_CompositeAssemblyTable_1 swigDelegate1;
  private SwigDelegateDomainmodel_CompositeAssemblyTable_2 swigDelegate2;
  private SwigDelegateDomainmodel_CompositeAssemblyTable_3 swigDelegate3;
  private SwigDelegateDomainmodel_CompositeAssemblyTable_4 swigDelegate4;
  private SwigDelegateDomainmodel_CompositeAssemblyTable_5 swigDelegate5;
  private SwigDelegateDomainmodel_CompositeAssemblyTable_6 swigDelegate6;
  private SwigDelegateDomainmodel_CompositeAssemblyTable_7 swigDelegate7;
  private SwigDelegateDomainmodel_CompositeAssemblyTable_8 swigDelegate8;
  private SwigDelegateDomainmodel_CompositeAssemblyTable_9 swigDelegate9;
  private SwigDelegateDomainmodel_CompositeAssemblyTable_10 swigDelegate10;
  private SwigDelegateDomainmodel_CompositeAssemblyTable_11 swigDelegate11;
  private SwigDelegateDomainmodel_CompositeAssemblyTable_12 swigDelegate12;
  private SwigDelegateDomainmodel_CompositeAssemblyTable_13 swigDelegate13;
  private SwigDelegateDomainmodel_CompositeAssemblyTable_14 swigDelegate14;
  private SwigDelegateDomainmodel_CompositeAssemblyTable_15 swigDelegate15;
  private SwigDelegateDomainmodel_CompositeAssemblyTable_16 swigDelegate16;
  private SwigDelegateDomainmodel_CompositeAssemblyTable_17 swigDelegate17;
  private SwigDelegateDomainmodel_CompositeAssemblyTable_18 swigDelegate18;
  private SwigDelegateDomainmodel_CompositeAssemblyTable_19 swigDelegate19;
  private SwigDelegateDomainmodel_CompositeAssemblyTable_20 swigDelegate20;
  private SwigDelegateDomainmodel_CompositeAssemblyTable_21 swigDelegate21;
  private SwigDelegateDomainmodel_CompositeAssemblyTable_22 swigDelegate22;
  private SwigDelegateDomainmodel_CompositeAssemblyTable_23 swigDelegate23;
  private SwigDelegateDomainmodel_CompositeAssemblyTable_24 swigDelegate24;
  private SwigDelegateDomainmodel_CompositeAssemblyTable_25 swigDelegate25;
  private SwigDelegateDomainmodel_CompositeAssemblyTable_26 swigDelegate26;
  private SwigDelegateDomainmodel_CompositeAssemblyTable_27 swigDelegate27;
  private SwigDelegateDomainmodel_CompositeAssemblyTable_28 swigDelegate28;
    private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes the native
  /// object. This path does not connect the director, so native virtual calls on such a wrapper
  /// never reach a managed override.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_CompositeAssemblyTable(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, which lets callers pass null through to native code
  /// without a check.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_CompositeAssemblyTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }


  /// <summary>
  /// Safe to call more than once: the first call clears swigCPtr, so a later call skips the native
  /// delete and only reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the native object is already gone or was never attached.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object; a non-owning wrapper just drops its
        // pointer.
        if (swigCMemOwn) {
          // Clearing ownership before the delete keeps a second Dispose from deleting the same
          // native object again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CompositeAssemblyTable(swigCPtr);
        }
        // Reset even for non-owning wrappers, so no later call uses a pointer this wrapper no
        // longer controls.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the lock and after this class has released its own pointer, so the base class
      // releases its upcast handle last.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor for this native type; being static, it needs no instance and no
  /// pointer.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {

    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyTable_desc(), false, true);
    // Native failures are not returned directly; the call records them as pending, and this check
    // turns one into a managed exception before the value is used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides isA, its director delegate is registered, so the virtual native isA
  /// would call back into that override. A base.isA() call from the override would then recurse, so
  /// the explicit entry, which runs only the native implementation, is chosen instead.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {

    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyTable_isASwigExplicitDomainmodel_CompositeAssemblyTable(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyTable_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override test as isA, keyed on the one-parameter signature in swigMethodTypes0; the
  /// protocol class is passed as its native handle, or a zero handle when null.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {

    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyTable_queryXSwigExplicitDomainmodel_CompositeAssemblyTable(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyTable_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the entity definition's native handle to the static native initialiser; nothing is
  /// returned, so a failure can only surface through the pending-exception check.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {

    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyTable_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native instance inside the given model; this overload and the parameterless
  /// createObject reach different native entries.
  /// </summary>
  public static Domainmodel_CompositeAssemblyTable createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {

    Domainmodel_CompositeAssemblyTable ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CompositeAssemblyTable>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyTable_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any OdRxObject wrapper into this type through the native cast, passing a zero handle
  /// when pObj is null.
  /// </summary>
  public static Domainmodel_CompositeAssemblyTable cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {

    Domainmodel_CompositeAssemblyTable ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CompositeAssemblyTable>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyTable_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the raw pointer of the caller's collection rather than a HandleRef and returns nothing,
  /// so any result reaches the caller only through the native object behind SequenceGroups.
  /// </summary>
  public void getSequenceGroups(QUALENIX.Sdai.sdai.OdDAIObjectIds SequenceGroups) {

    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyTable_getSequenceGroups(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SequenceGroups).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned native list pointer in a new managed list object, passing false as its
  /// second constructor argument.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_ListOfOdDAIObjectId sequenceGroups() {

    QUALENIX.Sdai.sdai.OdDAI_ListOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_ListOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyTable_sequenceGroups(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Wraps the native result in a new OdRxValue through its constructor, rather than through
  /// GetRXObject as the object-returning wrappers do.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {

    // Same explicit-or-virtual split as the other overrides. This path checks
    // SWIGPendingException the way the sibling methods do.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyTable_getAttrSwigExplicitDomainmodel_CompositeAssemblyTable(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyTable_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between the explicit and virtual native entries by the parameterless signature in
  /// swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {

    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyTable_getInstanceTypeSwigExplicitDomainmodel_CompositeAssemblyTable(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyTable_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keys the override test on the (string, OdRxValue) signature in swigMethodTypes22, so an
  /// override of the other putAttr overload does not change which entry is used here.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {

    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyTable_putAttrSwigExplicitDomainmodel_CompositeAssemblyTable(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyTable_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keys the override test on the string overload in swigMethodTypes18; an override of the
  /// OdDAI_Attribute overload does not affect it.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {

    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyTable_testAttrSwigExplicitDomainmodel_CompositeAssemblyTable(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyTable_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-virtual choice as the other overrides, made as a statement because nothing is
  /// returned.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {

    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyTable_unsetAttrSwigExplicitDomainmodel_CompositeAssemblyTable(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyTable_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a bare native pointer instead of a wrapper, so it can be asked about an object before
  /// any managed wrapper for it exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {

    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyTable_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native object created without a model; the returned wrapper gets the same flags as the
  /// model-based overload.
  /// </summary>
  public static Domainmodel_CompositeAssemblyTable createObject() {

    Domainmodel_CompositeAssemblyTable ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CompositeAssemblyTable>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyTable_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and owns it; the chained constructor has already set swigCPtr
  /// before this body runs, which the director connection below needs.
  /// </summary>
  public Domainmodel_CompositeAssemblyTable() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CompositeAssemblyTable(), true) {
    // Checked first, so a failed native construction throws before any delegates are built or
    // registered.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after swigCPtr is set and before native code can call back into this object, since
    // it hands native code the delegates for this instance.
    SwigDirectorConnect();
    // Passes this instance, whose delegate fields are now filled, to the kernel's holder; it runs
    // after SwigDirectorConnect so the filled fields are what the holder receives.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // Fetches the memory manager and asks it for the current transaction; the returned transaction
    // is not stored.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// For each of the 29 slots, builds a delegate only when the runtime type overrides the matching
  /// method, then hands all slots to native code in one call. Example: a subclass that overrides
  /// only isA leaves slots 0 and 2 to 28 null and fills slot 1 with SwigDirectorMethodisA.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check pairs a method name with its exact parameter-type array, so the test matches one
    // overload and not another method of the same name.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_CompositeAssemblyTable_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_CompositeAssemblyTable_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_CompositeAssemblyTable_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_CompositeAssemblyTable_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_CompositeAssemblyTable_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_CompositeAssemblyTable_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_CompositeAssemblyTable_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_CompositeAssemblyTable_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_CompositeAssemblyTable_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_CompositeAssemblyTable_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_CompositeAssemblyTable_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_CompositeAssemblyTable_11(SwigDirectorMethodowningModel);
    // Two overloads of isInstanceOf, told apart by swigMethodTypes12 (string) and
    // swigMethodTypes13 (OdDAI_Entity), get separate slots and separate delegates.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_CompositeAssemblyTable_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_CompositeAssemblyTable_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_CompositeAssemblyTable_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_CompositeAssemblyTable_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_CompositeAssemblyTable_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_CompositeAssemblyTable_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_CompositeAssemblyTable_18(SwigDirectorMethodtestAttr);
    // testAttr, putAttr, isKindOf and isInstanceOf each take two slots this way, one per overload.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_CompositeAssemblyTable_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_CompositeAssemblyTable_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_CompositeAssemblyTable_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_CompositeAssemblyTable_22(SwigDirectorMethodputAttr);
    // The putAttr overload taking an OdDAI_ExplicitAttribute fills slot 23 independently of the
    // string overload in slot 22.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_CompositeAssemblyTable_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_CompositeAssemblyTable_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_CompositeAssemblyTable_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_CompositeAssemblyTable_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_CompositeAssemblyTable_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_CompositeAssemblyTable_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order is the slot order 0 to 28 and must stay that way, since the native side tells
    // callbacks apart only by position; null entries are passed as they are.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyTable_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the named overload is declared in a type that derives from this class, which
  /// is how an override is detected.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Looks up the overload with exactly these parameter types on the runtime type, public or not,
    // instance members only. If no such method exists, methodInfo is null and the next line throws
    // a NullReferenceException.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this class itself and for its ancestors. Example: on a plain
    // Domainmodel_CompositeAssemblyTable the method is declared here or in a base, giving false;
    // on a subclass that overrides isA the declaring type is that subclass, giving true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CompositeAssemblyTable));
    return hasDerivedMethod;
  }


    /// <summary>
    /// Parameter types of the queryX overload to detect; each swigMethodTypes array below plays the
    /// same role for its slot.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
    /// <summary>
    /// Called by native code: wraps the incoming class pointer, calls the managed queryX (which may
    /// be an override), and returns the result's native handle, or zero for a null result.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

    /// <summary>
    /// An empty array matches the parameterless overload, so isA() is found rather than any
    /// overload with parameters.
    /// </summary>
    private static Type[] swigMethodTypes1 = new Type[0];
    private IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

    private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
    /// <summary>
    /// Void callback: a managed exception cannot cross back into native code, so each catch
    /// converts it through DOMAINMODEL_Globals and the method then returns normally.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
            // Catch clauses run from the specific input errors to OdError to any Exception, so
            // each error is forwarded by the first clause that matches it.
            try {
                this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
                DOMAINMODEL_Globals.throw_native_OdError(eb);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
                DOMAINMODEL_Globals.throw_native_OdError(eb);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
                DOMAINMODEL_Globals.throw_native_OdError(eb);
            } catch (System.Exception e) {
                // Errors outside the OdError family reach native code only as their ToString()
                // text.
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

    private static Type[] swigMethodTypes3 = new Type[0];
    /// <summary>
    /// The drawable type value is cast to int because the callback delegate returns an int.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

    private static Type[] swigMethodTypes4 = new Type[0];
    private bool SwigDirectorMethodisPersistent() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

    private static Type[] swigMethodTypes5 = new Type[0];
    /// <summary>
    /// Value-returning callbacks run their body inside a lambda so that each catch can forward the
    /// error and still end in a throw.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
            // Every path through the lambda must return or throw, so after forwarding each catch
            // rethrows the managed exception.
            return new Func<IntPtr>(() => {
                try {
                    return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
                    DOMAINMODEL_Globals.throw_native_OdError(eb);
                    throw eb;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
                    DOMAINMODEL_Globals.throw_native_OdError(eb);
                    throw eb;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
                    DOMAINMODEL_Globals.throw_native_OdError(eb);
                    throw eb;
                } catch (System.Exception e) {
                    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                    throw e;
                }
            }).Invoke();
        }

    private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
    /// <summary>
    /// Calls setGsNode through the OdGiDrawable type; since the call is virtual, a subclass
    /// override still runs.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
            try {
                ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
                DOMAINMODEL_Globals.throw_native_OdError(eb);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
                DOMAINMODEL_Globals.throw_native_OdError(eb);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
                DOMAINMODEL_Globals.throw_native_OdError(eb);
            } catch (System.Exception e) {
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

    private static Type[] swigMethodTypes7 = new Type[0];
    /// <summary>
    /// Returns the cache object's native handle, or a zero handle when gsNode() returns null.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

    private static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
    private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
            try {
                this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
                DOMAINMODEL_Globals.throw_native_OdError(eb);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
                DOMAINMODEL_Globals.throw_native_OdError(eb);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
                DOMAINMODEL_Globals.throw_native_OdError(eb);
            } catch (System.Exception e) {
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

    private static Type[] swigMethodTypes9 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
    /// <summary>
    /// Wraps the viewport pointer and returns the managed method's flag value unchanged as a uint.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

    private static Type[] swigMethodTypes10 = new Type[0];
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

    private static Type[] swigMethodTypes11 = new Type[0];
    private IntPtr SwigDirectorMethodowningModel() {
      // The OdDAI_OdDAIObjectSDAI cast picks that type's owningModel, and virtual dispatch still
      // reaches an override.
      return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

    private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

    private static Type[] swigMethodTypes13 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
    /// <summary>
    /// Entity-definition overload: the native pointer is wrapped first, while the string overload
    /// above passes the name through.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

    private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

    private static Type[] swigMethodTypes15 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
    private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

    private static Type[] swigMethodTypes16 = new Type[0];
    /// <summary>
    /// Returns the entity definition's native handle for the managed getInstanceType result.
    /// </summary>
    private IntPtr SwigDirectorMethodgetInstanceType() {
      return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

    private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
    /// <summary>
    /// Runs getAttr, possibly an override, and returns the native handle of the resulting
    /// OdRxValue, forwarding errors the same way as SwigDirectorMethodid.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAttr(string attrName) {
            return new Func<IntPtr>(() => {
                try {
                    return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
                    DOMAINMODEL_Globals.throw_native_OdError(eb);
                    throw eb;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
                    DOMAINMODEL_Globals.throw_native_OdError(eb);
                    throw eb;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
                    DOMAINMODEL_Globals.throw_native_OdError(eb);
                    throw eb;
                } catch (System.Exception e) {
                    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                    throw e;
                }
            }).Invoke();
        }

    private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

    private static Type[] swigMethodTypes19 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
    private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      // The attribute pointer is wrapped with true as the second GetRXObject argument, where the
      // single-object callbacks above pass false.
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

    private static Type[] swigMethodTypes20 = new Type[0];
    /// <summary>
    /// Void, so errors are forwarded and the method returns normally without rethrowing.
    /// </summary>
    private void SwigDirectorMethodsetInverseCounterParts() {
            try {
                ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).setInverseCounterParts();
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
                DOMAINMODEL_Globals.throw_native_OdError(eb);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
                DOMAINMODEL_Globals.throw_native_OdError(eb);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
                DOMAINMODEL_Globals.throw_native_OdError(eb);
            } catch (System.Exception e) {
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

    private static Type[] swigMethodTypes21 = new Type[0];
    private void SwigDirectorMethodresetInverseCounterParts() {
            try {
                ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).resetInverseCounterParts();
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
                DOMAINMODEL_Globals.throw_native_OdError(eb);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
                DOMAINMODEL_Globals.throw_native_OdError(eb);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
                DOMAINMODEL_Globals.throw_native_OdError(eb);
            } catch (System.Exception e) {
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

    private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
    /// <summary>
    /// The incoming value pointer is wrapped in a new OdRxValue with false, matching the wrapping
    /// the public getAttr uses for native values.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
      return ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

    private static Type[] swigMethodTypes23 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
    private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
      // Both pointers are wrapped before the managed putAttr overload taking an explicit attribute
      // is called; its bool result goes straight back to native code.
      return ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

    private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
            try {
                ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).unsetAttr(explicitAttrName);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
                DOMAINMODEL_Globals.throw_native_OdError(eb);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
                DOMAINMODEL_Globals.throw_native_OdError(eb);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
                DOMAINMODEL_Globals.throw_native_OdError(eb);
            } catch (System.Exception e) {
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

    private static Type[] swigMethodTypes25 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
    private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
      // The comparison result is cast to int to fit the delegate's return type.
      return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

    private static Type[] swigMethodTypes26 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
    /// <summary>
    /// Copies from the other instance through the managed method; errors follow the void-callback
    /// forwarding pattern.
    /// </summary>
    private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
            try {
                this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
                DOMAINMODEL_Globals.throw_native_OdError(eb);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
                DOMAINMODEL_Globals.throw_native_OdError(eb);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
                DOMAINMODEL_Globals.throw_native_OdError(eb);
            } catch (System.Exception e) {
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

    private static Type[] swigMethodTypes27 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
    private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
      // Returns the managed method's bool without any exception handling.
      return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

    private static Type[] swigMethodTypes28 = new Type[0];
    private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
            // Same lambda-and-rethrow pattern as SwigDirectorMethodid, returning the key
            // collection's native handle.
            return new Func<IntPtr>(() => {
                try {
                    return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
                    DOMAINMODEL_Globals.throw_native_OdError(eb);
                    throw eb;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
                    DOMAINMODEL_Globals.throw_native_OdError(eb);
                    throw eb;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
                    DOMAINMODEL_Globals.throw_native_OdError(eb);
                    throw eb;
                } catch (System.Exception e) {
                    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                    throw e;
                }
            }).Invoke();
        }
  /// <summary>
  /// Callback signatures for slots 0 to 28, in slot order; managed objects cross as IntPtr and
  /// names as string, and each SwigDirectorMethod above matches the delegate of its slot.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_CompositeAssemblyTable_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_CompositeAssemblyTable_1();
  public delegate void SwigDelegateDomainmodel_CompositeAssemblyTable_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_CompositeAssemblyTable_3();
  public delegate bool SwigDelegateDomainmodel_CompositeAssemblyTable_4();
  public delegate IntPtr SwigDelegateDomainmodel_CompositeAssemblyTable_5();
  public delegate void SwigDelegateDomainmodel_CompositeAssemblyTable_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_CompositeAssemblyTable_7();
  public delegate void SwigDelegateDomainmodel_CompositeAssemblyTable_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_CompositeAssemblyTable_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_CompositeAssemblyTable_10();
  public delegate IntPtr SwigDelegateDomainmodel_CompositeAssemblyTable_11();
  /// <summary>
  /// Slots 12 and 14 take the entity name as a string, while slots 13 and 15 take the entity
  /// definition as a pointer.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_CompositeAssemblyTable_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_CompositeAssemblyTable_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_CompositeAssemblyTable_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_CompositeAssemblyTable_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_CompositeAssemblyTable_16();
  public delegate IntPtr SwigDelegateDomainmodel_CompositeAssemblyTable_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_CompositeAssemblyTable_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_CompositeAssemblyTable_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_CompositeAssemblyTable_20();
  public delegate void SwigDelegateDomainmodel_CompositeAssemblyTable_21();
  public delegate bool SwigDelegateDomainmodel_CompositeAssemblyTable_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_CompositeAssemblyTable_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_CompositeAssemblyTable_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_CompositeAssemblyTable_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_CompositeAssemblyTable_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_CompositeAssemblyTable_27(IntPtr otherInstance);
  /// <summary>
  /// Slot 28, the last one passed to director_connect, returns the key collection as a native
  /// pointer.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_CompositeAssemblyTable_28();
}
}
