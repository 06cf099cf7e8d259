/*
 * Wraps a native association action parameter that stores an osnap mode and a near-point
 * parameter, giving managed code its accessors, DWG/DXF filing and static factories. Public
 * members pass swigCPtr to a DbConstraints_GlobalsPINVOKE entry point, then rethrow any error the
 * native side left pending. A managed subclass may override virtual members: the constructors run
 * SwigDirectorConnect, which uses reflection and the swigMethodTypes arrays to find those
 * overrides and registers a callback delegate for each with the native object. Native code then
 * calls the SwigDirectorMethod members, which wrap raw pointers, call the virtual member and hand
 * errors back. Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from OdDbAssocPointRefActionParam, so two pointers to the same native object are kept:
/// the base wrapper holds the upcast one passed from the first constructor, and this class holds
/// its own in swigCPtr for the entry points that take this exact type. Members declared here with
/// new or override replace the base versions, so the managed static type at a call site decides
/// which static cast, desc or createObject runs.
/// </summary>
public class OdDbAssocOsnapPointRefActionParam : QUALENIX.Drawings.DbConstraints.OdDbAssocPointRefActionParam {
  /// <summary>
  /// Native pointer used by every instance call in this class. It is set once by the pointer
  /// constructor and replaced by a zero handle in Dispose, so after disposal getCPtr hands out a
  /// zero handle instead of the old address.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Adopts an existing native pointer. The base receives the pointer returned by
  /// OdDbAssocOsnapPointRefActionParam_SWIGUpcast while this class keeps the unconverted one; in
  /// C++ the two addresses can differ when a type has several bases, so each level must call native
  /// code with its own copy. cMemoryOwn is passed to the base and decides later whether Dispose
  /// deletes the native object or only forgets it. This constructor does not connect the director,
  /// so a wrapper built only through it never routes native calls into managed overrides.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAssocOsnapPointRefActionParam(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocOsnapPointRefActionParam_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to put in a native call. A null wrapper maps to a zero handle, so callers can
  /// pass an optional argument without their own check. The returned HandleRef also keeps the
  /// wrapper reachable until the platform invoke that receives it has returned, so the wrapper
  /// cannot be finalized in the middle of that call.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocOsnapPointRefActionParam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Holds a lock on this object for the whole release, so two threads disposing the same wrapper
  /// cannot both pass the non-zero check and delete the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A second call finds the zero handle set below, skips the native work and goes straight to
      // base.Dispose.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete is issued. A wrapper made with
          // cMemoryOwn false skips the delete entirely and only drops its handle, leaving the
          // native object to whoever owns it.
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocOsnapPointRefActionParam(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later calls
        // through getCPtr pass a zero handle rather than an address this wrapper no longer tracks.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base then releases its own upcast copy of the pointer; this happens inside the same
      // lock, after this level has finished.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to convert any OdRxObject to this type and wraps what it returns. The
  /// argument goes through OdRxObject.getCPtr, and the result is wrapped with the second and third
  /// GetRXObject flags both true, the same flags createObject and asOsnapPointRef use. Because it
  /// is a static marked new, it hides the base class's cast rather than overriding it.
  /// </summary>
  public new static QUALENIX.Drawings.DbConstraints.OdDbAssocOsnapPointRefActionParam cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    QUALENIX.Drawings.DbConstraints.OdDbAssocOsnapPointRefActionParam ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocOsnapPointRefActionParam>(DbConstraints_GlobalsPINVOKE.OdDbAssocOsnapPointRefActionParam_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native entry points do not throw across the boundary; they record an error, and this check
    // turns it into a managed exception before the result is used. The same check follows most
    // native calls in this class, including those in the constructors.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class descriptor for this type. It takes no instance, so it can be called
  /// before any object exists; its result is wrapped with the second GetRXObject flag false, as isA
  /// and queryX do.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocOsnapPointRefActionParam_desc(), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type declares its own isA, this calls the SwigExplicit entry, which runs this
  /// class's native isA directly. The plain entry dispatches virtually, and once a director
  /// callback is registered for isA it would lead back to the managed override, so a subclass
  /// calling base.isA() would loop into itself. Without a managed override the plain virtual entry
  /// is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocOsnapPointRefActionParam_isASwigExplicitOdDbAssocOsnapPointRefActionParam(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocOsnapPointRefActionParam_isA(swigCPtr), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same route choice as isA, with swigMethodTypes0 as the signature, so only a subclass
  /// method taking exactly one OdRxClass counts as an override. protocolClass crosses as its native
  /// handle and the returned object is wrapped with the flags false and true.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocOsnapPointRefActionParam_queryXSwigExplicitOdDbAssocOsnapPointRefActionParam(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocOsnapPointRefActionParam_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory that makes a new native object and wraps it. Unlike the two constructors below,
  /// it does not call SwigDirectorConnect itself.
  /// </summary>
  public new static QUALENIX.Drawings.DbConstraints.OdDbAssocOsnapPointRefActionParam createObject() {
    QUALENIX.Drawings.DbConstraints.OdDbAssocOsnapPointRefActionParam ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocOsnapPointRefActionParam>(DbConstraints_GlobalsPINVOKE.OdDbAssocOsnapPointRefActionParam_createObject(), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object through new_OdDbAssocOsnapPointRefActionParam__SWIG_0 and chains
  /// to the pointer constructor with ownership true, so Dispose later deletes it. The chained
  /// constructor has stored swigCPtr before this body runs, which SwigDirectorConnect needs for its
  /// native call.
  /// </summary>
  public OdDbAssocOsnapPointRefActionParam(bool createImpObj) : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocOsnapPointRefActionParam__SWIG_0(createImpObj), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool created = GetType() != typeof(OdDbAssocOsnapPointRefActionParam);
    // GetType() inside a base constructor already returns the most-derived runtime type, so the
    // override test in SwigDirectorConnect sees members declared in a subclass even though the
    // subclass's own constructor body has not yet run.
    SwigDirectorConnect();
    // Hands this wrapper to DelegateHolder right after the delegates have been created and
    // registered with native code.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<QUALENIX.Drawings.DbConstraints.OdDbAssocOsnapPointRefActionParam>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction curTransaction = memoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Same sequence as the bool constructor, but the native object comes from
  /// new_OdDbAssocOsnapPointRefActionParam__SWIG_1, which takes no arguments.
  /// </summary>
  public OdDbAssocOsnapPointRefActionParam() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocOsnapPointRefActionParam__SWIG_1(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool created = GetType() != typeof(OdDbAssocOsnapPointRefActionParam);
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<QUALENIX.Drawings.DbConstraints.OdDbAssocOsnapPointRefActionParam>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction curTransaction = memoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Reads this object's fields from a DWG filer. The override test uses swigMethodTypes21, the
  /// same index as swigDelegate21, so one signature decides both the route taken here and whether a
  /// callback was registered. The native int is cast to OdResult without a range check: a numeric
  /// code that names no member still comes back as that number.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
    int ret = SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? DbConstraints_GlobalsPINVOKE.OdDbAssocOsnapPointRefActionParam_dwgInFieldsSwigExplicitOdDbAssocOsnapPointRefActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbAssocOsnapPointRefActionParam_dwgInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Writing counterpart of dwgInFields, chosen by swigMethodTypes22. It returns nothing, so a
  /// native failure shows up only as the pending exception raised after the call.
  /// </summary>
  public override void dwgOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) DbConstraints_GlobalsPINVOKE.OdDbAssocOsnapPointRefActionParam_dwgOutFieldsSwigExplicitOdDbAssocOsnapPointRefActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbAssocOsnapPointRefActionParam_dwgOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DXF reading, chosen by swigMethodTypes23. The parameter type is OdDbDxfFiler, so a subclass
  /// override of dwgInFields does not match this signature and does not change the route taken
  /// here.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
    int ret = SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? DbConstraints_GlobalsPINVOKE.OdDbAssocOsnapPointRefActionParam_dxfInFieldsSwigExplicitOdDbAssocOsnapPointRefActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbAssocOsnapPointRefActionParam_dxfInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// DXF writing counterpart, chosen by swigMethodTypes24; as with dwgOutFields, errors surface
  /// only through the pending check.
  /// </summary>
  public override void dxfOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) DbConstraints_GlobalsPINVOKE.OdDbAssocOsnapPointRefActionParam_dxfOutFieldsSwigExplicitOdDbAssocOsnapPointRefActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbAssocOsnapPointRefActionParam_dxfOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the stored mode; the native int is cast to OsnapMode with no check that it names a
  /// member.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OsnapMode osnapMode() {
    QUALENIX.Kernel.TD_RootIntegrated.OsnapMode ret = (QUALENIX.Kernel.TD_RootIntegrated.OsnapMode)DbConstraints_GlobalsPINVOKE.OdDbAssocOsnapPointRefActionParam_osnapMode(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the stored parameter straight from the native object. No managed copy is kept, so each
  /// call reflects the native state at that moment, including changes made by setParam or by native
  /// code.
  /// </summary>
  public double nearPointParam() {
    double ret = DbConstraints_GlobalsPINVOKE.OdDbAssocOsnapPointRefActionParam_nearPointParam(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the underlying int of mode, so an OsnapMode value cast from an arbitrary int is
  /// forwarded unchanged; any check on it is left to the native side.
  /// </summary>
  public void setOsnapMode(QUALENIX.Kernel.TD_RootIntegrated.OsnapMode mode) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocOsnapPointRefActionParam_setOsnapMode(swigCPtr, (int)mode);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards param as is; no managed range check is made, so values such as NaN or infinity reach
  /// the native setter unchanged.
  /// </summary>
  public void setParam(double param) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocOsnapPointRefActionParam_setParam(swigCPtr, param);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns this parameter's data as an OdDbOsnapPointRef wrapper, using the same GetRXObject
  /// flags, true and true, as cast and createObject.
  /// </summary>
  public QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbOsnapPointRef asOsnapPointRef() {
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbOsnapPointRef ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbOsnapPointRef>(DbConstraints_GlobalsPINVOKE.OdDbAssocOsnapPointRefActionParam_asOsnapPointRef(swigCPtr), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// evalPnt crosses as its native handle rather than as separate coordinates; the native status
  /// returns as an int cast to OdResult.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult evaluatePointOverride(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d evalPnt) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocOsnapPointRefActionParam_evaluatePointOverride(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(evalPnt));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Static, so it needs no existing instance. Both ids, the subentity path and the point go as
  /// native handles and osnapMode as its int, all in one native call. No managed object is
  /// returned: the result is reported only through the OdResult value and the pending check.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdResult createInstanceAndPostToDatabase(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId bodyId, QUALENIX.Kernel.TD_RootIntegrated.OsnapMode osnapMode, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath path, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d point, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId paramId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocOsnapPointRefActionParam_createInstanceAndPostToDatabase(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(bodyId), (int)osnapMode, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath.getCPtr(path), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(point), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(paramId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Takes a raw native pointer rather than a wrapper, so it can be used before a wrapper for that
  /// pointer exists. As a static marked new it hides the base class's version of the same name.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocOsnapPointRefActionParam_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each delegate type states the native-facing signature of one callback and is numbered to match
  /// swigDelegateN and swigMethodTypesN. Native objects cross as IntPtr and most enums as int; the
  /// SwigDirectorMethod bodies turn them into managed wrappers.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocOsnapPointRefActionParam_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocOsnapPointRefActionParam_1();
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbAssocOsnapPointRefActionParam_3();
  public delegate bool SwigDelegateOdDbAssocOsnapPointRefActionParam_4();
  public delegate IntPtr SwigDelegateOdDbAssocOsnapPointRefActionParam_5();
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbAssocOsnapPointRefActionParam_7();
  public delegate uint SwigDelegateOdDbAssocOsnapPointRefActionParam_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbAssocOsnapPointRefActionParam_9();
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_10(IntPtr ownerId);
  /// <summary>
  /// The open mode travels as an int and is cast to OdDb_OpenMode in SwigDirectorMethodsubOpen.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocOsnapPointRefActionParam_11(int mode);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_12();
  public delegate int SwigDelegateOdDbAssocOsnapPointRefActionParam_13(bool erasing);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_14(IntPtr pNewObject);
  /// <summary>
  /// Three signatures for the subSwapIdWith overloads, one per argument count; each overload needs
  /// its own delegate because the parameter lists differ.
  /// </summary>
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbAssocOsnapPointRefActionParam_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocOsnapPointRefActionParam_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocOsnapPointRefActionParam_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocOsnapPointRefActionParam_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocOsnapPointRefActionParam_27();
  /// <summary>
  /// String parameters are marshalled as LPWStr, a null-terminated UTF-16 string, so the callback
  /// receives an ordinary managed string.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocOsnapPointRefActionParam_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_31(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_32(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_34();
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_49(IntPtr pSource);
  /// <summary>
  /// MaintReleaseVer appears here as its managed enum type instead of an int, unlike the other enum
  /// parameters in these signatures.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocOsnapPointRefActionParam_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbAssocOsnapPointRefActionParam_51(IntPtr pFiler);
  /// <summary>
  /// The DWG version arrives as an int; the callback casts it to DwgVersion before calling the
  /// override.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocOsnapPointRefActionParam_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocOsnapPointRefActionParam_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbAssocOsnapPointRefActionParam_55();
  public delegate IntPtr SwigDelegateOdDbAssocOsnapPointRefActionParam_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbAssocOsnapPointRefActionParam_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbAssocOsnapPointRefActionParam_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbAssocOsnapPointRefActionParam_59(IntPtr pClass);
  public delegate int SwigDelegateOdDbAssocOsnapPointRefActionParam_60(IntPtr pClsid);
  public delegate int SwigDelegateOdDbAssocOsnapPointRefActionParam_61([MarshalAs(UnmanagedType.LPWStr)] string newName);
  public delegate int SwigDelegateOdDbAssocOsnapPointRefActionParam_62(bool alsoEraseOwnedObjects);
  public delegate int SwigDelegateOdDbAssocOsnapPointRefActionParam_63();
  public delegate int SwigDelegateOdDbAssocOsnapPointRefActionParam_64(IntPtr transform);
  public delegate int SwigDelegateOdDbAssocOsnapPointRefActionParam_65();
  public delegate int SwigDelegateOdDbAssocOsnapPointRefActionParam_66(bool alsoCheckDependencies);
  public delegate int SwigDelegateOdDbAssocOsnapPointRefActionParam_67(int newStatus, bool notifyParentAction, bool setInOwnedParams);
  public delegate int SwigDelegateOdDbAssocOsnapPointRefActionParam_68(int newStatus, bool notifyParentAction);
  public delegate int SwigDelegateOdDbAssocOsnapPointRefActionParam_69(int newStatus);
  /// <summary>
  /// OdDbAssocStatus is also passed as its enum type here rather than as an int.
  /// </summary>
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_70(OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_71(IntPtr stepIds, IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbAssocOsnapPointRefActionParam_72(IntPtr pCloner);
  public delegate IntPtr SwigDelegateOdDbAssocOsnapPointRefActionParam_73(IntPtr paramIDToCompare, int filerVersion);
  public delegate IntPtr SwigDelegateOdDbAssocOsnapPointRefActionParam_74(IntPtr paramIDToCompare);

  /// <summary>
  /// Delegate fields keep each callback reachable for the wrapper's lifetime. A native function
  /// pointer made from a delegate stays valid only while that delegate is alive, so holding them in
  /// locals would let the garbage collector free them while native code still holds the pointers.
  /// Fields for members the subclass does not override stay null.
  /// </summary>
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_0 swigDelegate0;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_1 swigDelegate1;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_2 swigDelegate2;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_3 swigDelegate3;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_4 swigDelegate4;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_5 swigDelegate5;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_6 swigDelegate6;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_7 swigDelegate7;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_8 swigDelegate8;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_9 swigDelegate9;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_10 swigDelegate10;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_11 swigDelegate11;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_12 swigDelegate12;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_13 swigDelegate13;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_14 swigDelegate14;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_15 swigDelegate15;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_16 swigDelegate16;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_17 swigDelegate17;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_18 swigDelegate18;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_19 swigDelegate19;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_20 swigDelegate20;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_21 swigDelegate21;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_22 swigDelegate22;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_23 swigDelegate23;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_24 swigDelegate24;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_25 swigDelegate25;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_26 swigDelegate26;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_27 swigDelegate27;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_28 swigDelegate28;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_29 swigDelegate29;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_30 swigDelegate30;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_31 swigDelegate31;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_32 swigDelegate32;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_33 swigDelegate33;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_34 swigDelegate34;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_35 swigDelegate35;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_36 swigDelegate36;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_37 swigDelegate37;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_38 swigDelegate38;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_39 swigDelegate39;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_40 swigDelegate40;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_41 swigDelegate41;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_42 swigDelegate42;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_43 swigDelegate43;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_44 swigDelegate44;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_45 swigDelegate45;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_46 swigDelegate46;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_47 swigDelegate47;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_48 swigDelegate48;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_49 swigDelegate49;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_50 swigDelegate50;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_51 swigDelegate51;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_52 swigDelegate52;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_53 swigDelegate53;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_54 swigDelegate54;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_55 swigDelegate55;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_56 swigDelegate56;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_57 swigDelegate57;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_58 swigDelegate58;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_59 swigDelegate59;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_60 swigDelegate60;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_61 swigDelegate61;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_62 swigDelegate62;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_63 swigDelegate63;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_64 swigDelegate64;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_65 swigDelegate65;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_66 swigDelegate66;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_67 swigDelegate67;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_68 swigDelegate68;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_69 swigDelegate69;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_70 swigDelegate70;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_71 swigDelegate71;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_72 swigDelegate72;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_73 swigDelegate73;
  private SwigDelegateOdDbAssocOsnapPointRefActionParam_74 swigDelegate74;
  private object locker = new object();

  /// <summary>
  /// Creates one delegate per member the runtime type overrides and hands all 75 slots to native
  /// code in one call, the others as null. Example: a subclass that overrides only
  /// dwgOutFields(OdDbDwgFiler) gets swigDelegate22 set and the other 74 slots left null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each line pairs a member name with its signature array; the same pair is used again by the
    // public wrapper, as in queryX, to choose its native entry point.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8)) swigDelegate8 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10)) swigDelegate10 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11)) swigDelegate11 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12)) swigDelegate12 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13)) swigDelegate13 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14)) swigDelegate14 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_14(SwigDirectorMethodsubHandOverTo);
    // The three subSwapIdWith overloads are told apart only by swigMethodTypes15, 16 and 17, so a
    // subclass overriding just the two-argument form fills swigDelegate16 alone.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15)) swigDelegate15 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16)) swigDelegate16 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17)) swigDelegate17 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18)) swigDelegate18 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19)) swigDelegate19 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20)) swigDelegate20 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21)) swigDelegate21 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) swigDelegate22 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23)) swigDelegate23 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) swigDelegate24 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25)) swigDelegate25 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26)) swigDelegate26 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27)) swigDelegate27 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29)) swigDelegate29 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30)) swigDelegate30 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31)) swigDelegate31 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32)) swigDelegate32 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33)) swigDelegate33 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34)) swigDelegate34 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35)) swigDelegate35 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36)) swigDelegate36 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_36(SwigDirectorMethodcopied);
    // The two erased overloads work the same way: (OdDbObject, bool) fills swigDelegate37 and
    // (OdDbObject) fills swigDelegate38.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37)) swigDelegate37 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38)) swigDelegate38 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39)) swigDelegate39 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40)) swigDelegate40 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41)) swigDelegate41 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42)) swigDelegate42 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43)) swigDelegate43 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44)) swigDelegate44 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45)) swigDelegate45 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46)) swigDelegate46 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47)) swigDelegate47 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48)) swigDelegate48 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49)) swigDelegate49 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_49(SwigDirectorMethodcopyMeFrom);
    // getObjectSaveVersion has a form with a by-ref MaintReleaseVer and one without; only the
    // overridden form gets a delegate.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50)) swigDelegate50 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51)) swigDelegate51 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52)) swigDelegate52 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53)) swigDelegate53 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54)) swigDelegate54 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55)) swigDelegate55 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56)) swigDelegate56 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57)) swigDelegate57 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58)) swigDelegate58 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59)) swigDelegate59 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60)) swigDelegate60 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_60(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("setName", swigMethodTypes61)) swigDelegate61 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_61(SwigDirectorMethodsetName);
    if (SwigDerivedClassHasMethod("makeParamEmpty", swigMethodTypes62)) swigDelegate62 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_62(SwigDirectorMethodmakeParamEmpty);
    if (SwigDerivedClassHasMethod("makeParamConstant", swigMethodTypes63)) swigDelegate63 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_63(SwigDirectorMethodmakeParamConstant);
    if (SwigDerivedClassHasMethod("transformConstantGeometry", swigMethodTypes64)) swigDelegate64 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_64(SwigDirectorMethodtransformConstantGeometry);
    if (SwigDerivedClassHasMethod("detachDependencies", swigMethodTypes65)) swigDelegate65 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_65(SwigDirectorMethoddetachDependencies);
    if (SwigDerivedClassHasMethod("status", swigMethodTypes66)) swigDelegate66 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_66(SwigDirectorMethodstatus);
    // Three setStatus overloads, one slot each, separated by how many trailing bool flags they
    // take.
    if (SwigDerivedClassHasMethod("setStatus", swigMethodTypes67)) swigDelegate67 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_67(SwigDirectorMethodsetStatus__SWIG_0);
    if (SwigDerivedClassHasMethod("setStatus", swigMethodTypes68)) swigDelegate68 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_68(SwigDirectorMethodsetStatus__SWIG_1);
    if (SwigDerivedClassHasMethod("setStatus", swigMethodTypes69)) swigDelegate69 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_69(SwigDirectorMethodsetStatus__SWIG_2);
    if (SwigDerivedClassHasMethod("auditAssociativeData", swigMethodTypes70)) swigDelegate70 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_70(SwigDirectorMethodauditAssociativeData);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes71)) swigDelegate71 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_71(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes72)) swigDelegate72 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_72(SwigDirectorMethodclonePersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes73)) swigDelegate73 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_73(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes74)) swigDelegate74 = new SwigDelegateOdDbAssocOsnapPointRefActionParam_74(SwigDirectorMethodcompareWith__SWIG_1);
    // The arguments must follow the delegate numbering, because the native entry point receives
    // its callbacks by position; swapping two would route one callback to another member's code.
    DbConstraints_GlobalsPINVOKE.OdDbAssocOsnapPointRefActionParam_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74);
  }

  /// <summary>
  /// Decides whether the runtime type supplies its own version of a member, called with a name and
  /// an exact parameter list. Each call repeats the reflection lookup.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance members of the runtime type. Passing a type array
    // makes GetMethod pick the single overload whose parameters match exactly, which is how
    // overloads sharing one name are separated.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself, so a member still declared by
    // OdDbAssocOsnapPointRefActionParam or one of its bases counts as not overridden. Example: for
    // class P deriving from this class and overriding only dwgOutFields, the dwgOutFields lookup
    // reports P as declaring type and gives true, while queryX resolves to this class and gives
    // false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocOsnapPointRefActionParam));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for queryX: wraps protocolClass with both GetRXObject flags false, calls the
  /// virtual queryX so the subclass override runs, and returns the raw pointer of the object it
  /// gives back.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns only the handle of the OdRxClass produced by the override; the managed wrapper is not
  /// kept by this callback.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks put the call inside catches so that no managed exception unwinds into the
  /// native caller. Each caught error is handed to native code, OdEdEmptyInput, OdEdOtherInput and
  /// OdError through throw_native_OdError, anything else through throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // Any other exception reaches native code only as its ToString text, which holds the type
      // name, message and stack trace but no longer the exception object.
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls drawableType through the OdGiDrawable type of this object and returns its enum value as
  /// an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// The bool result needs no conversion and is returned as the override gives it.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Wraps the body in a Func&lt;IntPtr&gt; lambda so a try/catch can surround a value-returning
  /// call. Every path out of the lambda must return an IntPtr or throw, so after handing an error
  /// to native code each catch rethrows it.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    Func<IntPtr> dele = () => {
      try {
        HandleRef p_id = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return p_id.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex){
        DbConstraints_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex){
        DbConstraints_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex){
        DbConstraints_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (Exception ex){
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    };
    return dele();
  }

  /// <summary>
  /// pNode is wrapped as OdGsCache before setGsNode is called through the OdGiDrawable type.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of the OdGsCache the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// vd is wrapped as OdGiViewportDraw; the uint flags pass back without conversion.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// The override's uint flags are returned as is.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Builds the OdDbObjectId wrapper with true as the second constructor argument, whereas the
  /// subSwapIdWith, addPersistentReactor, removePersistentReactor and objectClosed callbacks pass
  /// false.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      setOwnerId(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(ownerId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts the native int to OdDb_OpenMode, calls the override and casts its result back to int. A
  /// value n arrives as (OdDb_OpenMode)n even when n names no member.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Takes and returns nothing, so the body is only the call plus error forwarding.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// erasing passes through as a bool; the override's result enum goes back as its int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// pNewObject is wrapped as OdDbObject with both flags false before subHandOverTo runs.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Each subSwapIdWith callback calls the overload with the same argument count, so native code
  /// reaches the override of that exact form; otherId is wrapped with false as its second argument.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero pAuditInfo becomes null rather than a wrapper around a zero pointer, so an override can
  /// test the argument for null. composeForLoad and clonePersSubentNamingDataOverride treat their
  /// pointer the same way.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit((pAuditInfo == IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the filer as OdDbDxfFiler and returns the override's result as an int.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Writing side of dxfIn, with the same filer wrapping plus error forwarding.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached from native code only when a subclass overrides dwgInFields. The call here dispatches
  /// to that override; if the override calls base.dwgInFields, the public method sees the override
  /// and takes the SwigExplicit route, so control does not come back here.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as the DWG callback, with the filer wrapped as OdDbDxfFiler.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same wrapping as dxfInFields for the R12 variant, whose override is detected through
  /// swigMethodTypes25.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Takes no arguments; the style enum returns as an int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// regappName arrives already converted from a wide native string; the OdResBuf chain the
  /// override returns is passed back as its raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// pRb is wrapped as OdResBuf before setXData runs.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf>(pRb, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps both arguments before calling the override: the undo filer as OdDbDwgFiler and the class
  /// object as OdRxClass.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// objId is wrapped as OdDbObjectId with false as the second argument; removePersistentReactor
  /// below does the same.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      addPersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The sub-object pointer is wrapped as OdDbObject before recvPropagateModify runs.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameterless notification; only the error forwarding is added around the call.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Lets an override replace the id mapping it receives by reference and reports any replacement
  /// back to native code.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr native_idMap;
    IntPtr idMap_wrapperid;
    // idMap is a packed value: the helper splits it into the native mapping pointer and an id for
    // the native wrapper that must be told if the mapping changes.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out native_idMap, out idMap_wrapperid);
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping csharp_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(native_idMap, false, true);
    try {
      // csharp_idMap is passed by ref, so the override may assign a different OdDbIdMapping to it.
      appendToOwner(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pOwnerObject, false, false), ref csharp_idMap);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    } finally {
      // Runs even when the override throws. The handle now held is compared with the original: if
      // an override set idMap to a mapping at native address B where A was passed in, A differs
      // from B and the update function receives B; if the mapping was left alone the handles match
      // and no update is sent.
      IntPtr new_native_idMap = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(csharp_idMap).Handle;
      if (native_idMap != new_native_idMap) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMap_wrapperid, new_native_idMap);
      }
      // The packed data is freed on every path, whether or not an update was sent.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// The notification callbacks from here through modifiedGraphics share one shape: wrap each
  /// OdDbObject pointer with both flags false, call the override, forward any error.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      // The erased overload taking the erasing flag passes it on unchanged alongside the wrapped
      // object.
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), erasing);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Two objects are wrapped here: the owner that was notified and the sub-object that changed.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Unlike its neighbours, objectClosed receives an id rather than an object pointer, so it builds
  /// an OdDbObjectId with false as its second argument.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      objectClosed(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// pSource is wrapped as OdRxObject, the same type copyFrom receives.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps pFiler as OdDbFiler and returns the version enum from the override as an int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// ver is cast to DwgVersion and replaceId wrapped as OdDbObjectId; the object the override
  /// returns goes back as its raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Adds the save format, cast from int to OdDb_SaveType, in front of the arguments of the
  /// overload above.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Casts format and version to their enums and maps a zero pAuditInfo to null before calling the
  /// override.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of the OdGiDrawable the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Same lambda shape as the id callback: the field name arrives as a string and the field pointer
  /// is wrapped as OdDbField; the OdDbObjectId the override returns crosses back as its raw
  /// pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    Func<IntPtr> dele = () => {
      try {
        HandleRef p_field = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField>(pField, false, false)));
        return p_field.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex){
        DbConstraints_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex){
        DbConstraints_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex){
        DbConstraints_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (Exception ex){
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    };
    return dele();
  }

  /// <summary>
  /// The id-based removeField overload builds its OdDbObjectId with true, as setOwnerId does, and
  /// returns a status; the name-based one below returns an id instead.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Uses the lambda shape because it returns a pointer and still needs error forwarding.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    Func<IntPtr> dele = () => {
      try {
        HandleRef p_return = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(removeField(fieldName));
        return p_return.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex){
        DbConstraints_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex){
        DbConstraints_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex){
        DbConstraints_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (Exception ex){
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    };
    return dele();
  }

  /// <summary>
  /// pClass is wrapped as OdRxClass and the class the override chooses comes back as its raw
  /// pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// pClsid stays a raw IntPtr; swigMethodTypes60 is typeof(IntPtr), so an override must take
  /// IntPtr to be detected.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// The new name arrives as a managed string; the result enum returns as its int.
  /// </summary>
  private int SwigDirectorMethodsetName([MarshalAs(UnmanagedType.LPWStr)] string newName) {
    return (int)setName(newName);
  }

  /// <summary>
  /// The bool flag is passed on unchanged; the result returns as an int.
  /// </summary>
  private int SwigDirectorMethodmakeParamEmpty(bool alsoEraseOwnedObjects) {
    return (int)makeParamEmpty(alsoEraseOwnedObjects);
  }

  private int SwigDirectorMethodmakeParamConstant() {
    return (int)makeParamConstant();
  }

  /// <summary>
  /// transform is wrapped as OdGeMatrix3d with false as the second argument before the override
  /// runs.
  /// </summary>
  private int SwigDirectorMethodtransformConstantGeometry(IntPtr transform) {
    return (int)transformConstantGeometry(new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(transform, false));
  }

  private int SwigDirectorMethoddetachDependencies() {
    return (int)detachDependencies();
  }

  /// <summary>
  /// The dependency flag is passed on; the status enum comes back as its int.
  /// </summary>
  private int SwigDirectorMethodstatus(bool alsoCheckDependencies) {
    return (int)status(alsoCheckDependencies);
  }

  /// <summary>
  /// newStatus is cast to OdDbAssocStatus and the override's result cast back to int; the three
  /// setStatus callbacks differ only in how many flags they pass on.
  /// </summary>
  private int SwigDirectorMethodsetStatus__SWIG_0(int newStatus, bool notifyParentAction, bool setInOwnedParams) {
    return (int)setStatus((OdDbAssocStatus)newStatus, notifyParentAction, setInOwnedParams);
  }

  private int SwigDirectorMethodsetStatus__SWIG_1(int newStatus, bool notifyParentAction) {
    return (int)setStatus((OdDbAssocStatus)newStatus, notifyParentAction);
  }

  private int SwigDirectorMethodsetStatus__SWIG_2(int newStatus) {
    return (int)setStatus((OdDbAssocStatus)newStatus);
  }

  /// <summary>
  /// Receives OdDbAssocStatus as its enum type, as delegate 70 declares, so no int cast is made
  /// here.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeData(OdDbAssocStatus parentActionHandling) {
    try {
      auditAssociativeData(out parentActionHandling);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps both native arrays in their TD_3DSolidHistory array types, with false as the second
  /// argument, before calling the override.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr stepIds, IntPtr persSubentIds) {
    try {
      collectPersSubentNamingDataOverride(new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero pCloner becomes null; otherwise it is wrapped as OdDbAssocPersSubentManagerCloner.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr pCloner) {
    try {
      clonePersSubentNamingDataOverride((pCloner == IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(pCloner, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Builds the id with true and casts filerVersion to DwgVersion; the OdStringArray the override
  /// returns crosses back as its raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr paramIDToCompare, int filerVersion) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(paramIDToCompare, true), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
  }

  /// <summary>
  /// One-argument form of compareWith, with the same id wrapping and result conversion as above.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr paramIDToCompare) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(paramIDToCompare, true))).Handle;
  }

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod; entry N belongs with swigDelegateN and
  /// delegate type N. As static field initializers they are set before any instance constructor
  /// runs, so SwigDirectorConnect can read them even though they come last in the class.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only a parameterless overload of the named member.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[0];
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[0];
  private static Type[] swigMethodTypes4 = new Type[0];
  private static Type[] swigMethodTypes5 = new Type[0];
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[0];
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[0];
  private static Type[] swigMethodTypes10 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode) };
  private static Type[] swigMethodTypes12 = new Type[0];
  private static Type[] swigMethodTypes13 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  /// <summary>
  /// These three lists separate the subSwapIdWith overloads by argument count.
  /// </summary>
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes27 = new Type[0];
  private static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[0];
  /// <summary>
  /// MakeByRefType makes the lookup match a ref or out OdDbIdMapping parameter; typeof alone would
  /// look for a by-value parameter instead.
  /// </summary>
  private static Type[] swigMethodTypes35 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes36 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes37 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(bool) };
  private static Type[] swigMethodTypes38 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes39 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes40 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes41 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes42 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes43 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes44 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes45 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes46 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes47 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes48 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes49 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// The second parameter is by reference, matching the MaintReleaseVer argument of the overridable
  /// getObjectSaveVersion.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler) };
  /// <summary>
  /// The trailing bool is by reference in both decomposeForSave signatures.
  /// </summary>
  private static Type[] swigMethodTypes52 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
  private static Type[] swigMethodTypes55 = new Type[0];
  private static Type[] swigMethodTypes56 = new Type[] { typeof(string), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes59 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// The plain IntPtr here matches subGetClassID, whose argument is not wrapped.
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[] { typeof(IntPtr) };
  private static Type[] swigMethodTypes61 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes62 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes63 = new Type[0];
  private static Type[] swigMethodTypes64 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
  private static Type[] swigMethodTypes65 = new Type[0];
  private static Type[] swigMethodTypes66 = new Type[] { typeof(bool) };
  /// <summary>
  /// The setStatus lists share a leading OdDbAssocStatus and differ in the number of trailing
  /// bools.
  /// </summary>
  private static Type[] swigMethodTypes67 = new Type[] { typeof(OdDbAssocStatus), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes68 = new Type[] { typeof(OdDbAssocStatus), typeof(bool) };
  private static Type[] swigMethodTypes69 = new Type[] { typeof(OdDbAssocStatus) };
  /// <summary>
  /// By-reference status, matching the out argument used by the auditAssociativeData callback.
  /// </summary>
  private static Type[] swigMethodTypes70 = new Type[] { typeof(OdDbAssocStatus).MakeByRefType() };
  private static Type[] swigMethodTypes71 = new Type[] { typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
  private static Type[] swigMethodTypes72 = new Type[] { typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
  /// <summary>
  /// compareWith is matched with and without a trailing DwgVersion.
  /// </summary>
  private static Type[] swigMethodTypes73 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
  private static Type[] swigMethodTypes74 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };

}

}
