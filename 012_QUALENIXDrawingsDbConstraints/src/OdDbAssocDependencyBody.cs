/*
 * Wraps a native associative-dependency body object so managed code can call it and, when
 * subclassed, override its virtual behaviour from C#. Each public method passes its arguments as
 * raw handles to a DbConstraints_GlobalsPINVOKE entry point, then checks SWIGPendingException and
 * rethrows any error the native side recorded. Virtual methods choose between a plain entry point
 * and a "SwigExplicit" one by asking SwigDerivedClassHasMethod, through reflection, whether the
 * runtime type overrides that exact signature. The parameterless constructor runs
 * SwigDirectorConnect, which registers one delegate per overridden method with native code. Native
 * calls then come back through the private SwigDirectorMethod bridges, which rewrap pointers, call
 * the managed virtual and turn managed exceptions into native errors. The swigMethodTypes arrays,
 * the delegate fields, the delegate types and the director_connect argument list are tied together
 * by index, from 0 to 70.
 */
namespace QUALENIX.Drawings.DbConstraints {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from OdDbObject, so inherited members such as queryX, isA, the filer methods and the
/// reactor notifications are among those a subclass can override and have native code reach through
/// the bridges below. The base constructor receives the upcast pointer, while this class keeps the
/// pointer exactly as it was passed in.
/// </summary>
public class OdDbAssocDependencyBody : QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject {
  /// <summary>
  /// Native pointer as received, before the upcast handed to the base. HandleRef ties it to this
  /// wrapper, which keeps the wrapper reachable for the length of each P/Invoke call that takes it.
  /// Dispose replaces it with a zero handle, and any call made after that passes a null pointer to
  /// native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Fields 0 through 70 hold the callbacks handed to native code in SwigDirectorConnect. Storing
  /// them here keeps each delegate alive as long as this wrapper is, because native code holds only
  /// function pointers that the garbage collector can't see. A field stays null when the runtime
  /// type doesn't override the matching method, and that null is passed to native code as it is.
  /// </summary>
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_0 swigDelegate0;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_1 swigDelegate1;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_2 swigDelegate2;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_3 swigDelegate3;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_4 swigDelegate4;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_5 swigDelegate5;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_6 swigDelegate6;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_7 swigDelegate7;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_8 swigDelegate8;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_9 swigDelegate9;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_10 swigDelegate10;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_11 swigDelegate11;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_12 swigDelegate12;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_13 swigDelegate13;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_14 swigDelegate14;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_15 swigDelegate15;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_16 swigDelegate16;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_17 swigDelegate17;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_18 swigDelegate18;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_19 swigDelegate19;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_20 swigDelegate20;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_21 swigDelegate21;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_22 swigDelegate22;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_23 swigDelegate23;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_24 swigDelegate24;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_25 swigDelegate25;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_26 swigDelegate26;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_27 swigDelegate27;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_28 swigDelegate28;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_29 swigDelegate29;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_30 swigDelegate30;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_31 swigDelegate31;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_32 swigDelegate32;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_33 swigDelegate33;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_34 swigDelegate34;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_35 swigDelegate35;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_36 swigDelegate36;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_37 swigDelegate37;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_38 swigDelegate38;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_39 swigDelegate39;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_40 swigDelegate40;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_41 swigDelegate41;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_42 swigDelegate42;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_43 swigDelegate43;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_44 swigDelegate44;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_45 swigDelegate45;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_46 swigDelegate46;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_47 swigDelegate47;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_48 swigDelegate48;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_49 swigDelegate49;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_50 swigDelegate50;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_51 swigDelegate51;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_52 swigDelegate52;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_53 swigDelegate53;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_54 swigDelegate54;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_55 swigDelegate55;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_56 swigDelegate56;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_57 swigDelegate57;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_58 swigDelegate58;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_59 swigDelegate59;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_60 swigDelegate60;
  /// <summary>
  /// Slots 61 through 70 belong to the overridable hooks declared in this class,
  /// auditAssociativeDataOverride through clonedOverride. The slots before them serve members
  /// inherited from OdDbObject and its drawable and reactor sides.
  /// </summary>
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_61 swigDelegate61;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_62 swigDelegate62;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_63 swigDelegate63;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_64 swigDelegate64;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_65 swigDelegate65;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_66 swigDelegate66;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_67 swigDelegate67;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_68 swigDelegate68;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_69 swigDelegate69;
  private OdDbAssocDependencyBody.SwigDelegateOdDbAssocDependencyBody_70 swigDelegate70;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native object without creating a new one. cMemoryOwn says whether Dispose
  /// should delete the native object, so pass true only when this wrapper is meant to be its sole
  /// owner. This path doesn't call SwigDirectorConnect, so a wrapper built here registers no
  /// callbacks, even when it is a subclass instance.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAssocDependencyBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_SWIGUpcast(cPtr), cMemoryOwn) {
    // Assigned after the base constructor has run with the upcast pointer. The methods of this
    // class pass swigCPtr, not the upcast value.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the handle for obj. A null obj becomes a zero handle, so passing null into
  /// a wrapper method sends a null pointer to native code instead of throwing a
  /// NullReferenceException here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocDependencyBody obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The lock serialises concurrent Dispose calls on the
  /// same wrapper, and the whole sequence, including base.Dispose, runs inside it.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited from the base. It is true only when this wrapper was created as
        // the owner of the native object.
        if(swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose can't reach the delete a
          // second time.
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocDependencyBody(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so a disposed wrapper never
        // passes a stale pointer into native code. A second Dispose skips this whole block because
        // the handle is already zero.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached on every Dispose, including repeated ones where the handle was already zero, so
      // base cleanup still runs in those cases.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj's native pointer to this class, then wraps the result with
  /// GetRXObject instead of calling a constructor here. A null pObj reaches native code as a zero
  /// handle through OdRxObject.getCPtr.
  /// </summary>
  public static OdDbAssocDependencyBody cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbAssocDependencyBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependencyBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors don't arrive as managed exceptions during the P/Invoke call itself. Native
    // code records them as pending, and this check turns them into a managed exception. The check
    // must come right after the call and before returning, or the recorded error would stay
    // pending past this method.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of the class descriptor for this type. It needs no instance and no handle.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_desc(), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When SwigDerivedClassHasMethod finds an isA override on the runtime type, this body is only
  /// reached through base.isA() from that override. The SwigExplicit entry point is then used so
  /// the native implementation of this class runs, instead of dispatching virtually back into the
  /// managed override, which would loop. Otherwise the plain entry point performs normal native
  /// dispatch. swigMethodTypes1 is empty because isA takes no arguments.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_isASwigExplicitOdDbAssocDependencyBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_isA(swigCPtr)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same two-way dispatch as isA, keyed on the one-parameter OdRxClass signature in
  /// swigMethodTypes0. A null protocolClass is sent as a zero handle by OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_queryXSwigExplicitOdDbAssocDependencyBody(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory in which native code creates the object and GetRXObject wraps it. Unlike the
  /// parameterless constructor, it runs neither SwigDirectorConnect nor DelegateHolder.
  /// </summary>
  public static OdDbAssocDependencyBody createObject() {
    OdDbAssocDependencyBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependencyBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_createObject(), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper. It chains to the pointer constructor first,
  /// so swigCPtr is set before anything below uses it. A pending native error from the creation is
  /// thrown before SwigDirectorConnect runs, so no callbacks are registered for a failed
  /// construction.
  /// </summary>
  public OdDbAssocDependencyBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocDependencyBody(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must come after swigCPtr is assigned, because director_connect receives that handle. It
    // registers callbacks only for the methods the runtime subclass overrides.
    SwigDirectorConnect();
    // Hands the wrapper to DelegateHolder once its delegate fields have been filled in by
    // SwigDirectorConnect.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();

  }

  /// <summary>
  /// Wraps the pointer native code returns in a new OdDbObjectId. Nothing is cached, so each call
  /// builds a fresh wrapper around the id.
  /// </summary>
  public QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId parentDependency() {
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_parentDependency(swigCPtr), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to OdDbAssocStatus without any check, because C# enum casts accept any
  /// value. An unknown status therefore shows up as an unnamed number rather than an error.
  /// </summary>
  public OdDbAssocStatus status() {
    OdDbAssocStatus ret = (OdDbAssocStatus)DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_status(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// newStatus crosses as its int value, and both parameters go to the _SWIG_0 native overload. A
  /// failure code in the OdResult is returned, not thrown; only errors recorded as pending become
  /// exceptions, so callers have to test the result themselves.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setStatus(OdDbAssocStatus newStatus, bool notifyOwningAction) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_setStatus__SWIG_0(swigCPtr, (int)newStatus, notifyOwningAction);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a separate native overload that has no notifyOwningAction argument, so any default for
  /// that flag is chosen on the native side, not here.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setStatus(OdDbAssocStatus newStatus) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_setStatus__SWIG_1(swigCPtr, (int)newStatus);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the owning action's id the same way parentDependency does, with a new OdDbObjectId on
  /// each call.
  /// </summary>
  public QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId owningAction() {
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_owningAction(swigCPtr), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the id of the object this dependency depends on, again as a new wrapper per call.
  /// </summary>
  public QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId dependentOnObject() {
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_dependentOnObject(swigCPtr), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Plain native query with no override dispatch. The bool comes straight back from native code.
  /// </summary>
  public bool isAttachedToObject() {
    bool ret = DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_isAttachedToObject(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like isAttachedToObject, this is a non-virtual query with no derived-method check.
  /// </summary>
  public bool isActionEvaluationInProgress() {
    bool ret = DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_isActionEvaluationInProgress(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer from native code becomes null, so callers must handle a missing callback.
  /// Otherwise a new OdDbAssocEvaluationCallback wrapper is made on each call around the native
  /// pointer, with false as its second argument, and no wrapper identity is kept between calls.
  /// </summary>
  public OdDbAssocEvaluationCallback currentEvaluationCallback() {
    IntPtr cPtr = DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_currentEvaluationCallback(swigCPtr);
    OdDbAssocEvaluationCallback ret = (cPtr == IntPtr.Zero) ? null : new OdDbAssocEvaluationCallback(cPtr, false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual hook keyed on swigMethodTypes61, whose by-ref OdDbAssocStatus matches the out
  /// parameter. The out argument is passed to the native call in both branches, which satisfies
  /// C#'s rule that it be assigned before a normal return.
  /// </summary>
  public virtual void auditAssociativeDataOverride(out OdDbAssocStatus parentActionHandling) {
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes61)) DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_auditAssociativeDataOverrideSwigExplicitOdDbAssocDependencyBody(swigCPtr, out parentActionHandling); else DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_auditAssociativeDataOverride(swigCPtr, out parentActionHandling);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads fields from a DWG filer. The SwigExplicit branch is taken when a subclass overrides
  /// dwgInFields, so that override's base.dwgInFields() reaches the native implementation of this
  /// class instead of coming back through the callback. Trace: native code calls dwgInFields,
  /// delegate 21 runs SwigDirectorMethoddwgInFields, that calls the managed override, the override
  /// calls base, and this line takes the explicit branch and returns the native OdResult.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_dwgInFieldsSwigExplicitOdDbAssocDependencyBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_dwgInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Write-side counterpart of dwgInFields, keyed on swigMethodTypes22. It returns nothing, so
  /// native errors surface only through the pending-exception check.
  /// </summary>
  public override void dwgOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_dwgOutFieldsSwigExplicitOdDbAssocDependencyBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_dwgOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads fields from a DXF filer, with the same explicit-or-plain choice keyed on
  /// swigMethodTypes23.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_dxfInFieldsSwigExplicitOdDbAssocDependencyBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_dxfInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// DXF write counterpart, keyed on swigMethodTypes24.
  /// </summary>
  public override void dxfOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_dxfOutFieldsSwigExplicitOdDbAssocDependencyBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_dxfOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls the plain entry point directly, with no SwigDerivedClassHasMethod check. Native dispatch
  /// to a managed override still goes through delegate 62, which SwigDirectorConnect registers
  /// using swigMethodTypes62.
  /// </summary>
  public virtual void evaluateOverride() {
    DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_evaluateOverride(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hook keyed on the empty swigMethodTypes63. It returns the native result code cast to OdResult.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult updateDependentOnObjectOverride() {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("updateDependentOnObjectOverride", swigMethodTypes63) ? DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_updateDependentOnObjectOverrideSwigExplicitOdDbAssocDependencyBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_updateDependentOnObjectOverride(swigCPtr));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns two results: the OdResult status and the bool written into arg0. Check the status
  /// before relying on arg0.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult hasCachedValueOverride(out bool arg0) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("hasCachedValueOverride", swigMethodTypes64) ? DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_hasCachedValueOverrideSwigExplicitOdDbAssocDependencyBody(swigCPtr, out arg0) : DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_hasCachedValueOverride(swigCPtr, out arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as hasCachedValueOverride, keyed on swigMethodTypes65.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult isRelevantChangeOverride(out bool arg0) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("isRelevantChangeOverride", swigMethodTypes65) ? DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_isRelevantChangeOverrideSwigExplicitOdDbAssocDependencyBody(swigCPtr, out arg0) : DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_isRelevantChangeOverride(swigCPtr, out arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The other dependency crosses as its handle. The answer comes back in arg1 and the status in
  /// the returned OdResult.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult isDependentOnTheSameThingAsOverride(OdDbAssocDependency arg0, out bool arg1) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("isDependentOnTheSameThingAsOverride", swigMethodTypes66) ? DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_isDependentOnTheSameThingAsOverrideSwigExplicitOdDbAssocDependencyBody(swigCPtr, OdDbAssocDependency.getCPtr(arg0), out arg1) : DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_isDependentOnTheSameThingAsOverride(swigCPtr, OdDbAssocDependency.getCPtr(arg0), out arg1));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same two-result shape, keyed on swigMethodTypes67. Arrays 66 and 67 are identical, so the
  /// method name alone tells these two lookups apart.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult isEqualToOverride(OdDbAssocDependency arg0, out bool arg1) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes67) ? DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_isEqualToOverrideSwigExplicitOdDbAssocDependencyBody(swigCPtr, OdDbAssocDependency.getCPtr(arg0), out arg1) : DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_isEqualToOverride(swigCPtr, OdDbAssocDependency.getCPtr(arg0), out arg1));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Notification hook keyed on swigMethodTypes68. The object crosses as its handle and arg1 passes
  /// through unchanged.
  /// </summary>
  public virtual void erasedOverride(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, bool arg1) {
    if (SwigDerivedClassHasMethod("erasedOverride", swigMethodTypes68)) DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_erasedOverrideSwigExplicitOdDbAssocDependencyBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), arg1); else DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_erasedOverride(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), arg1);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-object notification, keyed on swigMethodTypes69.
  /// </summary>
  public virtual void modifiedOverride(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0) {
    if (SwigDerivedClassHasMethod("modifiedOverride", swigMethodTypes69)) DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_modifiedOverrideSwigExplicitOdDbAssocDependencyBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0)); else DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_modifiedOverride(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two-object notification, keyed on swigMethodTypes70. The handles are passed in the order they
  /// were given.
  /// </summary>
  public virtual void clonedOverride(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg1) {
    if (SwigDerivedClassHasMethod("clonedOverride", swigMethodTypes70)) DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_clonedOverrideSwigExplicitOdDbAssocDependencyBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg1)); else DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_clonedOverride(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg1));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static lookup of the native class name for a raw pointer, which needs no wrapper. The new
  /// modifier hides the base member of the same name, so which one runs depends on the static type
  /// used at the call site.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate for each method the runtime type overrides, then registers all 71 slots with
  /// native code in one call. Index n ties together swigMethodTypes n, delegate type
  /// SwigDelegateOdDbAssocDependencyBody_n, field swigDelegate n and argument position n of
  /// director_connect. Changing one of these without the others would route a native callback to
  /// the wrong bridge or give it the wrong signature. A plain OdDbAssocDependencyBody instance
  /// creates no delegates, since none of its methods is declared in a subclass.
  /// </summary>
  private void SwigDirectorConnect() {
    // Reuses swigMethodTypes0, the same array queryX uses to choose its entry point, so
    // registration and dispatch agree on what counts as an override.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocDependencyBody_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocDependencyBody_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocDependencyBody_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocDependencyBody_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocDependencyBody_4(SwigDirectorMethodisPersistent);
    // "id" is the drawable-side id, which SwigDirectorMethodid reaches through a cast to
    // OdGiDrawable.
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocDependencyBody_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocDependencyBody_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocDependencyBody_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocDependencyBody_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocDependencyBody_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocDependencyBody_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocDependencyBody_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocDependencyBody_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocDependencyBody_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocDependencyBody_14(SwigDirectorMethodsubHandOverTo);
    // The three subSwapIdWith overloads are told apart only by type arrays 15, 16 and 17, with
    // three, two and one parameters. Each has its own bridge and delegate slot.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssocDependencyBody_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssocDependencyBody_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssocDependencyBody_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssocDependencyBody_18(SwigDirectorMethodaudit);
    // dxfIn and dxfOut have their own slots, 19 and 20, separate from dxfInFields and dxfOutFields
    // in slots 23 and 24, even though all four take an OdDbDxfFiler.
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssocDependencyBody_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssocDependencyBody_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssocDependencyBody_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssocDependencyBody_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbAssocDependencyBody_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbAssocDependencyBody_24(SwigDirectorMethoddxfOutFields);
    // The R12 variants take the same filer type as slots 23 and 24, so only the method name
    // separates them in the lookup.
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbAssocDependencyBody_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbAssocDependencyBody_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbAssocDependencyBody_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbAssocDependencyBody_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbAssocDependencyBody_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbAssocDependencyBody_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbAssocDependencyBody_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbAssocDependencyBody_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbAssocDependencyBody_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbAssocDependencyBody_34(SwigDirectorMethodxmitPropagateModify);
    // appendToOwner's type array marks the OdDbIdMapping parameter as by-ref, so only an override
    // that declares that parameter with ref is detected.
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbAssocDependencyBody_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbAssocDependencyBody_36(SwigDirectorMethodcopied);
    // The two erased overloads, with and without the bool, use slots 37 and 38.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbAssocDependencyBody_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbAssocDependencyBody_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbAssocDependencyBody_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbAssocDependencyBody_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbAssocDependencyBody_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbAssocDependencyBody_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbAssocDependencyBody_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbAssocDependencyBody_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbAssocDependencyBody_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbAssocDependencyBody_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbAssocDependencyBody_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbAssocDependencyBody_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbAssocDependencyBody_49(SwigDirectorMethodcopyMeFrom);
    // The two getObjectSaveVersion overloads differ by the by-ref MaintReleaseVer that appears
    // only in array 50.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbAssocDependencyBody_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbAssocDependencyBody_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    // Array 53 puts an OdDb_SaveType in front of array 52's parameters. This is how the two
    // decomposeForSave overloads are separated.
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbAssocDependencyBody_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbAssocDependencyBody_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbAssocDependencyBody_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbAssocDependencyBody_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbAssocDependencyBody_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbAssocDependencyBody_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbAssocDependencyBody_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbAssocDependencyBody_59(SwigDirectorMethodsaveAsClass);
    // subGetClassID is matched on a raw IntPtr parameter, and its bridge passes that pointer
    // through without wrapping it.
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbAssocDependencyBody_60(SwigDirectorMethodsubGetClassID);
    // The remaining checks cover the association hooks declared in this class; each uses the same
    // array as its public method's dispatch branch, except evaluateOverride, whose public method
    // has no branch.
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbAssocDependencyBody_61(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbAssocDependencyBody_62(SwigDirectorMethodevaluateOverride);
    if (SwigDerivedClassHasMethod("updateDependentOnObjectOverride", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbAssocDependencyBody_63(SwigDirectorMethodupdateDependentOnObjectOverride);
    if (SwigDerivedClassHasMethod("hasCachedValueOverride", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbAssocDependencyBody_64(SwigDirectorMethodhasCachedValueOverride);
    if (SwigDerivedClassHasMethod("isRelevantChangeOverride", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbAssocDependencyBody_65(SwigDirectorMethodisRelevantChangeOverride);
    if (SwigDerivedClassHasMethod("isDependentOnTheSameThingAsOverride", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbAssocDependencyBody_66(SwigDirectorMethodisDependentOnTheSameThingAsOverride);
    if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbAssocDependencyBody_67(SwigDirectorMethodisEqualToOverride);
    if (SwigDerivedClassHasMethod("erasedOverride", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbAssocDependencyBody_68(SwigDirectorMethoderasedOverride);
    if (SwigDerivedClassHasMethod("modifiedOverride", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbAssocDependencyBody_69(SwigDirectorMethodmodifiedOverride);
    if (SwigDerivedClassHasMethod("clonedOverride", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbAssocDependencyBody_70(SwigDirectorMethodclonedOverride);
    // Every slot is passed, null or not, in index order. The call is positional, so argument order
    // is the only link between a delegate and its native slot.
    DbConstraints_GlobalsPINVOKE.OdDbAssocDependencyBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70);
  }

  /// <summary>
  /// Looks up the runtime type's instance method with this name and exactly these parameter types,
  /// public or not. It returns true only when that method is declared in a strict subclass of
  /// OdDbAssocDependencyBody. For example, for a class MyBody deriving from OdDbAssocDependencyBody
  /// that overrides evaluateOverride, the lookup returns MyBody.evaluateOverride and the check is
  /// true. On a plain instance, the declaring type is this class or a base, so the check is false.
  /// The reflection runs on each call that uses it; the result isn't cached.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf returns false for the type itself, which is why a method declared here, or
    // inherited from OdDbObject, counts as not overridden.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocDependencyBody));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry point native code calls for a queryX override. The pointer is wrapped with GetRXObject,
  /// the virtual queryX runs and reaches the override, and the result goes back as a raw handle,
  /// zero when getCPtr is given null. This bridge has no try/catch around the call.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the override's class descriptor to native code as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The void bridges share this shape: rewrap the native arguments, call the managed method, and
  /// catch everything so no managed exception leaves the callback. OdEdEmptyInput, OdEdOtherInput
  /// and OdError are passed as objects to throw_native_OdError. The handlers run from the specific
  /// types to OdError, so each error reaches the first one that matches.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      // Any other exception keeps only its text. ToString() includes the type name, message and
      // stack trace, and that string is what throw_native_exception_string receives.
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The cast to OdGiDrawable selects the drawable-side drawableType, and the enum is returned as
  /// its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.DrawableType ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    return(int)ret;
  }

  /// <summary>
  /// Returns the drawable-side persistence flag unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning bridges that have a try/catch end each handler with throw e after notifying
  /// native code. C# requires every path of a method returning IntPtr to either return a value or
  /// throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      // The id comes back as an OdDbStub wrapper, and only its raw handle is returned.
      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
      return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e); throw e;
    } catch (System.Exception e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e; }
  }

  /// <summary>
  /// The node pointer is wrapped as an OdGsCache before the drawable-side setter runs.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's cache node as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// The viewport draw pointer is wrapped as an OdGiViewportDraw, and the uint flags go back
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Regen support flags pass back as a uint with no conversion.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The owner id pointer is wrapped in a new OdDbObjectId with true as its second argument, unlike
  /// the false used by the subSwapIdWith, reactor and objectClosed bridges.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      this.setOwnerId(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(ownerId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native code passes the open mode as an int, which is cast to OdDb_OpenMode, and the OdResult
  /// goes back as an int. There is no try/catch here.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)subOpen((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)mode);
    return(int)ret;
  }

  /// <summary>
  /// Close hook with no arguments, using the usual exception translation.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      this.subClose();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// erasing passes through unchanged, and the OdResult returns as an int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)this.subErase(erasing);
    return(int)ret;
  }

  /// <summary>
  /// The replacement object is wrapped from its pointer before the override sees it.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      this.subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Three-argument swap overload; both flags pass through unchanged.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      this.subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Two-argument swap overload, matching slot 16.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      this.subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// One-argument swap overload, matching slot 17.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      this.subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero audit pointer becomes null, so an audit override has to accept a null OdDbAuditInfo.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      this.audit((pAuditInfo == IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The filer pointer is wrapped as an OdDbDxfFiler, and the return code goes back as an int.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    return(int)ret;
  }

  /// <summary>
  /// DXF write bridge with exception translation.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      this.dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native-side counterpart of the public dwgInFields. The virtual call reaches the override, and
  /// if that override calls base.dwgInFields(), the explicit branch in the public method ends the
  /// round trip.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    return(int)ret;
  }

  /// <summary>
  /// DWG write bridge; the filer is wrapped and the result is void.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      this.dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// DXF field-read bridge; the OdResult returns as an int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    return(int)ret;
  }

  /// <summary>
  /// DXF field-write bridge.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      this.dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// R12 field-read bridge, with the same filer wrapping as the bridges above.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)this.dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    return(int)ret;
  }

  /// <summary>
  /// R12 field-write bridge.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      this.dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The OdDb_DuplicateRecordCloning value returns as its int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_DuplicateRecordCloning ret = (QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_DuplicateRecordCloning)this.mergeStyle();
    return(int)ret;
  }

  /// <summary>
  /// regappName arrives as a UTF-16 string through LPWStr marshalling, and the resulting buffer
  /// goes back as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(this.xData(regappName)).Handle;
  }

  /// <summary>
  /// The buffer pointer is wrapped as an OdResBuf before the setter runs.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      this.setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf>(pRb, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Both the undo filer and the class descriptor are wrapped, in the order native code passes
  /// them.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      this.applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The reactor id is wrapped with false as its second argument.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      this.addPersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same wrapping as addPersistentReactor.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      this.removePersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The sub-object pointer is wrapped as an OdDbObject.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      this.recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// No arguments to convert; only exception translation is added.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      this.xmitPropagateModify();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// idMap arrives packed. director_UnpackData splits it into the pointer to wrap and a separate
  /// pointer used to send a replacement back. The override receives the mapping by ref and may swap
  /// it for another object.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr new_idMap_ptr;
    IntPtr wrapped_idMap_ptr;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out new_idMap_ptr, out wrapped_idMap_ptr);
    // The mapping is wrapped before the try, so the finally block below always has a value to
    // compare.
    var idMap_out = (QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(new_idMap_ptr, false, true));
    try {
      this.appendToOwner(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pOwnerObject, false, false), ref idMap_out);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    } finally {
      // After the call, the handle the override left in idMap_out is compared with the one passed
      // in. If the override kept the same mapping, the handles match and nothing is sent back. If
      // it assigned a different OdDbIdMapping, director_callUpdateFunction receives
      // wrapped_idMap_ptr and the new pointer.
      IntPtr idMapObjPtr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap_out).Handle;
      if (new_idMap_ptr != idMapObjPtr)
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(wrapped_idMap_ptr, idMapObjPtr);
      // Runs on every exit, including after a caught exception, so the packed data is released
      // before the callback returns.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Source and copy are wrapped in the order given.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      this.copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// erased overload with the erasing flag passed through.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      this.erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), erasing);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// erased overload without the flag.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      this.erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The object pointer is wrapped before the notification runs.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      this.goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same single-object shape as goodbye.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      this.openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same single-object shape.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      this.modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The owner and the sub-object are wrapped separately, in that order.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      this.subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Single-object notification.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      this.modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Single-object notification.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      this.modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Single-object notification.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      this.unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Single-object notification.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      this.reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Receives an id rather than an object, wrapped in a new OdDbObjectId.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      this.objectClosed(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Single-object notification.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      this.modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The source is wrapped as a plain OdRxObject, not as an OdDbObject.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      this.copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The filer is wrapped as an OdDbFiler, and the DwgVersion goes back as an int. The override
  /// receives pMaintVer as its out argument.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    QUALENIX.Kernel.TD_RootIntegrated.DwgVersion ret = (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)this.getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false), out pMaintVer);
    return(int)ret;
  }

  /// <summary>
  /// Overload without the maintenance version.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    QUALENIX.Kernel.TD_RootIntegrated.DwgVersion ret = (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)this.getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false));
    return(int)ret;
  }

  /// <summary>
  /// ver is cast to DwgVersion and replaceId is wrapped. The replacement object returns as a raw
  /// handle, which is zero when getCPtr is given null.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(this.decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// format is cast to OdDb_SaveType ahead of the version, matching array 53.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(this.decomposeForSave((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Both ints are cast to their enums, and a zero audit pointer becomes null.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      this.composeForLoad((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo( pAuditInfo, false ));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the drawable as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// The field name arrives as UTF-16, the field pointer is wrapped, and the resulting id goes back
  /// as a handle.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    try {
      HandleRef ret = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField>(pField, false, false)));
      return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e); throw e;
    } catch (System.Exception e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e; }
  }

  /// <summary>
  /// The field id is wrapped with true as its second argument, and the OdResult returns as an int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)removeField(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(fieldId, true));
    return(int)ret;
  }

  /// <summary>
  /// Removal by name returns the removed field's id as a handle, with the same rethrow pattern as
  /// setField.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    try {
      HandleRef ret = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(removeField(fieldName));
      return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e); throw e;
    } catch (System.Exception e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e; }
  }

