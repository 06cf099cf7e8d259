/*
 * Wraps a native two-line angular dimension action body in a managed class: each public member
 * forwards to a DbConstraints_GlobalsPINVOKE entry point through the shared swigCPtr handle, then
 * throws any exception the native call left pending. The public constructors create and own the
 * native object and then connect director callbacks. For each of 84 overridable methods,
 * reflection checks whether a subclass overrides it, a delegate is built only in that case, and
 * all 84 slots go to native code in one ordered call. When native code calls a connected slot, the
 * matching SwigDirectorMethod turns raw pointers into managed wrappers, runs the override and
 * turns the result back into a pointer or int. The delegate fields, the delegate types and the
 * swigMethodTypes arrays stay in step by index.
 */
namespace QUALENIX.Drawings.DbConstraints {
/// <summary>
/// Managed subclass of OdDbAssocAnnotationActionBody. It keeps its own typed pointer to the native
/// object, while the base class holds a pointer converted by the native upcast entry. Calls through
/// this class and calls through the base each use the pointer form their own native entry points
/// take.
/// </summary>
public class OdDbAssoc2LineAngularDimActionBody : OdDbAssocAnnotationActionBody {
  /// <summary>
  /// Native pointer for this class, passed to every DbConstraints_GlobalsPINVOKE call on this
  /// instance. Because it is a HandleRef built with this object, the managed wrapper stays
  /// reachable for the whole of each interop call. Dispose replaces it with a zero handle, and
  /// every later Dispose call tests for that zero handle.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Delegate slots 0 to 83 are filled by SwigDirectorConnect. Slot n pairs with delegate type _n,
  /// with the SwigDirectorMethod wired to it, and with swigMethodTypes n. A slot stays null when
  /// the runtime type does not override that method. As instance fields they keep each delegate
  /// reachable as long as this object lives, which matters because native code keeps only a
  /// function pointer, and the garbage collector does not track that.
  /// </summary>
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_0          swigDelegate0;
  /// <summary>
  /// Slot 1 backs isA. isA itself also checks whether this slot's method is overridden, to choose
  /// between its two native entry points.
  /// </summary>
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_1          swigDelegate1;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_2          swigDelegate2;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_3          swigDelegate3;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_4          swigDelegate4;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_5          swigDelegate5;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_6          swigDelegate6;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_7          swigDelegate7;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_8          swigDelegate8;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_9          swigDelegate9;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_10         swigDelegate10;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_11         swigDelegate11;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_12         swigDelegate12;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_13         swigDelegate13;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_14         swigDelegate14;
  /// <summary>
  /// Slots 15, 16 and 17 all belong to subSwapIdWith overloads. They differ only in parameter
  /// lists, so each overload is detected and connected on its own.
  /// </summary>
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_15         swigDelegate15;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_16         swigDelegate16;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_17         swigDelegate17;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_18         swigDelegate18;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_19         swigDelegate19;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_20         swigDelegate20;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_21         swigDelegate21;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_22         swigDelegate22;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_23         swigDelegate23;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_24         swigDelegate24;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_25         swigDelegate25;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_26         swigDelegate26;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_27         swigDelegate27;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_28         swigDelegate28;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_29         swigDelegate29;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_30         swigDelegate30;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_31         swigDelegate31;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_32         swigDelegate32;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_33         swigDelegate33;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_34         swigDelegate34;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_35         swigDelegate35;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_36         swigDelegate36;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_37         swigDelegate37;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_38         swigDelegate38;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_39         swigDelegate39;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_40         swigDelegate40;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_41         swigDelegate41;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_42         swigDelegate42;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_43         swigDelegate43;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_44         swigDelegate44;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_45         swigDelegate45;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_46         swigDelegate46;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_47         swigDelegate47;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_48         swigDelegate48;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_49         swigDelegate49;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_50         swigDelegate50;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_51         swigDelegate51;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_52         swigDelegate52;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_53         swigDelegate53;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_54         swigDelegate54;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_55         swigDelegate55;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_56         swigDelegate56;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_57         swigDelegate57;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_58         swigDelegate58;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_59         swigDelegate59;
  /// <summary>
  /// Slots 60 onward hold the association-action hooks, that is the ...Override methods and the two
  /// compareWith overloads. Slots 0 to 59 cover object, filing, reactor and drawable methods.
  /// </summary>
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_60         swigDelegate60;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_61         swigDelegate61;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_62         swigDelegate62;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_63         swigDelegate63;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_64         swigDelegate64;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_65         swigDelegate65;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_66         swigDelegate66;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_67         swigDelegate67;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_68         swigDelegate68;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_69         swigDelegate69;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_70         swigDelegate70;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_71         swigDelegate71;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_72         swigDelegate72;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_73         swigDelegate73;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_74         swigDelegate74;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_75         swigDelegate75;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_76         swigDelegate76;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_77         swigDelegate77;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_78         swigDelegate78;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_79         swigDelegate79;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_80         swigDelegate80;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_81         swigDelegate81;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_82         swigDelegate82;
  private SwigDelegateOdDbAssoc2LineAngularDimActionBody_83         swigDelegate83;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base receives the result of
  /// OdDbAssoc2LineAngularDimActionBody_SWIGUpcast, while swigCPtr keeps cPtr unchanged. cMemoryOwn
  /// decides whether Dispose deletes the native object. This constructor does not call
  /// SwigDirectorConnect, so an instance built only through it has every delegate slot null and no
  /// native callbacks into managed overrides.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAssoc2LineAngularDimActionBody(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssoc2LineAngularDimActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls a handle for obj. For a null obj it returns a HandleRef with IntPtr.Zero,
  /// so a native entry point receives a null pointer instead of the managed call failing on
  /// obj.swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdDbAssoc2LineAngularDimActionBody obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. lock(this) serialises Dispose calls on this instance.
  /// Because the lock is re-entrant on the same thread, a nested call from inside the delete also
  /// gets in, and it then sees the already-cleared ownership flag. A second Dispose finds swigCPtr
  /// zero, skips the delete and only repeats base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owning wrapper deletes. A wrapper built with cMemoryOwn false leaves the native
        // object alone and only drops its handle below.
        if (swigCMemOwn) {
          // The flag is cleared before the native delete. If anything re-enters Dispose during the
          // delete, the check above is already false and the object is not deleted twice.
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssoc2LineAngularDimActionBody(swigCPtr);
        }
        // Runs for owning and non-owning wrappers alike. After this the instance no longer refers
        // to the native object, and native calls through getCPtr receive a zero pointer.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs on every Dispose call, including repeated ones and ones that found a zero handle.
      // Base-class cleanup therefore always follows this class's own, and always inside the same
      // lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj to this class and wraps the pointer it returns with GetRXObject,
  /// passing true for both flags. pObj goes over as a raw handle from OdRxObject.getCPtr. If the
  /// native side recorded an exception, it is thrown before ret is returned.
  /// </summary>
  public static OdDbAssoc2LineAngularDimActionBody cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Errors raised during a native call are recorded in SWIGPendingException rather than carried
    // through the interop call. Every wrapper therefore tests Pending right after the call and
    // throws Retrieve(), so the caller sees the failure in managed code. The same check follows
    // each native call below.
    OdDbAssoc2LineAngularDimActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssoc2LineAngularDimActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssoc2LineAngularDimActionBody_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor of the native type. It is static and declared new, so it
  /// hides the base's static desc. The static type named at the call site decides which one runs.
  /// Its GetRXObject call passes false as the first flag, unlike cast and createObject, which pass
  /// true.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssoc2LineAngularDimActionBody_desc(), false, true);
  if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the runtime class of this object. When a subclass overrides isA, the explicit native
  /// entry is used, so a subclass calling base.isA() reaches the native implementation directly.
  /// The ordinary virtual entry would dispatch back through delegate slot 1 into the same override.
  /// Without an override, the ordinary entry is called.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssoc2LineAngularDimActionBody_isASwigExplicitOdDbAssoc2LineAngularDimActionBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssoc2LineAngularDimActionBody_isA(swigCPtr), false, true);if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same two-entry choice as isA, detected with swigMethodTypes0, which holds a single
  /// OdRxClass parameter. protocolClass travels as a raw handle, and the native result is wrapped
  /// as an OdRxObject with GetRXObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssoc2LineAngularDimActionBody_queryXSwigExplicitOdDbAssoc2LineAngularDimActionBody(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssoc2LineAngularDimActionBody_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory that creates a new native instance and wraps it with GetRXObject(true, true),
  /// checking the pending exception first. It is declared new to hide the base's createObject. It
  /// calls neither SwigDirectorConnect nor DelegateHolder itself.
  /// </summary>
  public static new OdDbAssoc2LineAngularDimActionBody createObject() {
    OdDbAssoc2LineAngularDimActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssoc2LineAngularDimActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssoc2LineAngularDimActionBody_createObject(), true, true);
  if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object through new_..._SWIG_0 with createImpObj, then chains to the pointer
  /// constructor with ownership true. The pending check comes first, so a failed native
  /// construction throws before any callbacks are connected.
  /// </summary>
  public OdDbAssoc2LineAngularDimActionBody(bool createImpObj) : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssoc2LineAngularDimActionBody__SWIG_0(createImpObj), true) {
  if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool created = this.GetType() != typeof(OdDbAssoc2LineAngularDimActionBody);
    // this.GetType() already reports the most-derived type while a base constructor runs.
    // SwigDirectorConnect therefore finds a subclass's overrides even though the subclass
    // constructor body has not run yet.
    SwigDirectorConnect();
    // Hands the instance to DelegateHolder only after SwigDirectorConnect has filled its delegate
    // slots.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mmgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mmgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Same sequence as the bool constructor: pending check, director connection, then
  /// DelegateHolder. The only difference is that the native object comes from the parameterless
  /// native constructor new_..._SWIG_1.
  /// </summary>
  public OdDbAssoc2LineAngularDimActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssoc2LineAngularDimActionBody__SWIG_1(), true) {
  if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool created = this.GetType() != typeof(OdDbAssoc2LineAngularDimActionBody);
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mmgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mmgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Returns the object id stored for the line-1 start point parameter. Native code returns a
  /// pointer to an OdDbObjectId, and the wrapper is built with true. That is the flag this class's
  /// own constructor treats as ownership, so the wrapper owns what was returned.
  /// </summary>
  public QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId xline1StartPointRefActionParam() {
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbAssoc2LineAngularDimActionBody_xline1StartPointRefActionParam(swigCPtr), true);if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores paramId as the line-1 start point parameter, passed as a raw handle from
  /// OdDbObjectId.getCPtr. The pairs below repeat this getter and setter shape for the line-1 end
  /// point, the line-2 start point and the line-2 end point.
  /// </summary>
  public void setXline1StartPointRefActionParam(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId paramId) {
    DbConstraints_GlobalsPINVOKE.OdDbAssoc2LineAngularDimActionBody_setXline1StartPointRefActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(paramId));
  if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter for the line-1 end point parameter. It wraps the returned pointer with ownership true,
  /// the same way as the line-1 start point getter.
  /// </summary>
  public QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId xline1EndPointRefActionParam() {
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbAssoc2LineAngularDimActionBody_xline1EndPointRefActionParam(swigCPtr), true);if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter matching xline1EndPointRefActionParam. The pending check runs after the native call, so
  /// a rejected id surfaces as a managed exception.
  /// </summary>
  public void setXline1EndPointRefActionParam(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId paramId) {
    DbConstraints_GlobalsPINVOKE.OdDbAssoc2LineAngularDimActionBody_setXline1EndPointRefActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(paramId));
  if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter for the line-2 start point parameter. It has the same wrapping and pending check as the
  /// line-1 getters.
  /// </summary>
  public QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId xline2StartPointRefActionParam() {
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbAssoc2LineAngularDimActionBody_xline2StartPointRefActionParam(swigCPtr), true);if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter matching xline2StartPointRefActionParam, passing paramId as a raw handle.
  /// </summary>
  public void setXline2StartPointRefActionParam(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId paramId) {
    DbConstraints_GlobalsPINVOKE.OdDbAssoc2LineAngularDimActionBody_setXline2StartPointRefActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(paramId));
  if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter for the line-2 end point parameter, the last of the four getter and setter pairs.
  /// </summary>
  public QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId xline2EndPointRefActionParam() {
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbAssoc2LineAngularDimActionBody_xline2EndPointRefActionParam(swigCPtr), true);if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter matching xline2EndPointRefActionParam. It uses the same handle passing and pending
  /// check as the other three setters.
  /// </summary>
  public void setXline2EndPointRefActionParam(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId paramId) {
    DbConstraints_GlobalsPINVOKE.OdDbAssoc2LineAngularDimActionBody_setXline2EndPointRefActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(paramId));
  if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the class name of the object at ptr. It is static, protected and declared
  /// new to hide the base version. Because it takes a raw IntPtr rather than a wrapper, it can be
  /// called before any managed wrapper for ptr exists.
  /// </summary>
  protected new static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssoc2LineAngularDimActionBody_getRealClassName(ptr);if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for methods the runtime type overrides, then registers all 84 slots
  /// with native code in one call. For a plain OdDbAssoc2LineAngularDimActionBody every check is
  /// false, so every slot is null. For a subclass that overrides only evaluateOverride, only
  /// swigDelegate60 is set, so slot 60 is the single managed callback native code receives.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check pairs a method name with the parameter-type array of the same index. Overloads
    // that share a name are told apart only by that array.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_0(SwigDirectorMethodqueryX);
    // isA takes no parameters, so swigMethodTypes1 is empty and matches only the parameterless
    // overload.
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_14(SwigDirectorMethodsubHandOverTo);
    // The three subSwapIdWith overloads are matched by swigMethodTypes15 (id, bool, bool), 16 (id,
    // bool) and 17 (id only). A subclass that overrides one overload fills only that overload's
    // slot.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_36(SwigDirectorMethodcopied);
    // erased has two overloads: slot 37 takes an object and a bool, slot 38 takes only the object.
    // Each is detected separately.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_49(SwigDirectorMethodcopyMeFrom);
    // getObjectSaveVersion slot 50 is matched with a by-ref MaintReleaseVer parameter, and slot 51
    // with the filer alone.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    // decomposeForSave slot 52 takes version, id and by-ref bool. Slot 53 adds a leading save-type
    // parameter, so the two never match the same override.
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_54(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_55(SwigDirectorMethodsetField);
    // removeField slot 56 matches an OdDbObjectId parameter and slot 57 a string. The two
    // overloads return different things and have separate callbacks.
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_56(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_57(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_58(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_59(SwigDirectorMethodsubGetClassID);
    // From here on the checks cover the association-action hooks. Each name ends in Override,
    // except the two compareWith overloads in slots 79 and 80.
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_60(SwigDirectorMethodevaluateOverride);
    if (SwigDerivedClassHasMethod("removeAllDependenciesOverride", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_61(SwigDirectorMethodremoveAllDependenciesOverride);
    if (SwigDerivedClassHasMethod("isOwnedDependencyOverride", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_62(SwigDirectorMethodisOwnedDependencyOverride);
    if (SwigDerivedClassHasMethod("isExternalDependencyOverride", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_63(SwigDirectorMethodisExternalDependencyOverride);
    if (SwigDerivedClassHasMethod("hasDependencyCachedValueOverride", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_64(SwigDirectorMethodhasDependencyCachedValueOverride);
    if (SwigDerivedClassHasMethod("isRelevantDependencyChangeOverride", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_65(SwigDirectorMethodisRelevantDependencyChangeOverride);
    if (SwigDerivedClassHasMethod("areDependenciesOnTheSameThingOverride", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_66(SwigDirectorMethodareDependenciesOnTheSameThingOverride);
    if (SwigDerivedClassHasMethod("areDependenciesEqualOverride", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_67(SwigDirectorMethodareDependenciesEqualOverride);
    if (SwigDerivedClassHasMethod("evaluateDependencyOverride", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_68(SwigDirectorMethodevaluateDependencyOverride);
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_69(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_70(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneOverride", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_71(SwigDirectorMethodpostProcessAfterDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneCancelOverride", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_72(SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride);
    if (SwigDerivedClassHasMethod("ownedDependencyStatusChangedOverride", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_73(SwigDirectorMethodownedDependencyStatusChangedOverride);
    if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_74(SwigDirectorMethodisEqualToOverride);
    if (SwigDerivedClassHasMethod("evaluationPriorityOverride", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_75(SwigDirectorMethodevaluationPriorityOverride);
    if (SwigDerivedClassHasMethod("getDependentActionsToEvaluateOverride", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_76(SwigDirectorMethodgetDependentActionsToEvaluateOverride);
    if (SwigDerivedClassHasMethod("transformActionByOverride", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_77(SwigDirectorMethodtransformActionByOverride);
    if (SwigDerivedClassHasMethod("dragStatusOverride", swigMethodTypes78))
      swigDelegate78 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_78(SwigDirectorMethoddragStatusOverride);
    // compareWith slot 79 takes an id and a DwgVersion, and slot 80 takes only the id.
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes79))
      swigDelegate79 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_79(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes80))
      swigDelegate80 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_80(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes81))
      swigDelegate81 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_81(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes82))
      swigDelegate82 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_82(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes83))
      swigDelegate83 = new SwigDelegateOdDbAssoc2LineAngularDimActionBody_83(SwigDirectorMethodclonePersSubentNamingDataOverride);
    // Arguments must stay in slot order 0 to 83, because native code identifies each callback by
    // its position. A swapped pair would send a call to a delegate with a different signature.
    // Slots left null mark methods without a managed override.
    DbConstraints_GlobalsPINVOKE.OdDbAssoc2LineAngularDimActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83);
  }

  /// <summary>
  /// Reports whether the runtime type declares an override of methodName with exactly methodTypes
  /// as parameters. GetMethod searches public and non-public instance methods and returns the
  /// most-derived matching declaration. IsSubclassOf is false both for this class itself and for
  /// its bases. Example: for a subclass MyBody overriding isA, DeclaringType is MyBody, so the
  /// result is true. For a plain instance, DeclaringType is this class or a base, so the result is
  /// false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // The explicit parameter-type array lets GetMethod choose among overloads with the same name,
    // such as the three subSwapIdWith methods.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssoc2LineAngularDimActionBody));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for slot 0. The raw protocol-class pointer is wrapped with GetRXObject(false, false)
  /// and passed to the virtual queryX, so the subclass override runs, and the raw pointer of the
  /// returned object goes back to native code. Value-returning callbacks like this one have no
  /// try/catch. Among them, only id, setField and removeField(string) report exceptions to native
  /// code.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    global::System.IntPtr __ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(((OdDbAssoc2LineAngularDimActionBody)this).queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    return __ret;
  }

  /// <summary>
  /// Callback for slot 1. Casting this to its own class keeps the call virtual, so the subclass's
  /// isA runs. Its descriptor goes back as a raw pointer from OdRxClass.getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    global::System.IntPtr __ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(((OdDbAssoc2LineAngularDimActionBody)this).isA()).Handle;
    return __ret;
  }

  /// <summary>
  /// Callback for slot 2, and the pattern every void callback in this class follows. Catches run
  /// from OdEdEmptyInput and OdEdOtherInput to OdError and then any Exception, because C# rejects a
  /// catch placed after one for its base type. OdError-family exceptions go to
  /// throw_native_OdError, while any other exception goes to throw_native_exception_string as its
  /// ToString text. Nothing is rethrown in managed code.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 3. The call goes through an OdGiDrawable reference and is still dispatched
  /// to the override. The enum result is cast to int, which is how the delegate returns it.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int __ret = (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    return __ret;
  }

  /// <summary>
  /// Callback for slot 4. The bool result is returned unchanged through the bool-returning
  /// delegate.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    bool __ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    return __ret;
  }

  /// <summary>
  /// Callback for slot 5. The body is an immediately invoked Func, so the value is produced inside
  /// the try. Each catch ends with throw e, because a method returning IntPtr must return or throw
  /// on every path. After the exception is handed to throw_native_OdError or
  /// throw_native_exception_string, it is also rethrown to whatever invoked this callback.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    try {
      return new global::System.Func<global::System.IntPtr>(() => { global::System.Runtime.InteropServices.HandleRef __ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()); return __ret.Handle; })();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      ;  throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      ;  throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
      ;  throw e;
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      ;  throw e;
    }
  }

  /// <summary>
  /// Callback for slot 6. The gs node pointer is wrapped as OdGsCache and handed to setGsNode, with
  /// the void-callback exception handling described for copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 7. It returns the raw pointer of whatever OdGsCache the override's gsNode
  /// reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    global::System.IntPtr __ret = QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    return __ret;
  }

  /// <summary>
  /// Callback for slot 8. vd is wrapped as an OdGiViewportDraw, and the uint flag set from the
  /// override is returned unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    uint __ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return __ret;
  }

  /// <summary>
  /// Callback for slot 9. It returns the regen support flags from the override as a uint, with no
  /// conversion.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint __ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    return __ret;
  }

  /// <summary>
  /// Callback for slot 10. The owner id wrapper is built with true, unlike the subSwapIdWith and
  /// reactor callbacks, which build their id wrappers with false.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(global::System.IntPtr ownerId) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).setOwnerId(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(ownerId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 11. The int mode from native code is cast to OdDb_OpenMode, and the
  /// override's status result is cast back to int. C# enum casts accept any int, so an unlisted
  /// mode still reaches the override as that numeric value.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    int __ret = (int)((OdDbAssoc2LineAngularDimActionBody)this).subOpen((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)mode);
    return __ret;
  }

  /// <summary>
  /// Callback for slot 12. It takes no arguments and uses the void-callback exception handling.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).subClose();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 13. The erasing flag is passed through as a bool, and the status result is
  /// returned as an int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    int __ret = (int)((OdDbAssoc2LineAngularDimActionBody)this).subErase(erasing);
    return __ret;
  }

  /// <summary>
  /// Callback for slot 14. The new object pointer is wrapped as OdDbObject before subHandOverTo
  /// runs.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(global::System.IntPtr pNewObject) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 15, the three-argument subSwapIdWith. otherId is wrapped with false, and
  /// both swap flags are passed as received.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 16, the overload without the extended-dictionary flag.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(global::System.IntPtr otherId, bool swapXdata) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 17, the overload taking only the other id.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(global::System.IntPtr otherId) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 18. A zero pAuditInfo becomes null instead of a wrapper around a zero
  /// pointer, so an override can test for null. Besides this one, only the slot 76 and slot 83
  /// callbacks make the same zero check.
  /// </summary>
  private void SwigDirectorMethodaudit(global::System.IntPtr pAuditInfo) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).audit((pAuditInfo == global::System.IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 19. The filer pointer is wrapped as OdDbDxfFiler, and the status result from
  /// dxfIn is returned as int.
  /// </summary>
  private int SwigDirectorMethoddxfIn(global::System.IntPtr pFiler) {
    int __ret = (int)((OdDbAssoc2LineAngularDimActionBody)this).dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    return __ret;
  }

  /// <summary>
  /// Callback for slot 20, the void dxfOut counterpart of dxfIn. It uses the standard catch chain.
  /// </summary>
  private void SwigDirectorMethoddxfOut(global::System.IntPtr pFiler) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 21. It wraps the filer as OdDbDwgFiler rather than the DXF filer used by
  /// slots 19, 20 and 23 to 26.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
    int __ret = (int)((OdDbAssoc2LineAngularDimActionBody)this).dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    return __ret;
  }

  /// <summary>
  /// Callback for slot 22, writing fields through the DWG filer, with void-callback exception
  /// handling.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 23, reading fields through a DXF filer and returning the status as int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
    int __ret = (int)((OdDbAssoc2LineAngularDimActionBody)this).dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    return __ret;
  }

  /// <summary>
  /// Callback for slot 24, the void DXF field writer.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 25, the R12 variant of DXF field reading. It has the same wrapping as slot
  /// 23.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(global::System.IntPtr pFiler) {
    int __ret = (int)((OdDbAssoc2LineAngularDimActionBody)this).dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    return __ret;
  }

  /// <summary>
  /// Callback for slot 26, the R12 variant of DXF field writing.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(global::System.IntPtr pFiler) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 27. It takes no arguments and casts the enum result to int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    int __ret = (int)((OdDbAssoc2LineAngularDimActionBody)this).mergeStyle();
    return __ret;
  }

  /// <summary>
  /// Callback for slot 28. regappName arrives as an LPWStr, so native code passes a null-terminated
  /// UTF-16 string and the override receives a managed string.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
    global::System.IntPtr __ret = QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(((OdDbAssoc2LineAngularDimActionBody)this).xData(regappName)).Handle;
    return __ret;
  }

  /// <summary>
  /// Callback for slot 29. The result buffer pointer is wrapped as OdResBuf for setXData.
  /// </summary>
  private void SwigDirectorMethodsetXData(global::System.IntPtr pRb) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf>(pRb, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 30. Two pointers are wrapped, the undo filer as OdDbDwgFiler and the class
  /// object as OdRxClass, and both go to applyPartialUndo.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 31. The reactor object id is wrapped with false before addPersistentReactor
  /// runs.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(global::System.IntPtr objId) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).addPersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 32, the removal counterpart of slot 31, with identical wrapping.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(global::System.IntPtr objId) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).removePersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 33. The sub-object pointer is wrapped as OdDbObject for recvPropagateModify.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(global::System.IntPtr pSubObj) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 34. It takes no arguments and uses the void-callback exception handling.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).xmitPropagateModify();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 35. idMap is a by-ref parameter, so the override may replace the mapping
  /// object, and that replacement has to reach native code. The packed argument is unpacked first,
  /// wrapped, passed by ref, and then written back in finally when it changed.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap) {
    global::System.IntPtr swigptr_idMap;
    global::System.IntPtr swigarg_idMap;
    // director_UnpackData splits the packed idMap argument into the current mapping pointer and a
    // second value. That second value is later given to director_callUpdateFunction together with
    // a replacement pointer.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out swigptr_idMap, out swigarg_idMap);
    // The mapping is wrapped with GetRXObject(false, true), unlike the (false, false) used for the
    // other pointer arguments in this callback.
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping tmp_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(swigptr_idMap, false, true);

    try {      ((OdDbAssoc2LineAngularDimActionBody)this).appendToOwner(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pOwnerObject, false, false), ref tmp_idMap);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    } finally {
      // Runs after success and after a caught exception alike. Example: if the override leaves
      // idMap untouched, swigptr equals swigptr_idMap and no update is made. If it assigns a
      // different mapping, the new pointer goes to director_callUpdateFunction. director_freeData
      // then handles the packed argument in every case.
      global::System.IntPtr swigptr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(tmp_idMap).Handle;
      if (swigptr_idMap != swigptr)
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swigarg_idMap, swigptr);
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
}

  /// <summary>
  /// Callback for slot 36. Both the original object and the new object are wrapped as OdDbObject
  /// before copied runs.
  /// </summary>
  private void SwigDirectorMethodcopied(global::System.IntPtr pObject, global::System.IntPtr pNewObject) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 37, the erased overload that also carries the erasing flag.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(global::System.IntPtr pObject, bool erasing) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), erasing);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 38, the erased overload without the flag.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(global::System.IntPtr pObject) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 39. The object pointer is wrapped as OdDbObject and passed to goodbye.
  /// </summary>
  private void SwigDirectorMethodgoodbye(global::System.IntPtr pObject) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 40. It notifies openedForModify with the wrapped object.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(global::System.IntPtr pObject) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 41. It notifies modified with the wrapped object.
  /// </summary>
  private void SwigDirectorMethodmodified(global::System.IntPtr pObject) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 42. Two pointers, the object and its sub-object, are wrapped before
  /// subObjModified runs.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(global::System.IntPtr pObject, global::System.IntPtr pSubObj) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 43, passing the wrapped object to modifyUndone.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(global::System.IntPtr pObject) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 44, passing the wrapped object to modifiedXData.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(global::System.IntPtr pObject) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 45, passing the wrapped object to unappended.
  /// </summary>
  private void SwigDirectorMethodunappended(global::System.IntPtr pObject) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 46, passing the wrapped object to reappended.
  /// </summary>
  private void SwigDirectorMethodreappended(global::System.IntPtr pObject) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 47. It receives an object id rather than an object pointer and wraps it with
  /// false.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(global::System.IntPtr objectId) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).objectClosed(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 48, passing the wrapped object to modifiedGraphics.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(global::System.IntPtr pObject) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 49. The source is wrapped as a general OdRxObject, as in slot 2.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(global::System.IntPtr pSource) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 50. The filer is wrapped as OdDbFiler, pMaintVer is given to the override as
  /// its out argument, and the version result is cast to int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    int __ret = (int)((OdDbAssoc2LineAngularDimActionBody)this).getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false), out pMaintVer);
    return __ret;
  }

  /// <summary>
  /// Callback for slot 51, the overload without the maintenance-release argument.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(global::System.IntPtr pFiler) {
    int __ret = (int)((OdDbAssoc2LineAngularDimActionBody)this).getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false));
    return __ret;
  }

