/*
 * Wraps a native dependency-body object so managed code can call it and managed subclasses can
 * override its virtual methods. Each public override asks SwigDerivedClassHasMethod whether the
 * runtime type overrides that method, calls either the plain native entry or its explicit
 * counterpart, and then rethrows any pending native exception. The parameterless constructor
 * creates and owns a native object and calls SwigDirectorConnect, which builds a delegate for each
 * overridden method and registers all 75 slots with the native object. Native code then calls back
 * through those delegates into the private SwigDirectorMethod members, which wrap raw pointers,
 * run the managed virtual, and convert results and exceptions back. Dispose deletes the native
 * object only while this wrapper owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;



/// <summary>
/// The Block Parameter Dependency Body is for editing Block Parameter values in dynamic Block Reference instances
/// </summary>
public class OdDbBlockParameterDependencyBody : OdDbAssocDimDependencyBodyBase {
  /// <summary>
  /// Pointer to the native object typed as this class, wrapped in HandleRef so each native call
  /// keeps this wrapper reachable until it returns. Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One callback delegate per slot, 0 to 74. Each is null unless the runtime type overrides the
  /// matching method, and they are held in fields so they stay reachable while native code holds
  /// function pointers made from them.
  /// </summary>
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_0 swigDelegate0;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_1 swigDelegate1;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_2 swigDelegate2;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_3 swigDelegate3;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_4 swigDelegate4;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_5 swigDelegate5;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_6 swigDelegate6;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_7 swigDelegate7;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_8 swigDelegate8;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_9 swigDelegate9;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_10 swigDelegate10;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_11 swigDelegate11;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_12 swigDelegate12;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_13 swigDelegate13;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_14 swigDelegate14;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_15 swigDelegate15;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_16 swigDelegate16;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_17 swigDelegate17;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_18 swigDelegate18;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_19 swigDelegate19;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_20 swigDelegate20;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_21 swigDelegate21;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_22 swigDelegate22;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_23 swigDelegate23;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_24 swigDelegate24;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_25 swigDelegate25;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_26 swigDelegate26;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_27 swigDelegate27;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_28 swigDelegate28;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_29 swigDelegate29;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_30 swigDelegate30;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_31 swigDelegate31;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_32 swigDelegate32;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_33 swigDelegate33;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_34 swigDelegate34;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_35 swigDelegate35;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_36 swigDelegate36;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_37 swigDelegate37;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_38 swigDelegate38;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_39 swigDelegate39;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_40 swigDelegate40;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_41 swigDelegate41;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_42 swigDelegate42;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_43 swigDelegate43;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_44 swigDelegate44;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_45 swigDelegate45;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_46 swigDelegate46;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_47 swigDelegate47;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_48 swigDelegate48;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_49 swigDelegate49;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_50 swigDelegate50;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_51 swigDelegate51;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_52 swigDelegate52;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_53 swigDelegate53;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_54 swigDelegate54;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_55 swigDelegate55;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_56 swigDelegate56;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_57 swigDelegate57;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_58 swigDelegate58;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_59 swigDelegate59;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_60 swigDelegate60;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_61 swigDelegate61;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_62 swigDelegate62;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_63 swigDelegate63;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_64 swigDelegate64;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_65 swigDelegate65;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_66 swigDelegate66;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_67 swigDelegate67;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_68 swigDelegate68;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_69 swigDelegate69;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_70 swigDelegate70;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_71 swigDelegate71;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_72 swigDelegate72;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_73 swigDelegate73;
  private OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_74 swigDelegate74;
    private object locker = new object();
  

  /// <summary>
  /// Wraps an existing native pointer without creating anything, and cMemoryOwn decides whether
  /// Dispose deletes it. This constructor does not call SwigDirectorConnect, so a wrapper built
  /// only through it registers no managed callbacks.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbBlockParameterDependencyBody(nint cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbBlockParameterDependencyBody_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the pointer before the upcast for this class's own calls. The base receives the upcast
    // pointer, and the two can differ, so calls in this class must use swigCPtr.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle that a native call should receive for obj, without transferring ownership.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlockParameterDependencyBody obj) {
    // A null wrapper becomes a HandleRef with a zero pointer. Passing null therefore sends a null
    // pointer to native code instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }



  /// <summary>
  /// Releases the native object under a lock on this instance, then lets the base release its part.
  /// Example: an owning wrapper disposed twice deletes on the first call, clearing ownership and
  /// the pointer; the second call finds a zero handle and goes straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) 
  {
      lock (this)
      {
          // A zero handle means the native side was already released or never set, so nothing is
          // deleted and ownership is left untouched.
          if (swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwn) {
                  // Ownership is cleared before the delete, so a repeated or re-entrant Dispose
                  // cannot delete the same native object a second time.
                  swigCMemOwn = false;
                  DbConstraints_GlobalsPINVOKE.delete_OdDbBlockParameterDependencyBody(swigCPtr);
              }
              // After this, native calls through this wrapper receive a null pointer and not the
              // address that was just freed.
              swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          // Runs on every call, even when the handle was already zero, so the base can release its
          // own upcast pointer.
          base.Dispose(disposing);
      }
  }

  /// <summary>
  /// Converts any OdRxObject to this type by asking the native side. A null pObj goes across as a
  /// zero pointer through OdRxObject.getCPtr.
  /// </summary>
  public static OdDbBlockParameterDependencyBody cast(OdRxObject pObj) {
    // The wrapping goes through Helpers.GetRXObject with true as its first flag, where desc, isA
    // and queryX pass false.
    OdDbBlockParameterDependencyBody ret = Helpers.GetRXObject<OdDbBlockParameterDependencyBody>( DbConstraints_GlobalsPINVOKE.OdDbBlockParameterDependencyBody_cast(OdRxObject.getCPtr(pObj)) , true, true);
    // The public members follow each native call with this check. A failure recorded during the
    // call is retrieved and thrown here, before the result reaches the caller.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static class descriptor, available without any instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>( DbConstraints_GlobalsPINVOKE.OdDbBlockParameterDependencyBody_desc() , false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks the native entry at call time. For a plain instance, SwigDerivedClassHasMethod returns
  /// false and the virtual native isA runs. For a subclass that overrides isA, the explicit entry
  /// runs instead, so base.isA() called from that override reaches the native implementation and
  /// does not loop back into the override through callback slot 1.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>( (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbBlockParameterDependencyBody_isASwigExplicitOdDbBlockParameterDependencyBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbBlockParameterDependencyBody_isA(swigCPtr)) , false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes the same choice as isA, keyed on the queryX(OdRxClass) signature in swigMethodTypes0.
  /// protocolClass is passed as a handle and may be null.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>( (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbBlockParameterDependencyBody_queryXSwigExplicitOdDbBlockParameterDependencyBody(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbBlockParameterDependencyBody_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))) , false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object and takes ownership, then wires up callbacks. The order matters: the
  /// chained constructor must set swigCPtr first, and the pending-exception check must pass before
  /// SwigDirectorConnect hands that pointer to native code.
  /// </summary>
  public OdDbBlockParameterDependencyBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbBlockParameterDependencyBody(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Reflects over the runtime type. Called through a subclass's constructor chain, GetType
    // already returns the subclass, so its overrides are detected before the subclass constructor
    // body runs.
    SwigDirectorConnect();
        // Hands this wrapper to DelegateHolder only after SwigDirectorConnect has filled the
        // delegate fields.
        DelegateHolder.OnHoldSwigDirectorDelegates(this);
        MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

  /// <summary>
  /// Calls the explicit entry when the runtime type overrides this method, as found through the
  /// empty list in swigMethodTypes71. Otherwise it calls the plain entry.
  /// </summary>
  public override string getEntityTextOverride() {
    string ret = (SwigDerivedClassHasMethod("getEntityTextOverride", swigMethodTypes71) ? DbConstraints_GlobalsPINVOKE.OdDbBlockParameterDependencyBody_getEntityTextOverrideSwigExplicitOdDbBlockParameterDependencyBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbBlockParameterDependencyBody_getEntityTextOverride(swigCPtr));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native status arrives as int and is cast to OdResult. Any int, including one with no named
  /// member, passes through the cast unchanged.
  /// </summary>
  public override OdResult setEntityTextOverride(string newText) {
    int ret = (SwigDerivedClassHasMethod("setEntityTextOverride", swigMethodTypes72) ? DbConstraints_GlobalsPINVOKE.OdDbBlockParameterDependencyBody_setEntityTextOverrideSwigExplicitOdDbBlockParameterDependencyBody(swigCPtr, newText) : DbConstraints_GlobalsPINVOKE.OdDbBlockParameterDependencyBody_setEntityTextOverride(swigCPtr, newText));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Keyed on swigMethodTypes73 (no parameters). The double is returned as received.
  /// </summary>
  public override double getEntityMeasurementOverride() {
    double ret = (SwigDerivedClassHasMethod("getEntityMeasurementOverride", swigMethodTypes73) ? DbConstraints_GlobalsPINVOKE.OdDbBlockParameterDependencyBody_getEntityMeasurementOverrideSwigExplicitOdDbBlockParameterDependencyBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbBlockParameterDependencyBody_getEntityMeasurementOverride(swigCPtr));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keyed on swigMethodTypes74. The bool crosses with 4-byte default marshaling.
  /// </summary>
  public override bool isEntityAttachmentChangedOverride() {
    bool ret = (SwigDerivedClassHasMethod("isEntityAttachmentChangedOverride", swigMethodTypes74) ? DbConstraints_GlobalsPINVOKE.OdDbBlockParameterDependencyBody_isEntityAttachmentChangedOverrideSwigExplicitOdDbBlockParameterDependencyBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbBlockParameterDependencyBody_isEntityAttachmentChangedOverride(swigCPtr));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads from pFiler. It is keyed on swigMethodTypes21, the same index that SwigDirectorConnect
  /// uses for the dwgInFields callback, so detection and callback always agree.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? DbConstraints_GlobalsPINVOKE.OdDbBlockParameterDependencyBody_dwgInFieldsSwigExplicitOdDbBlockParameterDependencyBody(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbBlockParameterDependencyBody_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Void methods use an if/else in place of a conditional expression. They still check for a
  /// pending native exception afterwards.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      DbConstraints_GlobalsPINVOKE.OdDbBlockParameterDependencyBody_dwgOutFieldsSwigExplicitOdDbBlockParameterDependencyBody(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    else
      DbConstraints_GlobalsPINVOKE.OdDbBlockParameterDependencyBody_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DXF reader. Same dispatch as dwgInFields, keyed on swigMethodTypes23.
  /// </summary>
  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? DbConstraints_GlobalsPINVOKE.OdDbBlockParameterDependencyBody_dxfInFieldsSwigExplicitOdDbBlockParameterDependencyBody(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbBlockParameterDependencyBody_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// DXF writer, keyed on swigMethodTypes24, with the same if/else form as dwgOutFields.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      DbConstraints_GlobalsPINVOKE.OdDbBlockParameterDependencyBody_dxfOutFieldsSwigExplicitOdDbBlockParameterDependencyBody(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    else
      DbConstraints_GlobalsPINVOKE.OdDbBlockParameterDependencyBody_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Keyed on the empty list in swigMethodTypes63. The status int is cast to OdResult.
  /// </summary>
  public override OdResult updateDependentOnObjectOverride() {
    int ret = (SwigDerivedClassHasMethod("updateDependentOnObjectOverride", swigMethodTypes63) ? DbConstraints_GlobalsPINVOKE.OdDbBlockParameterDependencyBody_updateDependentOnObjectOverrideSwigExplicitOdDbBlockParameterDependencyBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbBlockParameterDependencyBody_updateDependentOnObjectOverride(swigCPtr));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Read-only: there is no setter, so the id can be read but not replaced from here.
  /// </summary>
  public OdDbObjectId m_owningBlockRefId {
    get {
      // Raw pointer to the native id. Zero means there is none.
      nint cPtr = DbConstraints_GlobalsPINVOKE.OdDbBlockParameterDependencyBody_m_owningBlockRefId_get(swigCPtr);
      // Zero maps to null, so callers must test for null. Otherwise the id is wrapped with false
      // as its second argument.
      OdDbObjectId ret = (cPtr == IntPtr.Zero) ? null : new OdDbObjectId(cPtr, false);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Takes a raw pointer and returns the native class name, so no managed wrapper is needed to ask.
  /// </summary>
  protected static string getRealClassName(nint ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbBlockParameterDependencyBody_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native factory path. Unlike the parameterless constructor, it does not call
  /// SwigDirectorConnect.
  /// </summary>
  public static OdDbBlockParameterDependencyBody createObject() {
    OdDbBlockParameterDependencyBody ret = Helpers.GetRXObject<OdDbBlockParameterDependencyBody>( DbConstraints_GlobalsPINVOKE.OdDbBlockParameterDependencyBody_createObject() , true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each method that the runtime type overrides, leaves the others
  /// null, and registers all 75 slots in one call. Example: a subclass that overrides only
  /// getEntityTextOverride gets swigDelegate71 set and the other 74 left null, so only that one
  /// method calls back into managed code.
  /// </summary>
  private void SwigDirectorConnect() {
    // Slot numbers must stay aligned everywhere. Slot n uses swigMethodTypesn, delegate type
    // SwigDelegateOdDbBlockParameterDependencyBody_n, field swigDelegaten and argument delegaten
    // of director_connect.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbBlockParameterDependencyBody_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbBlockParameterDependencyBody_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbBlockParameterDependencyBody_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbBlockParameterDependencyBody_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbBlockParameterDependencyBody_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbBlockParameterDependencyBody_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbBlockParameterDependencyBody_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbBlockParameterDependencyBody_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbBlockParameterDependencyBody_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbBlockParameterDependencyBody_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbBlockParameterDependencyBody_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbBlockParameterDependencyBody_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbBlockParameterDependencyBody_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbBlockParameterDependencyBody_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbBlockParameterDependencyBody_14(SwigDirectorMethodsubHandOverTo);
    // Three overloads share one name, so the type arrays 15, 16 and 17 decide which override each
    // slot detects. An override of only the one-argument form sets swigDelegate17 alone.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbBlockParameterDependencyBody_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbBlockParameterDependencyBody_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbBlockParameterDependencyBody_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbBlockParameterDependencyBody_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbBlockParameterDependencyBody_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbBlockParameterDependencyBody_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbBlockParameterDependencyBody_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbBlockParameterDependencyBody_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbBlockParameterDependencyBody_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbBlockParameterDependencyBody_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbBlockParameterDependencyBody_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbBlockParameterDependencyBody_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbBlockParameterDependencyBody_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbBlockParameterDependencyBody_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbBlockParameterDependencyBody_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbBlockParameterDependencyBody_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbBlockParameterDependencyBody_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbBlockParameterDependencyBody_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbBlockParameterDependencyBody_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbBlockParameterDependencyBody_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbBlockParameterDependencyBody_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbBlockParameterDependencyBody_36(SwigDirectorMethodcopied);
    // The two erased overloads are told apart by swigMethodTypes37 (object, bool) and
    // swigMethodTypes38 (object).
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbBlockParameterDependencyBody_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbBlockParameterDependencyBody_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbBlockParameterDependencyBody_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbBlockParameterDependencyBody_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbBlockParameterDependencyBody_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbBlockParameterDependencyBody_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbBlockParameterDependencyBody_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbBlockParameterDependencyBody_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbBlockParameterDependencyBody_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbBlockParameterDependencyBody_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbBlockParameterDependencyBody_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbBlockParameterDependencyBody_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbBlockParameterDependencyBody_49(SwigDirectorMethodcopyMeFrom);
    // The first getObjectSaveVersion overload lists a by-ref MaintReleaseVer, so only an override
    // with a ref or out parameter in that place matches slot 50.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbBlockParameterDependencyBody_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbBlockParameterDependencyBody_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbBlockParameterDependencyBody_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbBlockParameterDependencyBody_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbBlockParameterDependencyBody_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbBlockParameterDependencyBody_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbBlockParameterDependencyBody_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbBlockParameterDependencyBody_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbBlockParameterDependencyBody_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbBlockParameterDependencyBody_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbBlockParameterDependencyBody_60(SwigDirectorMethodsubGetClassID);
    // The associative Override methods from here to slot 74 are checked the same way as the object
    // methods above.
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbBlockParameterDependencyBody_61(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbBlockParameterDependencyBody_62(SwigDirectorMethodevaluateOverride);
    if (SwigDerivedClassHasMethod("updateDependentOnObjectOverride", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbBlockParameterDependencyBody_63(SwigDirectorMethodupdateDependentOnObjectOverride);
    if (SwigDerivedClassHasMethod("hasCachedValueOverride", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbBlockParameterDependencyBody_64(SwigDirectorMethodhasCachedValueOverride);
    if (SwigDerivedClassHasMethod("isRelevantChangeOverride", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbBlockParameterDependencyBody_65(SwigDirectorMethodisRelevantChangeOverride);
    if (SwigDerivedClassHasMethod("isDependentOnTheSameThingAsOverride", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbBlockParameterDependencyBody_66(SwigDirectorMethodisDependentOnTheSameThingAsOverride);
    if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbBlockParameterDependencyBody_67(SwigDirectorMethodisEqualToOverride);
    if (SwigDerivedClassHasMethod("erasedOverride", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbBlockParameterDependencyBody_68(SwigDirectorMethoderasedOverride);
    if (SwigDerivedClassHasMethod("modifiedOverride", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbBlockParameterDependencyBody_69(SwigDirectorMethodmodifiedOverride);
    if (SwigDerivedClassHasMethod("clonedOverride", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbBlockParameterDependencyBody_70(SwigDirectorMethodclonedOverride);
    if (SwigDerivedClassHasMethod("getEntityTextOverride", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbBlockParameterDependencyBody_71(SwigDirectorMethodgetEntityTextOverride);
    if (SwigDerivedClassHasMethod("setEntityTextOverride", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDbBlockParameterDependencyBody_72(SwigDirectorMethodsetEntityTextOverride);
    if (SwigDerivedClassHasMethod("getEntityMeasurementOverride", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDbBlockParameterDependencyBody_73(SwigDirectorMethodgetEntityMeasurementOverride);
    if (SwigDerivedClassHasMethod("isEntityAttachmentChangedOverride", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateOdDbBlockParameterDependencyBody_74(SwigDirectorMethodisEntityAttachmentChangedOverride);
    // Argument order is slot order. Moving an argument would connect a callback to the wrong
    // native method.
    DbConstraints_GlobalsPINVOKE.OdDbBlockParameterDependencyBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74);
  }

  /// <summary>
  /// Tells whether the runtime type overrides methodName with exactly these parameter types.
  /// Example: for a subclass MyBody overriding getEntityTextOverride, DeclaringType is MyBody, so
  /// the result is true. For a plain instance it is this class, and IsSubclassOf is false for a
  /// type compared with itself. For a method declared only in an ancestor, it is that ancestor, so
  /// the result is also false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches instance members, public and non-public, so protected overrides count. GetMethod on
    // the runtime type returns the most derived declaration, and the type array must match the
    // signature exactly, by-ref types included.
    var methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbBlockParameterDependencyBody));
  }

  /// <summary>
  /// Native queryX calls back here. The incoming class pointer is wrapped, the managed virtual is
  /// called, and the raw pointer of the result is returned; a null result gives zero through
  /// getCPtr.
  /// </summary>
  private nint SwigDirectorMethodqueryX(nint protocolClass) {
    // Incoming objects in these callbacks are wrapped with both Helpers flags false. The only
    // exception is the id map in appendToOwner.
    OdRxClass tmp_protocolClass = Helpers.GetRXObject<OdRxClass>(protocolClass, false, false);
    return OdRxObject.getCPtr(queryX(tmp_protocolClass)).Handle;
  }

  /// <summary>
  /// Returns the raw class pointer of the managed isA result. A null result gives zero.
  /// </summary>
  private nint SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks wrap the managed call in try. OdEdEmptyInput and OdEdOtherInput are caught
  /// first, then OdError, then any other exception, and each is handed to a native-side thrower;
  /// because nothing is returned, nothing follows the catch.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(nint pSource) {
    try 
    {
      OdRxObject tmp_pSource = Helpers.GetRXObject<OdRxObject>(pSource, false, false);
      // Runs the managed virtual copyFrom, so a subclass override sees the source as a managed
      // wrapper.
      this.copyFrom(tmp_pSource);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        // Exceptions that are not OdError lose their type. Only their ToString text, message and
        // stack trace included, reaches native code.
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts this to OdGiDrawable to reach the drawable members, and casts the enum result to int for
  /// the callback signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Passes the drawable's isPersistent result straight back.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks with a try must end every catch in a throw, because C# requires
  /// every path to return or throw. The throw is reached only if the native thrower returns.
  /// </summary>
  private nint SwigDirectorMethodid() {
    try 
    {
      // The id comes back as an OdDbStub wrapper and leaves as its raw handle, zero when null.
      return OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
        throw e;
    }
  }

  /// <summary>
  /// The cache node may arrive as any pointer, zero included. It is wrapped and handed to the
  /// drawable interface.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(nint pNode) {
    try 
    {
      OdGsCache tmp_pNode = Helpers.GetRXObject<OdGsCache>(pNode, false, false);
      ((OdGiDrawable)this).setGsNode(tmp_pNode);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the drawable's cache node, zero when null.
  /// </summary>
  private nint SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the flag word unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(nint vd) {
    OdGiViewportDraw tmp_vd = Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false);
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(tmp_vd);
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The owner id is wrapped with true as its second argument, unlike most incoming ids here, which
  /// pass false.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(nint ownerId) {
    try 
    {
      OdDbObjectId tmp_ownerId = new OdDbObjectId(ownerId, true);
      setOwnerId(tmp_ownerId);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The native open mode arrives as int and is cast to OdDb_OpenMode. The resulting status goes
  /// back as int.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Nothing crosses in either direction. Only exceptions are converted.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try 
    {
      subClose();
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The erasing flag passes straight through, and the status returns as int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// Wraps the replacement object before handing it to subHandOverTo.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(nint pNewObject) {
    try 
    {
      OdDbObject tmp_pNewObject = Helpers.GetRXObject<OdDbObject>(pNewObject, false, false);
      subHandOverTo(tmp_pNewObject);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// swapXdata and swapExtDict pass through unchanged. The id is wrapped with false as its second
  /// argument.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(nint otherId, bool swapXdata, bool swapExtDict) {
    try 
    {
      OdDbObjectId tmp_otherId = new OdDbObjectId(otherId, false);
      subSwapIdWith(tmp_otherId, swapXdata, swapExtDict);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Two-argument form of the id swap, registered in slot 16.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(nint otherId, bool swapXdata) {
    try 
    {
      OdDbObjectId tmp_otherId = new OdDbObjectId(otherId, false);
      subSwapIdWith(tmp_otherId, swapXdata);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// One-argument form, slot 17. Only the id is passed.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(nint otherId) {
    try 
    {
      OdDbObjectId tmp_otherId = new OdDbObjectId(otherId, false);
      subSwapIdWith(tmp_otherId);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Audit info is wrapped directly and not through Helpers.
  /// </summary>
  private void SwigDirectorMethodaudit(nint pAuditInfo) {
    try 
    {
      // A zero audit-info pointer becomes null, so an override must accept a null argument.
      OdDbAuditInfo tmp_pAuditInfo = (pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false);
      audit(tmp_pAuditInfo);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Status-returning filer callbacks like this one have no try block, unlike the void ones. The
  /// status enum goes back as int.
  /// </summary>
  private int SwigDirectorMethoddxfIn(nint pFiler) {
    OdDbDxfFiler tmp_pFiler = Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false);
    return (int)dxfIn(tmp_pFiler);
  }

  /// <summary>
  /// The DXF writer callback forwards exceptions like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethoddxfOut(nint pFiler) {
    try 
    {
      OdDbDxfFiler tmp_pFiler = Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false);
      dxfOut(tmp_pFiler);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// DWG reader callback, slot 21. The wrapped filer is passed on, and the status comes back as
  /// int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(nint pFiler) {
    OdDbDwgFiler tmp_pFiler = Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false);
    return (int)dwgInFields(tmp_pFiler);
  }

  /// <summary>
  /// DWG writer callback, slot 22.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(nint pFiler) {
    try 
    {
      OdDbDwgFiler tmp_pFiler = Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false);
      dwgOutFields(tmp_pFiler);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// DXF field reader callback, slot 23.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(nint pFiler) {
    OdDbDxfFiler tmp_pFiler = Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false);
    return (int)dxfInFields(tmp_pFiler);
  }

  /// <summary>
  /// DXF field writer callback, slot 24.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(nint pFiler) {
    try 
    {
      OdDbDxfFiler tmp_pFiler = Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false);
      dxfOutFields(tmp_pFiler);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// R12 variant of the DXF reader, slot 25, using the same pattern.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(nint pFiler) {
    OdDbDxfFiler tmp_pFiler = Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false);
    return (int)dxfInFields_R12(tmp_pFiler);
  }

  /// <summary>
  /// R12 variant of the DXF writer, slot 26.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(nint pFiler) {
    try 
    {
      OdDbDxfFiler tmp_pFiler = Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false);
      dxfOutFields_R12(tmp_pFiler);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The merge style enum goes back as int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// regappName arrives from a native wide-character string because of LPWStr. The resulting resbuf
  /// leaves as its raw handle, zero when null.
  /// </summary>
  private nint SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// The incoming resbuf is wrapped before setXData is called.
  /// </summary>
  private void SwigDirectorMethodsetXData(nint pRb) {
    try 
    {
      OdResBuf tmp_pRb = Helpers.GetRXObject<OdResBuf>(pRb, false, false);
      setXData(tmp_pRb);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The undo filer and the class pointer are wrapped separately, then passed together in one call.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(nint pUndoFiler, nint pClassObj) {
    try 
    {
      OdDbDwgFiler tmp_pUndoFiler = Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false);
      OdRxClass tmp_pClassObj = Helpers.GetRXObject<OdRxClass>(pClassObj, false, false);
      applyPartialUndo(tmp_pUndoFiler, tmp_pClassObj);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The reactor id is wrapped with false as its second argument before it is added.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(nint objId) {
    try 
    {
      OdDbObjectId tmp_objId = new OdDbObjectId(objId, false);
      addPersistentReactor(tmp_objId);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirror of the add callback, slot 32.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(nint objId) {
    try 
    {
      OdDbObjectId tmp_objId = new OdDbObjectId(objId, false);
      removePersistentReactor(tmp_objId);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the sub-object before it is passed on.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(nint pSubObj) {
    try 
    {
      OdDbObject tmp_pSubObj = Helpers.GetRXObject<OdDbObject>(pSubObj, false, false);
      recvPropagateModify(tmp_pSubObj);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Takes no arguments. Only exceptions are converted.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try 
    {
      xmitPropagateModify();
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Handles the one by-reference object argument among the callbacks. idMap arrives as packed data
  /// holding the original pointer and a function for writing back a new one. The override may
  /// replace tmp_idMap through ref; the finally block writes the new pointer back only if it
  /// changed, and frees the packed data on every path, exceptions included.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(nint idPair, nint pOwnerObject, nint idMap) {
    IntPtr idMap_swigOldPtr;
    nint idMap_swigRefUpdateFunction;
    // Unpacks before the try, so the finally block always has the old pointer and the update
    // function.
    OdSwigDirectorHelper.director_UnpackData(idMap, out idMap_swigOldPtr, out idMap_swigRefUpdateFunction);
    // Uses true as the second Helpers flag, unlike the other incoming objects.
    OdDbIdMapping tmp_idMap = Helpers.GetRXObject<OdDbIdMapping>(idMap_swigOldPtr, false, true);

    try
    {
      // The id pair is wrapped with false as its second argument.
      OdDbIdPair tmp_idPair = new OdDbIdPair(idPair, false);
      OdDbObject tmp_pOwnerObject = Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false);
      // Passed by ref, so the override may assign a different mapping object or null.
      appendToOwner(tmp_idPair, tmp_pOwnerObject, ref tmp_idMap);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
    finally
    {
      // If the override set tmp_idMap to null, getCPtr gives a zero handle. That differs from a
      // non-zero old pointer, so zero is written back.
      nint idMap_swigNewPtr = OdDbIdMapping.getCPtr(tmp_idMap).Handle;
      if (idMap_swigOldPtr != idMap_swigNewPtr)
      {
        // Sends the new pointer to native code through the update function that came packed with
        // idMap.
        OdSwigDirectorHelper.director_callUpdateFunction(idMap_swigRefUpdateFunction, idMap_swigNewPtr);
      }
      // Freed last, after the write-back has used the update function.
      OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Both the original and the new object are wrapped before being passed on.
  /// </summary>
  private void SwigDirectorMethodcopied(nint pObject, nint pNewObject) {
    try 
    {
      OdDbObject tmp_pObject = Helpers.GetRXObject<OdDbObject>(pObject, false, false);
      OdDbObject tmp_pNewObject = Helpers.GetRXObject<OdDbObject>(pNewObject, false, false);
      copied(tmp_pObject, tmp_pNewObject);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Overload with the erasing flag, slot 37.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(nint pObject, bool erasing) {
    try 
    {
      OdDbObject tmp_pObject = Helpers.GetRXObject<OdDbObject>(pObject, false, false);
      erased(tmp_pObject, erasing);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Overload without the flag, slot 38.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(nint pObject) {
    try 
    {
      OdDbObject tmp_pObject = Helpers.GetRXObject<OdDbObject>(pObject, false, false);
      erased(tmp_pObject);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the object and calls goodbye, slot 39.
  /// </summary>
  private void SwigDirectorMethodgoodbye(nint pObject) {
    try 
    {
      OdDbObject tmp_pObject = Helpers.GetRXObject<OdDbObject>(pObject, false, false);
      goodbye(tmp_pObject);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Notification callback, slot 40, with the same wrap-then-forward pattern.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(nint pObject) {
    try 
    {
      OdDbObject tmp_pObject = Helpers.GetRXObject<OdDbObject>(pObject, false, false);
      openedForModify(tmp_pObject);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Modification notice, slot 41.
  /// </summary>
  private void SwigDirectorMethodmodified(nint pObject) {
    try 
    {
      OdDbObject tmp_pObject = Helpers.GetRXObject<OdDbObject>(pObject, false, false);
      modified(tmp_pObject);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the object and its sub-object separately.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(nint pObject, nint pSubObj) {
    try 
    {
      OdDbObject tmp_pObject = Helpers.GetRXObject<OdDbObject>(pObject, false, false);
      OdDbObject tmp_pSubObj = Helpers.GetRXObject<OdDbObject>(pSubObj, false, false);
      subObjModified(tmp_pObject, tmp_pSubObj);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Undo notification, slot 43.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(nint pObject) {
    try 
    {
      OdDbObject tmp_pObject = Helpers.GetRXObject<OdDbObject>(pObject, false, false);
      modifyUndone(tmp_pObject);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// XData notification, slot 44.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(nint pObject) {
    try 
    {
      OdDbObject tmp_pObject = Helpers.GetRXObject<OdDbObject>(pObject, false, false);
      modifiedXData(tmp_pObject);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slot 45. Forwards the wrapped object to unappended.
  /// </summary>
  private void SwigDirectorMethodunappended(nint pObject) {
    try 
    {
      OdDbObject tmp_pObject = Helpers.GetRXObject<OdDbObject>(pObject, false, false);
      unappended(tmp_pObject);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slot 46, the counterpart of unappended.
  /// </summary>
  private void SwigDirectorMethodreappended(nint pObject) {
    try 
    {
      OdDbObject tmp_pObject = Helpers.GetRXObject<OdDbObject>(pObject, false, false);
      reappended(tmp_pObject);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The closed object arrives as an id, wrapped with false as its second argument.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(nint objectId) {
    try 
    {
      OdDbObjectId tmp_objectId = new OdDbObjectId(objectId, false);
      objectClosed(tmp_objectId);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Graphics notification, slot 48.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(nint pObject) {
    try 
    {
      OdDbObject tmp_pObject = Helpers.GetRXObject<OdDbObject>(pObject, false, false);
      modifiedGraphics(tmp_pObject);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the source, then calls copyMeFrom, slot 49.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(nint pSource) {
    try 
    {
      OdRxObject tmp_pSource = Helpers.GetRXObject<OdRxObject>(pSource, false, false);
      copyMeFrom(tmp_pSource);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The version result is cast to int. The maintenance version is handed to the override as its
  /// out argument.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(nint pFiler, MaintReleaseVer pMaintVer) {
    OdDbFiler tmp_pFiler = Helpers.GetRXObject<OdDbFiler>(pFiler, false, false);
    return (int)getObjectSaveVersion(tmp_pFiler, out pMaintVer);
  }

  /// <summary>
  /// Single-argument overload, slot 51. Only the filer is wrapped.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(nint pFiler) {
    OdDbFiler tmp_pFiler = Helpers.GetRXObject<OdDbFiler>(pFiler, false, false);
    return (int)getObjectSaveVersion(tmp_pFiler);
  }

  /// <summary>
  /// ver is cast to DwgVersion. The call returns the raw pointer of the object the override
  /// produces, zero if null.
  /// </summary>
  private nint SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, nint replaceId, bool exchangeXData) {
    OdDbObjectId tmp_replaceId = new OdDbObjectId(replaceId, false);
    return OdDbObject.getCPtr(decomposeForSave((DwgVersion)ver, tmp_replaceId, out exchangeXData)).Handle;
  }

  /// <summary>
  /// Adds the save format, cast to OdDb_SaveType, ahead of the version.
  /// </summary>
  private nint SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, nint replaceId, bool exchangeXData) {
    OdDbObjectId tmp_replaceId = new OdDbObjectId(replaceId, false);
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (DwgVersion)ver, tmp_replaceId, out exchangeXData)).Handle;
  }

  /// <summary>
  /// Both enums arrive as int.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, nint pAuditInfo) {
    try 
    {
      // A zero audit-info pointer becomes null here too.
      OdDbAuditInfo tmp_pAuditInfo = (pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false);
      composeForLoad((OdDb_SaveType)format, (DwgVersion)version, tmp_pAuditInfo);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the drawable's raw handle, zero when null.
  /// </summary>
  private nint SwigDirectorMethoddrawable() {
    return OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// fieldName arrives as a wide string. The call returns the raw handle of the id the override
  /// gives back.
  /// </summary>
  private nint SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, nint pField) {
    try 
    {
      OdDbField tmp_pField = Helpers.GetRXObject<OdDbField>(pField, false, false);
      return OdDbObjectId.getCPtr(setField(fieldName, tmp_pField)).Handle;
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
        // Reached only if the native thrower returns.
        throw e;
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
        throw e;
    }
  }

  /// <summary>
  /// The field id is wrapped with true as its second argument, as in setOwnerId. The status goes
  /// back as int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(nint fieldId) {
    OdDbObjectId tmp_fieldId = new OdDbObjectId(fieldId, true);
    return (int)removeField(tmp_fieldId);
  }

  /// <summary>
  /// String overload of removeField, selected through swigMethodTypes58.
  /// </summary>
  private nint SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
    try 
    {
      return OdDbObjectId.getCPtr(removeField(fieldName)).Handle;
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
        throw e;
    }
  }

  /// <summary>
  /// Class pointer in, class pointer out, with zero for a null result.
  /// </summary>
  private nint SwigDirectorMethodsaveAsClass(nint pClass) {
    OdRxClass tmp_pClass = Helpers.GetRXObject<OdRxClass>(pClass, false, false);
    return OdRxClass.getCPtr(saveAsClass(tmp_pClass)).Handle;
  }

  /// <summary>
  /// pClsid is passed as the raw nint, matching typeof(nint) in swigMethodTypes60.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(nint pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// parentActionHandling is handed to the override as its out argument.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeDataOverride(OdDbAssocStatus parentActionHandling) {
    try 
    {
      auditAssociativeDataOverride(out parentActionHandling);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Takes no arguments. Errors raised during the managed evaluation are forwarded like those of
  /// the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodevaluateOverride() {
    try 
    {
      evaluateOverride();
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The status enum goes back as int, with no try block.
  /// </summary>
  private int SwigDirectorMethodupdateDependentOnObjectOverride() {
    return (int)updateDependentOnObjectOverride();
  }

  /// <summary>
  /// The flag is passed to the override as its out argument, and the status returns as int.
  /// </summary>
  private int SwigDirectorMethodhasCachedValueOverride(bool arg0) {
    return (int)hasCachedValueOverride(out arg0);
  }

  private int SwigDirectorMethodisRelevantChangeOverride(bool isRelevChange) {
    return (int)isRelevantChangeOverride(out isRelevChange);
  }

  /// <summary>
  /// The other dependency is wrapped, and the flag goes to the override as an out argument.
  /// </summary>
  private int SwigDirectorMethodisDependentOnTheSameThingAsOverride(nint arg0, bool arg1) {
    OdDbAssocDependency tmp_arg0 = Helpers.GetRXObject<OdDbAssocDependency>(arg0, false, false);
    return (int)isDependentOnTheSameThingAsOverride(tmp_arg0, out arg1);
  }

  private int SwigDirectorMethodisEqualToOverride(nint arg0, bool arg1) {
    OdDbAssocDependency tmp_arg0 = Helpers.GetRXObject<OdDbAssocDependency>(arg0, false, false);
    return (int)isEqualToOverride(tmp_arg0, out arg1);
  }

  /// <summary>
  /// Wraps the object and passes isErasing unchanged.
  /// </summary>
  private void SwigDirectorMethoderasedOverride(nint pDbObj, bool isErasing) {
    try 
    {
      OdDbObject tmp_pDbObj = Helpers.GetRXObject<OdDbObject>(pDbObj, false, false);
      erasedOverride(tmp_pDbObj, isErasing);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same forwarding pattern as erasedOverride, without the flag.
  /// </summary>
  private void SwigDirectorMethodmodifiedOverride(nint pDbObj) {
    try 
    {
      OdDbObject tmp_pDbObj = Helpers.GetRXObject<OdDbObject>(pDbObj, false, false);
      modifiedOverride(tmp_pDbObj);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Both objects are wrapped before clonedOverride is called.
  /// </summary>
  private void SwigDirectorMethodclonedOverride(nint arg0, nint arg1) {
    try 
    {
      OdDbObject tmp_arg0 = Helpers.GetRXObject<OdDbObject>(arg0, false, false);
      OdDbObject tmp_arg1 = Helpers.GetRXObject<OdDbObject>(arg1, false, false);
      clonedOverride(tmp_arg0, tmp_arg1);
    }
    catch (OdEdEmptyInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) 
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) 
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The return string is marshaled to native code as a wide-character string, matching delegate
  /// 71.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetEntityTextOverride() {
    return getEntityTextOverride();
  }

  /// <summary>
  /// newText arrives as a wide string, and the status goes back as int.
  /// </summary>
  private int SwigDirectorMethodsetEntityTextOverride([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string newText) {
    return (int)setEntityTextOverride(newText);
  }

  /// <summary>
  /// The double passes through unchanged.
  /// </summary>
  private double SwigDirectorMethodgetEntityMeasurementOverride() {
    return getEntityMeasurementOverride();
  }

  /// <summary>
  /// The bool return uses default delegate marshaling, a 4-byte value.
  /// </summary>
  private bool SwigDirectorMethodisEntityAttachmentChangedOverride() {
    return isEntityAttachmentChangedOverride();
  }
  /// <summary>
  /// Static per-type parameter lists, indexed by slot, that SwigDerivedClassHasMethod uses to find
  /// the exact overload. An empty array matches only the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{  };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(OdDb_OpenMode) };
  private static Type[] swigMethodTypes12 = new Type[]{  };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(bool) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(OdDbObject) };
  /// <summary>
  /// Three-, two- and one-argument lists for the id swap keep slots 15 to 17 apart.
  /// </summary>
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDbObjectId), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(OdDbObjectId), typeof(bool) };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes21 = new Type[]{ typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes27 = new Type[]{  };
  private static Type[] swigMethodTypes28 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[]{ typeof(OdResBuf) };
  private static Type[] swigMethodTypes30 = new Type[]{ typeof(OdDbDwgFiler), typeof(OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[]{  };
  /// <summary>
  /// MakeByRefType matches a ref or out parameter. Here it matches the ref OdDbIdMapping of
  /// appendToOwner.
  /// </summary>
  private static Type[] swigMethodTypes35 = new Type[]{ typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes36 = new Type[]{ typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes37 = new Type[]{ typeof(OdDbObject), typeof(bool) };
  private static Type[] swigMethodTypes38 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes39 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes40 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes41 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes42 = new Type[]{ typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes43 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes44 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes45 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes46 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes47 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes48 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes49 = new Type[]{ typeof(OdRxObject) };
  private static Type[] swigMethodTypes50 = new Type[]{ typeof(OdDbFiler), typeof(MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[]{ typeof(OdDbFiler) };
  private static Type[] swigMethodTypes52 = new Type[]{ typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[]{ typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[]{ typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes55 = new Type[]{  };
  private static Type[] swigMethodTypes56 = new Type[]{ typeof(string), typeof(OdDbField) };
  private static Type[] swigMethodTypes57 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes58 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes59 = new Type[]{ typeof(OdRxClass) };
  /// <summary>
  /// typeof(nint) is the same runtime type as IntPtr, so an override declared with IntPtr also
  /// matches.
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[]{ typeof(nint) };
  /// <summary>
  /// A by-ref enum list, so only a ref or out OdDbAssocStatus parameter matches slot 61.
  /// </summary>
  private static Type[] swigMethodTypes61 = new Type[]{ typeof(OdDbAssocStatus).MakeByRefType() };
  private static Type[] swigMethodTypes62 = new Type[]{  };
  private static Type[] swigMethodTypes63 = new Type[]{  };
  private static Type[] swigMethodTypes64 = new Type[]{ typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes65 = new Type[]{ typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes66 = new Type[]{ typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes67 = new Type[]{ typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes68 = new Type[]{ typeof(OdDbObject), typeof(bool) };
  private static Type[] swigMethodTypes69 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes70 = new Type[]{ typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes71 = new Type[]{  };
  private static Type[] swigMethodTypes72 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes73 = new Type[]{  };
  private static Type[] swigMethodTypes74 = new Type[]{  };
  /// <summary>
  /// Callback signatures as native code sees them: objects and ids as nint pointers, enums as int,
  /// and strings marked LPWStr. Delegate n pairs with slot n.
  /// </summary>
  public delegate nint SwigDelegateOdDbBlockParameterDependencyBody_0(nint protocolClass);
  public delegate nint SwigDelegateOdDbBlockParameterDependencyBody_1();
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_2(nint pSource);
  public delegate int SwigDelegateOdDbBlockParameterDependencyBody_3();
  public delegate bool SwigDelegateOdDbBlockParameterDependencyBody_4();
  public delegate nint SwigDelegateOdDbBlockParameterDependencyBody_5();
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_6(nint pNode);
  public delegate nint SwigDelegateOdDbBlockParameterDependencyBody_7();
  public delegate uint SwigDelegateOdDbBlockParameterDependencyBody_8(nint vd);
  public delegate uint SwigDelegateOdDbBlockParameterDependencyBody_9();
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_10(nint ownerId);
  public delegate int SwigDelegateOdDbBlockParameterDependencyBody_11(int mode);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_12();
  public delegate int SwigDelegateOdDbBlockParameterDependencyBody_13(bool erasing);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_14(nint pNewObject);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_15(nint otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_16(nint otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_17(nint otherId);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_18(nint pAuditInfo);
  public delegate int SwigDelegateOdDbBlockParameterDependencyBody_19(nint pFiler);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_20(nint pFiler);
  public delegate int SwigDelegateOdDbBlockParameterDependencyBody_21(nint pFiler);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_22(nint pFiler);
  public delegate int SwigDelegateOdDbBlockParameterDependencyBody_23(nint pFiler);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_24(nint pFiler);
  public delegate int SwigDelegateOdDbBlockParameterDependencyBody_25(nint pFiler);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_26(nint pFiler);
  public delegate int SwigDelegateOdDbBlockParameterDependencyBody_27();
  /// <summary>
  /// LPWStr makes the native side pass a wide-character string, which reaches the callback as a
  /// managed string.
  /// </summary>
  public delegate nint SwigDelegateOdDbBlockParameterDependencyBody_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_29(nint pRb);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_30(nint pUndoFiler, nint pClassObj);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_31(nint objId);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_32(nint objId);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_33(nint pSubObj);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_34();
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_35(nint idPair, nint pOwnerObject, nint idMap);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_36(nint pObject, nint pNewObject);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_37(nint pObject, bool erasing);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_38(nint pObject);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_39(nint pObject);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_40(nint pObject);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_41(nint pObject);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_42(nint pObject, nint pSubObj);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_43(nint pObject);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_44(nint pObject);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_45(nint pObject);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_46(nint pObject);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_47(nint objectId);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_48(nint pObject);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_49(nint pSource);
  public delegate int SwigDelegateOdDbBlockParameterDependencyBody_50(nint pFiler, MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbBlockParameterDependencyBody_51(nint pFiler);
  public delegate nint SwigDelegateOdDbBlockParameterDependencyBody_52(int ver, nint replaceId, bool exchangeXData);
  public delegate nint SwigDelegateOdDbBlockParameterDependencyBody_53(int format, int ver, nint replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_54(int format, int version, nint pAuditInfo);
  public delegate nint SwigDelegateOdDbBlockParameterDependencyBody_55();
  public delegate nint SwigDelegateOdDbBlockParameterDependencyBody_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, nint pField);
  public delegate int SwigDelegateOdDbBlockParameterDependencyBody_57(nint fieldId);
  public delegate nint SwigDelegateOdDbBlockParameterDependencyBody_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
  public delegate nint SwigDelegateOdDbBlockParameterDependencyBody_59(nint pClass);
  public delegate int SwigDelegateOdDbBlockParameterDependencyBody_60(nint pClsid);
  /// <summary>
  /// OdDbAssocStatus crosses by value as its enum.
  /// </summary>
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_61(OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_62();
  public delegate int SwigDelegateOdDbBlockParameterDependencyBody_63();
  public delegate int SwigDelegateOdDbBlockParameterDependencyBody_64(bool arg0);
  public delegate int SwigDelegateOdDbBlockParameterDependencyBody_65(bool isRelevChange);
  public delegate int SwigDelegateOdDbBlockParameterDependencyBody_66(nint arg0, bool arg1);
  public delegate int SwigDelegateOdDbBlockParameterDependencyBody_67(nint arg0, bool arg1);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_68(nint pDbObj, bool isErasing);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_69(nint pDbObj);
  public delegate void SwigDelegateOdDbBlockParameterDependencyBody_70(nint arg0, nint arg1);
  /// <summary>
  /// The return is marshaled as a wide-character string to native code.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDbBlockParameterDependencyBody_71();
  public delegate int SwigDelegateOdDbBlockParameterDependencyBody_72([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string newText);
  public delegate double SwigDelegateOdDbBlockParameterDependencyBody_73();
  /// <summary>
  /// The bool return crosses with the 4-byte default delegate marshaling.
  /// </summary>
  public delegate bool SwigDelegateOdDbBlockParameterDependencyBody_74();
}

}