  /// <summary>
  /// Returns the class the override chooses to save as, as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// pClsid passes through as a raw pointer, and the result is cast to int.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Calls the managed hook with parentActionHandling as its out argument, inside the usual
  /// exception translation.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeDataOverride(OdDbAssocStatus parentActionHandling) {
    try {
      this.auditAssociativeDataOverride(out parentActionHandling);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Evaluation hook with exception translation. This is how native code reaches a managed
  /// evaluateOverride.
  /// </summary>
  private void SwigDirectorMethodevaluateOverride() {
    try {
      this.evaluateOverride();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The OdResult returns as an int, with no try/catch.
  /// </summary>
  private int SwigDirectorMethodupdateDependentOnObjectOverride() {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)updateDependentOnObjectOverride();
    return(int)ret;
  }

  /// <summary>
  /// The override receives arg0 as its out argument, and the status returns as an int.
  /// </summary>
  private int SwigDirectorMethodhasCachedValueOverride(bool arg0) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)hasCachedValueOverride(out arg0);
    return(int)ret;
  }

  /// <summary>
  /// Same shape as the cached-value bridge.
  /// </summary>
  private int SwigDirectorMethodisRelevantChangeOverride(bool arg0) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)isRelevantChangeOverride(out arg0);
    return(int)ret;
  }

  /// <summary>
  /// The other dependency pointer is wrapped as an OdDbAssocDependency before the comparison runs.
  /// </summary>
  private int SwigDirectorMethodisDependentOnTheSameThingAsOverride(IntPtr arg0, bool arg1) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)isDependentOnTheSameThingAsOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(arg0, false, false), out arg1);
    return(int)ret;
  }

  /// <summary>
  /// Same wrapping as the previous bridge, for the equality hook.
  /// </summary>
  private int SwigDirectorMethodisEqualToOverride(IntPtr arg0, bool arg1) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)isEqualToOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(arg0, false, false), out arg1);
    return(int)ret;
  }

  /// <summary>
  /// The object is wrapped and the flag passed through unchanged.
  /// </summary>
  private void SwigDirectorMethoderasedOverride(IntPtr arg0, bool arg1) {
    try {
      this.erasedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(arg0, false, false), arg1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Single-object association notification.
  /// </summary>
  private void SwigDirectorMethodmodifiedOverride(IntPtr arg0) {
    try {
      this.modifiedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Both objects are wrapped in the order given.
  /// </summary>
  private void SwigDirectorMethodclonedOverride(IntPtr arg0, IntPtr arg1) {
    try {
      this.clonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(arg1, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameter lists for the reflection lookups, one per slot. They are static, so each array is
  /// built once per type. Out and ref parameters appear as MakeByRefType entries, because
  /// reflection treats them as by-ref types, and an override is found only when every element
  /// matches exactly.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  /// <summary>
  /// The empty array matches only a parameterless isA.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes9 = new Type[]{  };
  private static Type[] swigMethodTypes10 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
  /// <summary>
  /// Enum parameter types must match exactly; an overload taking int instead of OdDb_OpenMode
  /// wouldn't be found.
  /// </summary>
  private static Type[] swigMethodTypes11 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)};
  private static Type[] swigMethodTypes12 = new Type[]{  };
  private static Type[] swigMethodTypes13 = new Type[]{typeof(bool)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
  /// <summary>
  /// Arrays 15 to 17 distinguish the subSwapIdWith overloads by parameter count.
  /// </summary>
  private static Type[] swigMethodTypes15 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool), typeof(bool)};
  private static Type[] swigMethodTypes16 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool)};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
  private static Type[] swigMethodTypes20 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
  private static Type[] swigMethodTypes21 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler)};
  private static Type[] swigMethodTypes22 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler)};
  private static Type[] swigMethodTypes23 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
  private static Type[] swigMethodTypes27 = new Type[]{  };
  private static Type[] swigMethodTypes28 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes29 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf)};
  private static Type[] swigMethodTypes30 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static Type[] swigMethodTypes31 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
  private static Type[] swigMethodTypes32 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
  private static Type[] swigMethodTypes33 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
  private static Type[] swigMethodTypes34 = new Type[]{  };
  /// <summary>
  /// The by-ref OdDbIdMapping matches appendToOwner's ref parameter.
  /// </summary>
  private static Type[] swigMethodTypes35 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType()};
  private static Type[] swigMethodTypes36 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
  private static Type[] swigMethodTypes37 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(bool)};
  private static Type[] swigMethodTypes38 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
  private static Type[] swigMethodTypes39 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
  private static Type[] swigMethodTypes40 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
  private static Type[] swigMethodTypes41 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
  private static Type[] swigMethodTypes42 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
  private static Type[] swigMethodTypes43 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
  private static Type[] swigMethodTypes44 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
  private static Type[] swigMethodTypes45 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
  private static Type[] swigMethodTypes46 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
  private static Type[] swigMethodTypes47 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
  private static Type[] swigMethodTypes48 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
  private static Type[] swigMethodTypes49 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  /// <summary>
  /// By-ref MaintReleaseVer for the out parameter of the first getObjectSaveVersion overload.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType()};
  private static Type[] swigMethodTypes51 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler)};
  /// <summary>
  /// The by-ref bool matches decomposeForSave's out flag.
  /// </summary>
  private static Type[] swigMethodTypes52 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType()};
  private static Type[] swigMethodTypes53 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType()};
  private static Type[] swigMethodTypes54 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo)};
  private static Type[] swigMethodTypes55 = new Type[]{  };
  private static Type[] swigMethodTypes56 = new Type[]{typeof(string), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField)};
  private static Type[] swigMethodTypes57 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
  private static Type[] swigMethodTypes58 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes59 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  /// <summary>
  /// subGetClassID is matched on a bare IntPtr.
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[]{typeof(IntPtr)};
  /// <summary>
  /// The by-ref OdDbAssocStatus matches the out parameter of auditAssociativeDataOverride.
  /// </summary>
  private static Type[] swigMethodTypes61 = new Type[]{typeof(OdDbAssocStatus).MakeByRefType()};
  private static Type[] swigMethodTypes62 = new Type[]{  };
  private static Type[] swigMethodTypes63 = new Type[]{  };
  /// <summary>
  /// By-ref bool for the out answer of hasCachedValueOverride.
  /// </summary>
  private static Type[] swigMethodTypes64 = new Type[]{typeof(bool).MakeByRefType()};
  private static Type[] swigMethodTypes65 = new Type[]{typeof(bool).MakeByRefType()};
  /// <summary>
  /// Identical to array 67, so the lookups for these two hooks differ only by method name.
  /// </summary>
  private static Type[] swigMethodTypes66 = new Type[]{typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
  private static Type[] swigMethodTypes67 = new Type[]{typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
  private static Type[] swigMethodTypes68 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(bool)};
  private static Type[] swigMethodTypes69 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
  private static Type[] swigMethodTypes70 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};

  /// <summary>
  /// Native-facing signatures of the bridges. Wrapper types become IntPtr, enums and OdResult
  /// become int, and strings are marshalled as LPWStr. Delegate type n matches bridge n and slot n.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocDependencyBody_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocDependencyBody_1();
  public delegate void SwigDelegateOdDbAssocDependencyBody_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbAssocDependencyBody_3();
  public delegate bool SwigDelegateOdDbAssocDependencyBody_4();
  public delegate IntPtr SwigDelegateOdDbAssocDependencyBody_5();
  public delegate void SwigDelegateOdDbAssocDependencyBody_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbAssocDependencyBody_7();
  public delegate uint SwigDelegateOdDbAssocDependencyBody_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbAssocDependencyBody_9();
  public delegate void SwigDelegateOdDbAssocDependencyBody_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbAssocDependencyBody_11(int mode);
  public delegate void SwigDelegateOdDbAssocDependencyBody_12();
  public delegate int SwigDelegateOdDbAssocDependencyBody_13(bool erasing);
  public delegate void SwigDelegateOdDbAssocDependencyBody_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocDependencyBody_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbAssocDependencyBody_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbAssocDependencyBody_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbAssocDependencyBody_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbAssocDependencyBody_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocDependencyBody_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocDependencyBody_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocDependencyBody_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocDependencyBody_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocDependencyBody_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocDependencyBody_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocDependencyBody_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocDependencyBody_27();
  /// <summary>
  /// The LPWStr attribute on the delegate parameter sets how native code's string is converted when
  /// the callback runs.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocDependencyBody_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbAssocDependencyBody_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbAssocDependencyBody_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbAssocDependencyBody_31(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocDependencyBody_32(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocDependencyBody_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocDependencyBody_34();
  public delegate void SwigDelegateOdDbAssocDependencyBody_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbAssocDependencyBody_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocDependencyBody_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbAssocDependencyBody_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocDependencyBody_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocDependencyBody_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocDependencyBody_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocDependencyBody_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocDependencyBody_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocDependencyBody_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocDependencyBody_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocDependencyBody_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocDependencyBody_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbAssocDependencyBody_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocDependencyBody_49(IntPtr pSource);
  /// <summary>
  /// MaintReleaseVer crosses by value in this delegate.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocDependencyBody_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbAssocDependencyBody_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbAssocDependencyBody_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocDependencyBody_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbAssocDependencyBody_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbAssocDependencyBody_55();
  public delegate IntPtr SwigDelegateOdDbAssocDependencyBody_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbAssocDependencyBody_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbAssocDependencyBody_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbAssocDependencyBody_59(IntPtr pClass);
  /// <summary>
  /// The class-id pointer stays an IntPtr at the boundary.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocDependencyBody_60(IntPtr pClsid);
  /// <summary>
  /// OdDbAssocStatus crosses by value as the enum.
  /// </summary>
  public delegate void SwigDelegateOdDbAssocDependencyBody_61(OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbAssocDependencyBody_62();
  public delegate int SwigDelegateOdDbAssocDependencyBody_63();
  /// <summary>
  /// The bool crosses by value at the boundary.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocDependencyBody_64(bool arg0);
  public delegate int SwigDelegateOdDbAssocDependencyBody_65(bool arg0);
  public delegate int SwigDelegateOdDbAssocDependencyBody_66(IntPtr arg0, bool arg1);
  public delegate int SwigDelegateOdDbAssocDependencyBody_67(IntPtr arg0, bool arg1);
  public delegate void SwigDelegateOdDbAssocDependencyBody_68(IntPtr arg0, bool arg1);
  public delegate void SwigDelegateOdDbAssocDependencyBody_69(IntPtr arg0);
  public delegate void SwigDelegateOdDbAssocDependencyBody_70(IntPtr arg0, IntPtr arg1);
}

}