  /// <summary>
  /// Callback for slot 52. The int ver is cast to DwgVersion and replaceId is wrapped with false.
  /// exchangeXData is given to the override as its out argument. The raw pointer of the returned
  /// object goes back to native code.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, global::System.IntPtr replaceId, bool exchangeXData) {
    global::System.IntPtr __ret = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(((OdDbAssoc2LineAngularDimActionBody)this).decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    return __ret;
  }

  /// <summary>
  /// Callback for slot 53. Like slot 52, but the leading int format is first cast to OdDb_SaveType.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData) {
    global::System.IntPtr __ret = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(((OdDbAssoc2LineAngularDimActionBody)this).decomposeForSave((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    return __ret;
  }

  /// <summary>
  /// Callback for slot 54. It returns the raw pointer of the drawable that the override reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethoddrawable() {
    global::System.IntPtr __ret = QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(((OdDbAssoc2LineAngularDimActionBody)this).drawable()).Handle;
    return __ret;
  }

  /// <summary>
  /// Callback for slot 55. It uses the same immediately invoked Func and rethrow-after-report
  /// structure as slot 5, because it must return a pointer. fieldName arrives as a UTF-16 LPWStr,
  /// and pField is wrapped as OdDbField.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField) {
    try {
      return new global::System.Func<global::System.IntPtr>(() => { global::System.Runtime.InteropServices.HandleRef __ret = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(((OdDbAssoc2LineAngularDimActionBody)this).setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField>(pField, false, false))); return __ret.Handle; })();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      ;  throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      ;  throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
      ;  throw e;
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      ;  throw e;
    }
  }

  /// <summary>
  /// Callback for slot 56. The field id wrapper is built with true, and the status result is cast
  /// to int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(global::System.IntPtr fieldId) {
    int __ret = (int)((OdDbAssoc2LineAngularDimActionBody)this).removeField(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(fieldId, true));
    return __ret;
  }

  /// <summary>
  /// Callback for slot 57, the name-based removeField. It returns the removed field's id pointer
  /// and uses the same catch-and-rethrow structure as slots 5 and 55.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
    try {
      return new global::System.Func<global::System.IntPtr>(() => { global::System.Runtime.InteropServices.HandleRef __ret = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(((OdDbAssoc2LineAngularDimActionBody)this).removeField(fieldName)); return __ret.Handle; })();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      ;  throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      ;  throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
      ;  throw e;
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      ;  throw e;
    }
  }

  /// <summary>
  /// Callback for slot 58. The class pointer is wrapped as OdRxClass, and the class the override
  /// chooses goes back as a raw pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodsaveAsClass(global::System.IntPtr pClass) {
    global::System.IntPtr __ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(((OdDbAssoc2LineAngularDimActionBody)this).saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
    return __ret;
  }

  /// <summary>
  /// Callback for slot 59. pClsid is passed on as a raw IntPtr with no wrapping, matching the
  /// IntPtr entry in swigMethodTypes59.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(global::System.IntPtr pClsid) {
    int __ret = (int)((OdDbAssoc2LineAngularDimActionBody)this).subGetClassID(pClsid);
    return __ret;
  }

  /// <summary>
  /// Callback for slot 60. It takes no arguments and reports exceptions like the other void
  /// callbacks.
  /// </summary>
  private void SwigDirectorMethodevaluateOverride() {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).evaluateOverride();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 61. The alsoEraseThem flag is passed through, and the status result is
  /// returned as int.
  /// </summary>
  private int SwigDirectorMethodremoveAllDependenciesOverride(bool alsoEraseThem) {
    int __ret = (int)((OdDbAssoc2LineAngularDimActionBody)this).removeAllDependenciesOverride(alsoEraseThem);
    return __ret;
  }

  /// <summary>
  /// Callback for slot 62. The dependency pointer is wrapped as OdDbAssocDependency, the bool
  /// parameter is given to the override as its out argument, and the status is cast to int. Slots
  /// 63 to 65 have the same shape.
  /// </summary>
  private int SwigDirectorMethodisOwnedDependencyOverride(global::System.IntPtr pDependency, bool isOwnedDependency) {
    int __ret = (int)((OdDbAssoc2LineAngularDimActionBody)this).isOwnedDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isOwnedDependency);
    return __ret;
  }

  /// <summary>
  /// Callback for slot 63, the external-dependency query. It has the same wrapping and out argument
  /// as slot 62.
  /// </summary>
  private int SwigDirectorMethodisExternalDependencyOverride(global::System.IntPtr pDependency, bool isExternalDependency) {
    int __ret = (int)((OdDbAssoc2LineAngularDimActionBody)this).isExternalDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isExternalDependency);
    return __ret;
  }

  /// <summary>
  /// Callback for slot 64, the cached-value query for one dependency.
  /// </summary>
  private int SwigDirectorMethodhasDependencyCachedValueOverride(global::System.IntPtr pDependency, bool hasDepCachedValue) {
    int __ret = (int)((OdDbAssoc2LineAngularDimActionBody)this).hasDependencyCachedValueOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out hasDepCachedValue);
    return __ret;
  }

  /// <summary>
  /// Callback for slot 65, the relevant-change query for one dependency.
  /// </summary>
  private int SwigDirectorMethodisRelevantDependencyChangeOverride(global::System.IntPtr pDependency, bool isRelevantDepChange) {
    int __ret = (int)((OdDbAssoc2LineAngularDimActionBody)this).isRelevantDependencyChangeOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isRelevantDepChange);
    return __ret;
  }

  /// <summary>
  /// Callback for slot 66. Two dependency pointers are wrapped and compared by the override, with
  /// the bool given as its out argument.
  /// </summary>
  private int SwigDirectorMethodareDependenciesOnTheSameThingOverride(global::System.IntPtr pDependency1, global::System.IntPtr pDependency2, bool areDependentOnSameThing) {
    int __ret = (int)((OdDbAssoc2LineAngularDimActionBody)this).areDependenciesOnTheSameThingOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areDependentOnSameThing);
    return __ret;
  }

  /// <summary>
  /// Callback for slot 67. It has the same two-dependency shape as slot 66.
  /// </summary>
  private int SwigDirectorMethodareDependenciesEqualOverride(global::System.IntPtr pDependency1, global::System.IntPtr pDependency2, bool areEqual) {
    int __ret = (int)((OdDbAssoc2LineAngularDimActionBody)this).areDependenciesEqualOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areEqual);
    return __ret;
  }

  /// <summary>
  /// Callback for slot 68. It evaluates one wrapped dependency and returns the status as int.
  /// </summary>
  private int SwigDirectorMethodevaluateDependencyOverride(global::System.IntPtr pDependency) {
    int __ret = (int)((OdDbAssoc2LineAngularDimActionBody)this).evaluateDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false));
    return __ret;
  }

  /// <summary>
  /// Callback for slot 69. It wraps three pointers, the dependency, the original object and its
  /// clone, in that order.
  /// </summary>
  private int SwigDirectorMethoddependentObjectClonedOverride(global::System.IntPtr pDependency, global::System.IntPtr pDbObj, global::System.IntPtr pNewObj) {
    int __ret = (int)((OdDbAssoc2LineAngularDimActionBody)this).dependentObjectClonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pDbObj, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObj, false, false));
    return __ret;
  }

  /// <summary>
  /// Callback for slot 70. It uses the by-ref mapping handling of appendToOwner, but with
  /// try/finally and no catch. If the override throws, the write-back and director_freeData in
  /// finally still run, and the exception continues outward.
  /// </summary>
  private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(global::System.IntPtr idMap, global::System.IntPtr additionalObjectsToClone) {
    global::System.IntPtr swigptr_idMap;
    global::System.IntPtr swigarg_idMap;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out swigptr_idMap, out swigarg_idMap);
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping tmp_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(swigptr_idMap, false, true);

    // additionalObjectsToClone is wrapped as an OdDbObjectIdArray with false. Any ids the override
    // appends go into that native array.
    try {      int __ret = (int)((OdDbAssoc2LineAngularDimActionBody)this).addMoreObjectsToDeepCloneOverride(ref tmp_idMap, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(additionalObjectsToClone, false));
      return __ret;
    } finally {
      // The same write-back as in appendToOwner. The update runs only when the override assigned a
      // different mapping object.
      global::System.IntPtr swigptr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(tmp_idMap).Handle;
      if (swigptr_idMap != swigptr)
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swigarg_idMap, swigptr);
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Callback for slot 71. It uses the same by-ref mapping handling as slot 70, with the mapping as
  /// its only argument.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneOverride(global::System.IntPtr idMap) {
    global::System.IntPtr swigptr_idMap;
    global::System.IntPtr swigarg_idMap;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out swigptr_idMap, out swigarg_idMap);
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping tmp_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(swigptr_idMap, false, true);

    try {      int __ret = (int)((OdDbAssoc2LineAngularDimActionBody)this).postProcessAfterDeepCloneOverride(ref tmp_idMap);
      return __ret;
    } finally {
      global::System.IntPtr swigptr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(tmp_idMap).Handle;
      if (swigptr_idMap != swigptr)
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swigarg_idMap, swigptr);
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Callback for slot 72, the cancel counterpart of slot 71, with identical mapping handling.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride(global::System.IntPtr idMap) {
    global::System.IntPtr swigptr_idMap;
    global::System.IntPtr swigarg_idMap;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out swigptr_idMap, out swigarg_idMap);
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping tmp_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(swigptr_idMap, false, true);

    try {      int __ret = (int)((OdDbAssoc2LineAngularDimActionBody)this).postProcessAfterDeepCloneCancelOverride(ref tmp_idMap);
      return __ret;
    } finally {
      global::System.IntPtr swigptr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(tmp_idMap).Handle;
      if (swigptr_idMap != swigptr)
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swigarg_idMap, swigptr);
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Callback for slot 73. The owned dependency is wrapped, and the int previousStatus is cast to
  /// OdDbAssocStatus before the override sees it.
  /// </summary>
  private int SwigDirectorMethodownedDependencyStatusChangedOverride(global::System.IntPtr pOwnedDependency, int previousStatus) {
    int __ret = (int)((OdDbAssoc2LineAngularDimActionBody)this).ownedDependencyStatusChangedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pOwnedDependency, false, false), (OdDbAssocStatus)previousStatus);
    return __ret;
  }

  /// <summary>
  /// Callback for slot 74. The other action is wrapped as OdDbAssocAction, and isEqual is given to
  /// the override as its out argument.
  /// </summary>
  private int SwigDirectorMethodisEqualToOverride(global::System.IntPtr pOtherAction, bool isEqual) {
    int __ret = (int)((OdDbAssoc2LineAngularDimActionBody)this).isEqualToOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocAction>(pOtherAction, false, false), out isEqual);
    return __ret;
  }

  /// <summary>
  /// Callback for slot 75. priority arrives as an enum value rather than an int and is given to the
  /// override as its out argument.
  /// </summary>
  private int SwigDirectorMethodevaluationPriorityOverride(OdDbAssocEvaluationPriority priority) {
    int __ret = (int)((OdDbAssoc2LineAngularDimActionBody)this).evaluationPriorityOverride(out priority);
    return __ret;
  }

  /// <summary>
  /// Callback for slot 76. A zero callback pointer becomes null. Otherwise it is wrapped with false
  /// as an OdDbActionsToEvaluateCallback.
  /// </summary>
  private int SwigDirectorMethodgetDependentActionsToEvaluateOverride(global::System.IntPtr pActionsToEvaluateCallback) {
    int __ret = (int)((OdDbAssoc2LineAngularDimActionBody)this).getDependentActionsToEvaluateOverride((pActionsToEvaluateCallback == global::System.IntPtr.Zero) ? null : new OdDbActionsToEvaluateCallback(pActionsToEvaluateCallback, false));
    return __ret;
  }

  /// <summary>
  /// Callback for slot 77. The transform pointer is wrapped as OdGeMatrix3d with false before the
  /// override applies it.
  /// </summary>
  private int SwigDirectorMethodtransformActionByOverride(global::System.IntPtr arg0) {
    int __ret = (int)((OdDbAssoc2LineAngularDimActionBody)this).transformActionByOverride(new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(arg0, false));
    return __ret;
  }

  /// <summary>
  /// Callback for slot 78. The int status is cast to OdDb_DragStat, and the override's result is
  /// cast back to int.
  /// </summary>
  private int SwigDirectorMethoddragStatusOverride(int status) {
    int __ret = (int)((OdDbAssoc2LineAngularDimActionBody)this).dragStatusOverride((QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat)status);
    return __ret;
  }

  /// <summary>
  /// Callback for slot 79. The body id wrapper is built with true, filerVersion is cast to
  /// DwgVersion, and the raw pointer of the resulting OdStringArray is returned.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_0(global::System.IntPtr bodyIDToCompare, int filerVersion) {
    global::System.IntPtr __ret = QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(((OdDbAssoc2LineAngularDimActionBody)this).compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
    return __ret;
  }

  /// <summary>
  /// Callback for slot 80, the compareWith overload without a version argument.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_1(global::System.IntPtr bodyIDToCompare) {
    global::System.IntPtr __ret = QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(((OdDbAssoc2LineAngularDimActionBody)this).compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true))).Handle;
    return __ret;
  }

  /// <summary>
  /// Callback for slot 81. parentActionHandling arrives as an OdDbAssocStatus value and is given to
  /// the override as its out argument, within the void-callback catch chain.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeDataOverride(OdDbAssocStatus parentActionHandling) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).auditAssociativeDataOverride(out parentActionHandling);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 82. The step-id and sub-entity-id pointers are wrapped as
  /// OdDbPersStepIdArray and OdDbPersSubentIdArray with false.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(global::System.IntPtr stepIds, global::System.IntPtr persSubentIds) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).collectPersSubentNamingDataOverride(new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for slot 83. A zero apsmc becomes null. Otherwise it is wrapped as
  /// OdDbAssocPersSubentManagerCloner.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(global::System.IntPtr apsmc) {
    try {
      ((OdDbAssoc2LineAngularDimActionBody)this).clonePersSubentNamingDataOverride((apsmc == global::System.IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Delegate types that native code invokes for slots 0 to 83. Each signature mirrors its
  /// SwigDirectorMethod: wrapped objects travel as IntPtr, most enums as int, and bools and strings
  /// as marshaled values. A signature changed here without the matching director method and native
  /// side no longer lines up with its slot.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDbAssoc2LineAngularDimActionBody_0(global::System.IntPtr protocolClass);
  /// <summary>
  /// Slot 1 takes no arguments and returns the class descriptor as a raw pointer.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDbAssoc2LineAngularDimActionBody_1();
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateOdDbAssoc2LineAngularDimActionBody_3();
  public delegate bool SwigDelegateOdDbAssoc2LineAngularDimActionBody_4();
  public delegate global::System.IntPtr SwigDelegateOdDbAssoc2LineAngularDimActionBody_5();
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_6(global::System.IntPtr pNode);
  public delegate global::System.IntPtr SwigDelegateOdDbAssoc2LineAngularDimActionBody_7();
  public delegate uint SwigDelegateOdDbAssoc2LineAngularDimActionBody_8(global::System.IntPtr vd);
  public delegate uint SwigDelegateOdDbAssoc2LineAngularDimActionBody_9();
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_10(global::System.IntPtr ownerId);
  public delegate int SwigDelegateOdDbAssoc2LineAngularDimActionBody_11(int mode);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_12();
  public delegate int SwigDelegateOdDbAssoc2LineAngularDimActionBody_13(bool erasing);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_14(global::System.IntPtr pNewObject);
  /// <summary>
  /// Slots 15 to 17 carry the three subSwapIdWith parameter lists, each ending with fewer bool
  /// flags than the one before.
  /// </summary>
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_15(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_16(global::System.IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_17(global::System.IntPtr otherId);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_18(global::System.IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbAssoc2LineAngularDimActionBody_19(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_20(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssoc2LineAngularDimActionBody_21(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_22(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssoc2LineAngularDimActionBody_23(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_24(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssoc2LineAngularDimActionBody_25(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_26(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssoc2LineAngularDimActionBody_27();
  /// <summary>
  /// The MarshalAs attribute makes the regapp name a null-terminated UTF-16 string on the native
  /// side, matching the director method's own attribute.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDbAssoc2LineAngularDimActionBody_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_29(global::System.IntPtr pRb);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_30(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_31(global::System.IntPtr objId);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_32(global::System.IntPtr objId);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_33(global::System.IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_34();
  /// <summary>
  /// Slot 35 carries idMap as a packed pointer, which the director method unpacks and later frees.
  /// </summary>
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_35(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_36(global::System.IntPtr pObject, global::System.IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_37(global::System.IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_38(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_39(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_40(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_41(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_42(global::System.IntPtr pObject, global::System.IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_43(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_44(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_45(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_46(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_47(global::System.IntPtr objectId);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_48(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_49(global::System.IntPtr pSource);
  /// <summary>
  /// Slot 50 keeps MaintReleaseVer as its enum type instead of int, as slots 75 and 81 do for their
  /// enums.
  /// </summary>
  public delegate int SwigDelegateOdDbAssoc2LineAngularDimActionBody_50(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbAssoc2LineAngularDimActionBody_51(global::System.IntPtr pFiler);
  public delegate global::System.IntPtr SwigDelegateOdDbAssoc2LineAngularDimActionBody_52(int ver, global::System.IntPtr replaceId, bool exchangeXData);
  public delegate global::System.IntPtr SwigDelegateOdDbAssoc2LineAngularDimActionBody_53(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData);
  public delegate global::System.IntPtr SwigDelegateOdDbAssoc2LineAngularDimActionBody_54();
  /// <summary>
  /// Slot 55 combines a UTF-16 field name with a field pointer and returns an id pointer.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDbAssoc2LineAngularDimActionBody_55([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField);
  public delegate int SwigDelegateOdDbAssoc2LineAngularDimActionBody_56(global::System.IntPtr fieldId);
  public delegate global::System.IntPtr SwigDelegateOdDbAssoc2LineAngularDimActionBody_57([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
  public delegate global::System.IntPtr SwigDelegateOdDbAssoc2LineAngularDimActionBody_58(global::System.IntPtr pClass);
  public delegate int SwigDelegateOdDbAssoc2LineAngularDimActionBody_59(global::System.IntPtr pClsid);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_60();
  public delegate int SwigDelegateOdDbAssoc2LineAngularDimActionBody_61(bool alsoEraseThem);
  public delegate int SwigDelegateOdDbAssoc2LineAngularDimActionBody_62(global::System.IntPtr pDependency, bool isOwnedDependency);
  public delegate int SwigDelegateOdDbAssoc2LineAngularDimActionBody_63(global::System.IntPtr pDependency, bool isExternalDependency);
  public delegate int SwigDelegateOdDbAssoc2LineAngularDimActionBody_64(global::System.IntPtr pDependency, bool hasDepCachedValue);
  public delegate int SwigDelegateOdDbAssoc2LineAngularDimActionBody_65(global::System.IntPtr pDependency, bool isRelevantDepChange);
  public delegate int SwigDelegateOdDbAssoc2LineAngularDimActionBody_66(global::System.IntPtr pDependency1, global::System.IntPtr pDependency2, bool areDependentOnSameThing);
  public delegate int SwigDelegateOdDbAssoc2LineAngularDimActionBody_67(global::System.IntPtr pDependency1, global::System.IntPtr pDependency2, bool areEqual);
  public delegate int SwigDelegateOdDbAssoc2LineAngularDimActionBody_68(global::System.IntPtr pDependency);
  public delegate int SwigDelegateOdDbAssoc2LineAngularDimActionBody_69(global::System.IntPtr pDependency, global::System.IntPtr pDbObj, global::System.IntPtr pNewObj);
  public delegate int SwigDelegateOdDbAssoc2LineAngularDimActionBody_70(global::System.IntPtr idMap, global::System.IntPtr additionalObjectsToClone);
  public delegate int SwigDelegateOdDbAssoc2LineAngularDimActionBody_71(global::System.IntPtr idMap);
  public delegate int SwigDelegateOdDbAssoc2LineAngularDimActionBody_72(global::System.IntPtr idMap);
  public delegate int SwigDelegateOdDbAssoc2LineAngularDimActionBody_73(global::System.IntPtr pOwnedDependency, int previousStatus);
  public delegate int SwigDelegateOdDbAssoc2LineAngularDimActionBody_74(global::System.IntPtr pOtherAction, bool isEqual);
  /// <summary>
  /// OdDbAssocEvaluationPriority is passed by value here, in line with the director method's
  /// parameter.
  /// </summary>
  public delegate int SwigDelegateOdDbAssoc2LineAngularDimActionBody_75(OdDbAssocEvaluationPriority priority);
  public delegate int SwigDelegateOdDbAssoc2LineAngularDimActionBody_76(global::System.IntPtr pActionsToEvaluateCallback);
  public delegate int SwigDelegateOdDbAssoc2LineAngularDimActionBody_77(global::System.IntPtr arg0);
  public delegate int SwigDelegateOdDbAssoc2LineAngularDimActionBody_78(int status);
  public delegate global::System.IntPtr SwigDelegateOdDbAssoc2LineAngularDimActionBody_79(global::System.IntPtr bodyIDToCompare, int filerVersion);
  public delegate global::System.IntPtr SwigDelegateOdDbAssoc2LineAngularDimActionBody_80(global::System.IntPtr bodyIDToCompare);
  /// <summary>
  /// OdDbAssocStatus is passed by value, as received by the slot 81 director method.
  /// </summary>
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_81(OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_82(global::System.IntPtr stepIds, global::System.IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbAssoc2LineAngularDimActionBody_83(global::System.IntPtr apsmc);

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod, where array n belongs to slot n. They
  /// are static, so they are built once, shared by all instances and initialised before any
  /// constructor runs. isA and queryX rely on that when they test for overrides.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only a parameterless overload of the named method.
  /// </summary>
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes10 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static System.Type[] swigMethodTypes11 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode) };
  private static System.Type[] swigMethodTypes12 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(bool) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool), typeof(bool) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool) };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes21 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes28 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes29 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf) };
  private static System.Type[] swigMethodTypes30 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes31 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static System.Type[] swigMethodTypes32 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static System.Type[] swigMethodTypes33 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static System.Type[] swigMethodTypes34 = new System.Type[] {  };
  /// <summary>
  /// MakeByRefType is needed because appendToOwner takes idMap by ref. GetMethod compares by-ref
  /// types exactly, so typeof(OdDbIdMapping) alone would find no override and slot 35 would stay
  /// null.
  /// </summary>
  private static System.Type[] swigMethodTypes35 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
  private static System.Type[] swigMethodTypes36 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static System.Type[] swigMethodTypes37 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(bool) };
  private static System.Type[] swigMethodTypes38 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static System.Type[] swigMethodTypes39 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static System.Type[] swigMethodTypes40 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static System.Type[] swigMethodTypes41 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static System.Type[] swigMethodTypes42 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static System.Type[] swigMethodTypes43 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static System.Type[] swigMethodTypes44 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static System.Type[] swigMethodTypes45 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static System.Type[] swigMethodTypes46 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static System.Type[] swigMethodTypes47 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static System.Type[] swigMethodTypes48 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static System.Type[] swigMethodTypes49 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// The MaintReleaseVer parameter is marked by-ref to match the out parameter of
  /// getObjectSaveVersion.
  /// </summary>
  private static System.Type[] swigMethodTypes50 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static System.Type[] swigMethodTypes51 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler) };
  /// <summary>
  /// The final bool is by-ref because decomposeForSave returns exchangeXData through an out
  /// parameter.
  /// </summary>
  private static System.Type[] swigMethodTypes52 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes53 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes54 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes55 = new System.Type[] { typeof(string), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField) };
  private static System.Type[] swigMethodTypes56 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static System.Type[] swigMethodTypes57 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes58 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// A raw IntPtr parameter, matching subGetClassID's untyped class-id pointer.
  /// </summary>
  private static System.Type[] swigMethodTypes59 = new System.Type[] { typeof(System.IntPtr) };
  private static System.Type[] swigMethodTypes60 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes61 = new System.Type[] { typeof(bool) };
  /// <summary>
  /// Slots 62 to 67 all end with a by-ref bool, matching the out result of each dependency query.
  /// </summary>
  private static System.Type[] swigMethodTypes62 = new System.Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes63 = new System.Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes64 = new System.Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes65 = new System.Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes66 = new System.Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes67 = new System.Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes68 = new System.Type[] { typeof(OdDbAssocDependency) };
  private static System.Type[] swigMethodTypes69 = new System.Type[] { typeof(OdDbAssocDependency), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  /// <summary>
  /// Slots 70 to 72 take the mapping by ref, so an override may replace the mapping object itself.
  /// </summary>
  private static System.Type[] swigMethodTypes70 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType(), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
  private static System.Type[] swigMethodTypes71 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
  private static System.Type[] swigMethodTypes72 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
  private static System.Type[] swigMethodTypes73 = new System.Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocStatus) };
  private static System.Type[] swigMethodTypes74 = new System.Type[] { typeof(OdDbAssocAction), typeof(bool).MakeByRefType() };
  /// <summary>
  /// By-ref enum, matching the out priority parameter of evaluationPriorityOverride.
  /// </summary>
  private static System.Type[] swigMethodTypes75 = new System.Type[] { typeof(OdDbAssocEvaluationPriority).MakeByRefType() };
  private static System.Type[] swigMethodTypes76 = new System.Type[] { typeof(OdDbActionsToEvaluateCallback) };
  private static System.Type[] swigMethodTypes77 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
  private static System.Type[] swigMethodTypes78 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat) };
  private static System.Type[] swigMethodTypes79 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
  private static System.Type[] swigMethodTypes80 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  /// <summary>
  /// By-ref OdDbAssocStatus, matching the out parameter of auditAssociativeDataOverride.
  /// </summary>
  private static System.Type[] swigMethodTypes81 = new System.Type[] { typeof(OdDbAssocStatus).MakeByRefType() };
  private static System.Type[] swigMethodTypes82 = new System.Type[] { typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
  private static System.Type[] swigMethodTypes83 = new System.Type[] { typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
}
}
