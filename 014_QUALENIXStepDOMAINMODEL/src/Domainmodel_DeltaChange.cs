/*
 * Wraps a native delta-change instance reached through a pointer, forwarding each managed call to
 * a matching entry in DOMAINMODEL_GlobalsPINVOKE; most wrappers then check SWIGPendingException so
 * an error raised on the native side is thrown here as a managed exception. Calls also flow the
 * other way: the parameterless constructor uses reflection to find which virtual methods the
 * running subclass overrides, wraps each such override in a delegate and registers them with the
 * native object, so native calls to those methods land in managed code. Each virtual override
 * picks a separate native entry when a subclass overrides that method. Dispose frees the native
 * object only while this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Instances either wrap an existing native object passed in as a pointer, or create one through
/// the parameterless constructor, which is the only path that connects managed overrides to native
/// callbacks.
/// </summary>
public class Domainmodel_DeltaChange : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Handle to the native object for this class's own entry points, kept separate from the upcast
  /// pointer handed to the base; HandleRef keeps this wrapper reachable for the length of each
  /// native call that takes it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per callback slot, 0 to 28, each holding the delegate given to native code for that
  /// slot. A field stays null when the running type does not override the matching method. Keeping
  /// the delegates in fields keeps them reachable for as long as this object is, because native
  /// code keeps only the function pointers made from them.
  /// </summary>
  private Domainmodel_DeltaChange.SwigDelegateDomainmodel_DeltaChange_0 swigDelegate0;
  private Domainmodel_DeltaChange.SwigDelegateDomainmodel_DeltaChange_1 swigDelegate1;
  private Domainmodel_DeltaChange.SwigDelegateDomainmodel_DeltaChange_2 swigDelegate2;
  private Domainmodel_DeltaChange.SwigDelegateDomainmodel_DeltaChange_3 swigDelegate3;
  private Domainmodel_DeltaChange.SwigDelegateDomainmodel_DeltaChange_4 swigDelegate4;
  private Domainmodel_DeltaChange.SwigDelegateDomainmodel_DeltaChange_5 swigDelegate5;
  private Domainmodel_DeltaChange.SwigDelegateDomainmodel_DeltaChange_6 swigDelegate6;
  private Domainmodel_DeltaChange.SwigDelegateDomainmodel_DeltaChange_7 swigDelegate7;
  private Domainmodel_DeltaChange.SwigDelegateDomainmodel_DeltaChange_8 swigDelegate8;
  private Domainmodel_DeltaChange.SwigDelegateDomainmodel_DeltaChange_9 swigDelegate9;
  private Domainmodel_DeltaChange.SwigDelegateDomainmodel_DeltaChange_10 swigDelegate10;
  private Domainmodel_DeltaChange.SwigDelegateDomainmodel_DeltaChange_11 swigDelegate11;
  private Domainmodel_DeltaChange.SwigDelegateDomainmodel_DeltaChange_12 swigDelegate12;
  private Domainmodel_DeltaChange.SwigDelegateDomainmodel_DeltaChange_13 swigDelegate13;
  private Domainmodel_DeltaChange.SwigDelegateDomainmodel_DeltaChange_14 swigDelegate14;
  private Domainmodel_DeltaChange.SwigDelegateDomainmodel_DeltaChange_15 swigDelegate15;
  private Domainmodel_DeltaChange.SwigDelegateDomainmodel_DeltaChange_16 swigDelegate16;
  private Domainmodel_DeltaChange.SwigDelegateDomainmodel_DeltaChange_17 swigDelegate17;
  private Domainmodel_DeltaChange.SwigDelegateDomainmodel_DeltaChange_18 swigDelegate18;
  private Domainmodel_DeltaChange.SwigDelegateDomainmodel_DeltaChange_19 swigDelegate19;
  private Domainmodel_DeltaChange.SwigDelegateDomainmodel_DeltaChange_20 swigDelegate20;
  private Domainmodel_DeltaChange.SwigDelegateDomainmodel_DeltaChange_21 swigDelegate21;
  private Domainmodel_DeltaChange.SwigDelegateDomainmodel_DeltaChange_22 swigDelegate22;
  private Domainmodel_DeltaChange.SwigDelegateDomainmodel_DeltaChange_23 swigDelegate23;
  private Domainmodel_DeltaChange.SwigDelegateDomainmodel_DeltaChange_24 swigDelegate24;
  private Domainmodel_DeltaChange.SwigDelegateDomainmodel_DeltaChange_25 swigDelegate25;
  private Domainmodel_DeltaChange.SwigDelegateDomainmodel_DeltaChange_26 swigDelegate26;
  private Domainmodel_DeltaChange.SwigDelegateDomainmodel_DeltaChange_27 swigDelegate27;
  private Domainmodel_DeltaChange.SwigDelegateDomainmodel_DeltaChange_28 swigDelegate28;

  private object locker = new object();
  
  /// <summary>
  /// The base receives the pointer converted by Domainmodel_DeltaChange_SWIGUpcast, while swigCPtr
  /// keeps the pointer as given. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_DeltaChange(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native code receives a null pointer rather than the
  /// call failing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_DeltaChange obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock makes concurrent Dispose calls run one at a time. The ownership flag is cleared
  /// before the delete, and the handle is zeroed afterwards, so a second call skips both steps. For
  /// example, a first Dispose on an owning wrapper deletes the native object; a second finds a zero
  /// handle and goes straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Only reached while this wrapper owns the native object; a wrapper built with
          // cMemoryOwn false leaves the native object alive.
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DeltaChange(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs whether or not the handle was already zero, so the base releases its own state on
      // every call.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the class descriptor. The first flag passed to GetRXObject is false here, as
  /// in isA and queryX, and true in createObject and cast.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_desc(), false, true);
    // Native code records a failure instead of unwinding into managed frames; this check turns the
    // recorded error into a managed throw after the call returns.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit native entry is called instead. This lets
  /// base.isA() from inside the override reach the native implementation itself rather than be
  /// dispatched back to the override through the registered callback, which would recurse.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_isASwigExplicitDomainmodel_DeltaChange(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The override test uses swigMethodTypes0, so only an override taking exactly one OdRxClass
  /// counts. The protocol class goes to native code as its handle.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_queryXSwigExplicitDomainmodel_DeltaChange(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }      

  /// <summary>
  /// Static; acts on the given entity definition's handle and touches no instance state.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model and wraps it with the first GetRXObject flag
  /// set to true, the same as the parameterless createObject overload.
  /// </summary>
  public static Domainmodel_DeltaChange createObject(OdDAI_Model model) {
    Domainmodel_DeltaChange ret = Helpers.GetRXObject<Domainmodel_DeltaChange>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the handle of any object to native code and wraps whatever pointer comes back as this
  /// type.
  /// </summary>
  public static Domainmodel_DeltaChange cast(OdRxObject pObj) {
    Domainmodel_DeltaChange ret = Helpers.GetRXObject<Domainmodel_DeltaChange>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result wraps a native value with ownership true, so disposing it frees that value. Name,
  /// Description and DescribedChange follow the same pattern.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Name() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_Name(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's collection in place rather than returning one; its raw handle is passed, so
  /// the collection must stay alive for the call.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The wrapper does not own the returned set (ownership false), so disposing it leaves the
    // native data in place.
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same fill-in-place pattern as getClassifiedAs, for the change activities.
  /// </summary>
  public void getChangeActivities(OdDAIObjectIds ChangeActivities) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_getChangeActivities(swigCPtr, OdDAIObjectIds.getCPtr(ChangeActivities).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with classifiedAs, the returned set is not owned by the wrapper, so disposing it leaves the
  /// native data in place.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId changeActivities() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_changeActivities(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Wraps the returned relationship select with ownership true, as Id, Name and Description do.
  /// </summary>
  public Domainmodel_DeltaChangeRelationshipSelect DescribedChange() {
    Domainmodel_DeltaChangeRelationshipSelect ret = new Domainmodel_DeltaChangeRelationshipSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_DescribedChange(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper. The pending-exception check comes first, so
  /// a failed native construction throws before any callbacks are connected. Connecting needs
  /// swigCPtr, which the chained constructor has already set.
  /// </summary>
  public Domainmodel_DeltaChange() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DeltaChange(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the explicit native entry when a subclass overrides getAttr(string), for the same
  /// recursion reason as isA.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // The returned value is not owned by the wrapper.
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_getAttrSwigExplicitDomainmodel_DeltaChange(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The override test uses the empty swigMethodTypes16, matching a parameterless getInstanceType.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_getInstanceTypeSwigExplicitDomainmodel_DeltaChange(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is passed by handle, so the native side reads the caller's OdRxValue directly. The
  /// bool comes straight from whichever native entry was chosen.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_putAttrSwigExplicitDomainmodel_DeltaChange(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void form of the same dispatch: a subclass override leads to the explicit native entry,
  /// otherwise to the virtual one.
  /// </summary>
  public override void setInverseCounterParts() {
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_setInverseCounterPartsSwigExplicitDomainmodel_DeltaChange(swigCPtr); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_setInverseCounterParts(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Checked against swigMethodTypes18, so only the string overload of testAttr selects the
  /// explicit entry here; the OdDAI_Attribute overload is tracked separately in slot 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_testAttrSwigExplicitDomainmodel_DeltaChange(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as setInverseCounterParts, keyed on an override of unsetAttr(string).
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_unsetAttrSwigExplicitDomainmodel_DeltaChange(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and fed a raw pointer, so it can name the native class of an object before any wrapper
  /// exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that creates the native instance without a model, wrapped with the same flags as the
  /// model overload.
  /// </summary>
  public static Domainmodel_DeltaChange createObject() {
    Domainmodel_DeltaChange ret = Helpers.GetRXObject<Domainmodel_DeltaChange>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests each of the 29 slots in turn and builds a delegate only for overridden methods, then
  /// registers all slots in one native call, with null in every slot left unbuilt. isInstanceOf,
  /// isKindOf, testAttr and putAttr each take two slots, told apart only by the parameter types in
  /// their swigMethodTypes arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_DeltaChange_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_DeltaChange_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_DeltaChange_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_DeltaChange_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_DeltaChange_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_DeltaChange_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_DeltaChange_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_DeltaChange_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_DeltaChange_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_DeltaChange_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_DeltaChange_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_DeltaChange_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_DeltaChange_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_DeltaChange_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_DeltaChange_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_DeltaChange_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_DeltaChange_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_DeltaChange_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_DeltaChange_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_DeltaChange_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_DeltaChange_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_DeltaChange_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_DeltaChange_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_DeltaChange_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_DeltaChange_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_DeltaChange_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_DeltaChange_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_DeltaChange_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_DeltaChange_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order must match slot numbers 0 to 28, since native code tells the callbacks apart
    // by position alone.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChange_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// GetType() gives the runtime type, so a subclass's override is found even though this code
  /// lives in the base. GetMethod matches the exact parameter types. DeclaringType is then the
  /// class that declared the most-derived version, and IsSubclassOf excludes this class itself. For
  /// a plain instance the answer is false; for a subclass that overrides isA it is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public |  System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DeltaChange));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for slot 0: wraps the native pointer without the first flag, calls the virtual
  /// queryX, which lands in the override, and returns the result's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch exceptions and pass them to native code: the three error types go through
  /// throw_native_OdError, and any other exception goes as its text through
  /// throw_native_exception_string.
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
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the value of drawableType() as a plain int, because the delegate crosses to native
  /// code as an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks wrap the body in a Func so that each catch can forward the error to
  /// native code and then rethrow; every path of a lambda that returns a value must return or
  /// throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    Func<IntPtr> ret = new Func<IntPtr>(
      () => {
      try {
HandleRef __result = OdDbStub.getCPtr(id());
        return __result.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    });
    return ret.Invoke();
  }

  /// <summary>
  /// Slot 6: wraps the cache pointer as OdGsCache and hands it to the virtual setGsNode, forwarding
  /// any exception as the other void callbacks do.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of whatever gsNode() gives back.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Slot 8: the native viewport-draw pointer is wrapped before reaching the override, with
  /// exceptions forwarded like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// No exception handling here; the override's uint result is returned unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Slot 12 is the string form; slot 13 below is the entity-definition form of the same name.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Slot 14 mirrors slot 12 for isKindOf; slot 15 is its entity-definition form.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition reported by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the value getAttr produces, using the same wrap-and-rethrow pattern
  /// as the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    Func<IntPtr> ret = new Func<IntPtr>(
      () => {
      try {
HandleRef __result = OdRxValue.getCPtr(getAttr(attrName));
        return __result.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    });
    return ret.Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks, this one sets the first GetRXObject flag to true when wrapping the
  /// attribute pointer; putAttr__SWIG_1 does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Slots 20 and 21 both forward exceptions in the same order as the other void callbacks.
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
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The value is wrapped with ownership false, so the native caller keeps the value it passed in.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// The attribute is wrapped with the first flag true and the value without ownership, the same as
  /// the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Slot 24 forwards exceptions from the override the same way as the other void callbacks.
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
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the comparison result as an int for the delegate.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Slot 26 wraps the other instance and forwards exceptions like the other void callbacks.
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
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly, with no exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection, with the same wrap-and-rethrow pattern as the id
  /// callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    Func<IntPtr> ret = new Func<IntPtr>(
      () => {
      try {
HandleRef __result = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return __result.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    });
    return ret.Invoke();
  }

  /// <summary>
  /// Parameter lists for the override tests, indexed the same as the delegate slots; an empty array
  /// matches a parameterless method. Each array must match the method's signature exactly, or
  /// GetMethod finds no override for it.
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
    /// <summary>
    /// Signatures native code calls back through, one per slot: object arguments and results cross
    /// as IntPtr, strings stay strings, and enum results cross as int.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_DeltaChange_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateDomainmodel_DeltaChange_1();
    public delegate void SwigDelegateDomainmodel_DeltaChange_2(IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_DeltaChange_3();
    public delegate bool SwigDelegateDomainmodel_DeltaChange_4();
    public delegate IntPtr SwigDelegateDomainmodel_DeltaChange_5();
    public delegate void SwigDelegateDomainmodel_DeltaChange_6(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateDomainmodel_DeltaChange_7();
    public delegate void SwigDelegateDomainmodel_DeltaChange_8(IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_DeltaChange_9(IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_DeltaChange_10();
    public delegate IntPtr SwigDelegateDomainmodel_DeltaChange_11();
    public delegate bool SwigDelegateDomainmodel_DeltaChange_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_DeltaChange_13(IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_DeltaChange_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_DeltaChange_15(IntPtr entityDef);
    public delegate IntPtr SwigDelegateDomainmodel_DeltaChange_16();
    public delegate IntPtr SwigDelegateDomainmodel_DeltaChange_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_DeltaChange_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_DeltaChange_19(IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_DeltaChange_20();
    public delegate void SwigDelegateDomainmodel_DeltaChange_21();
    public delegate bool SwigDelegateDomainmodel_DeltaChange_22(string explicitAttrName, IntPtr val);
    public delegate bool SwigDelegateDomainmodel_DeltaChange_23(IntPtr explicitAttr, IntPtr val);
    public delegate void SwigDelegateDomainmodel_DeltaChange_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_DeltaChange_25(IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_DeltaChange_26(IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_DeltaChange_27(IntPtr otherInstance);
    public delegate IntPtr SwigDelegateDomainmodel_DeltaChange_28();
}

}
