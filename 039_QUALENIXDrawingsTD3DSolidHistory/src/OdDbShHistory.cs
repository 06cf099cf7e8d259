/*
 * Wraps a native object that builds and edits solids and keeps history flags: swigCPtr holds its
 * address, and each call goes through TD_3DSolidHistory_GlobalsPINVOKE and is followed by a check
 * that rethrows any pending native exception. Every overridable call asks
 * SwigDerivedClassHasMethod, with the matching swigMethodTypes array, whether a managed subclass
 * overrides it. It then picks either the SwigExplicit entry point or the plain one. For the
 * opposite direction, SwigDirectorConnect wraps each overridden method in a delegate and hands all
 * 86 slots to director_connect, so native code can reach the SwigDirectorMethod callbacks. Those
 * callbacks rewrap raw pointers and call the managed method. The index N links swigMethodTypesN,
 * delegate type N, swigDelegateN and slot N.
 */
namespace QUALENIX.Drawings.TD_3DSolidHistory {
  /// <summary>
  /// Inherits swigCMemOwn, Dispose(bool) and the OdDbObject virtuals that the callbacks below call,
  /// such as subOpen, audit and dxfIn. The base wrapper stores the upcast address, while this class
  /// keeps the derived address in swigCPtr. In C++ those two addresses of one object can differ,
  /// which is why both are kept.
  /// </summary>
  public class OdDbShHistory : Drawings.TD_DbCoreIntegrated.OdDbObject {
    /// <summary>
    /// Derived-type address passed to every native call in this class. A HandleRef, unlike a bare
    /// IntPtr, keeps this wrapper reachable until the call returns, so a finalizer cannot delete
    /// the native object in the middle of a call. Dispose replaces it with a zero handle.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Field N holds the delegate SwigDirectorConnect made for method N. Keeping it in a field
    /// stops the garbage collector from reclaiming a delegate whose marshaled function pointer
    /// native code still holds, which would leave native code with a dangling pointer. A field
    /// stays null when no subclass overrides that method, and null is what director_connect
    /// receives in that slot.
    /// </summary>
    private SwigDelegateOdDbShHistory_0 swigDelegate0;
    private SwigDelegateOdDbShHistory_1 swigDelegate1;
    private SwigDelegateOdDbShHistory_2 swigDelegate2;
    private SwigDelegateOdDbShHistory_3 swigDelegate3;
    private SwigDelegateOdDbShHistory_4 swigDelegate4;
    private SwigDelegateOdDbShHistory_5 swigDelegate5;
    private SwigDelegateOdDbShHistory_6 swigDelegate6;
    private SwigDelegateOdDbShHistory_7 swigDelegate7;
    private SwigDelegateOdDbShHistory_8 swigDelegate8;
    private SwigDelegateOdDbShHistory_9 swigDelegate9;
    private SwigDelegateOdDbShHistory_10 swigDelegate10;
    private SwigDelegateOdDbShHistory_11 swigDelegate11;
    private SwigDelegateOdDbShHistory_12 swigDelegate12;
    private SwigDelegateOdDbShHistory_13 swigDelegate13;
    private SwigDelegateOdDbShHistory_14 swigDelegate14;
    private SwigDelegateOdDbShHistory_15 swigDelegate15;
    private SwigDelegateOdDbShHistory_16 swigDelegate16;
    private SwigDelegateOdDbShHistory_17 swigDelegate17;
    private SwigDelegateOdDbShHistory_18 swigDelegate18;
    private SwigDelegateOdDbShHistory_19 swigDelegate19;
    private SwigDelegateOdDbShHistory_20 swigDelegate20;
    private SwigDelegateOdDbShHistory_21 swigDelegate21;
    private SwigDelegateOdDbShHistory_22 swigDelegate22;
    private SwigDelegateOdDbShHistory_23 swigDelegate23;
    private SwigDelegateOdDbShHistory_24 swigDelegate24;
    private SwigDelegateOdDbShHistory_25 swigDelegate25;
    private SwigDelegateOdDbShHistory_26 swigDelegate26;
    private SwigDelegateOdDbShHistory_27 swigDelegate27;
    private SwigDelegateOdDbShHistory_28 swigDelegate28;
    private SwigDelegateOdDbShHistory_29 swigDelegate29;
    private SwigDelegateOdDbShHistory_30 swigDelegate30;
    private SwigDelegateOdDbShHistory_31 swigDelegate31;
    private SwigDelegateOdDbShHistory_32 swigDelegate32;
    private SwigDelegateOdDbShHistory_33 swigDelegate33;
    private SwigDelegateOdDbShHistory_34 swigDelegate34;
    private SwigDelegateOdDbShHistory_35 swigDelegate35;
    private SwigDelegateOdDbShHistory_36 swigDelegate36;
    private SwigDelegateOdDbShHistory_37 swigDelegate37;
    private SwigDelegateOdDbShHistory_38 swigDelegate38;
    private SwigDelegateOdDbShHistory_39 swigDelegate39;
    private SwigDelegateOdDbShHistory_40 swigDelegate40;
    private SwigDelegateOdDbShHistory_41 swigDelegate41;
    private SwigDelegateOdDbShHistory_42 swigDelegate42;
    private SwigDelegateOdDbShHistory_43 swigDelegate43;
    private SwigDelegateOdDbShHistory_44 swigDelegate44;
    private SwigDelegateOdDbShHistory_45 swigDelegate45;
    private SwigDelegateOdDbShHistory_46 swigDelegate46;
    private SwigDelegateOdDbShHistory_47 swigDelegate47;
    private SwigDelegateOdDbShHistory_48 swigDelegate48;
    private SwigDelegateOdDbShHistory_49 swigDelegate49;
    private SwigDelegateOdDbShHistory_50 swigDelegate50;
    private SwigDelegateOdDbShHistory_51 swigDelegate51;
    private SwigDelegateOdDbShHistory_52 swigDelegate52;
    private SwigDelegateOdDbShHistory_53 swigDelegate53;
    private SwigDelegateOdDbShHistory_54 swigDelegate54;
    private SwigDelegateOdDbShHistory_55 swigDelegate55;
    private SwigDelegateOdDbShHistory_56 swigDelegate56;
    private SwigDelegateOdDbShHistory_57 swigDelegate57;
    private SwigDelegateOdDbShHistory_58 swigDelegate58;
    private SwigDelegateOdDbShHistory_59 swigDelegate59;
    private SwigDelegateOdDbShHistory_60 swigDelegate60;
    private SwigDelegateOdDbShHistory_61 swigDelegate61;
    private SwigDelegateOdDbShHistory_62 swigDelegate62;
    private SwigDelegateOdDbShHistory_63 swigDelegate63;
    private SwigDelegateOdDbShHistory_64 swigDelegate64;
    private SwigDelegateOdDbShHistory_65 swigDelegate65;
    private SwigDelegateOdDbShHistory_66 swigDelegate66;
    private SwigDelegateOdDbShHistory_67 swigDelegate67;
    private SwigDelegateOdDbShHistory_68 swigDelegate68;
    private SwigDelegateOdDbShHistory_69 swigDelegate69;
    private SwigDelegateOdDbShHistory_70 swigDelegate70;
    private SwigDelegateOdDbShHistory_71 swigDelegate71;
    private SwigDelegateOdDbShHistory_72 swigDelegate72;
    private SwigDelegateOdDbShHistory_73 swigDelegate73;
    private SwigDelegateOdDbShHistory_74 swigDelegate74;
    private SwigDelegateOdDbShHistory_75 swigDelegate75;
    private SwigDelegateOdDbShHistory_76 swigDelegate76;
    private SwigDelegateOdDbShHistory_77 swigDelegate77;
    private SwigDelegateOdDbShHistory_78 swigDelegate78;
    private SwigDelegateOdDbShHistory_79 swigDelegate79;
    private SwigDelegateOdDbShHistory_80 swigDelegate80;
    private SwigDelegateOdDbShHistory_81 swigDelegate81;
    private SwigDelegateOdDbShHistory_82 swigDelegate82;
    private SwigDelegateOdDbShHistory_83 swigDelegate83;
    private SwigDelegateOdDbShHistory_84 swigDelegate84;
    private SwigDelegateOdDbShHistory_85 swigDelegate85;
    private object locker = new object();

    /// <summary>
    /// Wraps an existing native object. The base wrapper gets cPtr after OdDbShHistory_SWIGUpcast
    /// converts it to the OdDbObject address, while swigCPtr keeps cPtr itself, so both must refer
    /// to the same native object. cMemoryOwn, stored by the base as swigCMemOwn, decides whether
    /// Dispose deletes that object. The attribute only hides the constructor from editor completion
    /// lists.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbShHistory(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_SWIGUpcast(cPtr), cMemoryOwn) {
      // The HandleRef names this wrapper as its wrapper object, so any native call that takes
      // swigCPtr keeps the wrapper alive until it returns.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Static so that null can be handled: a null obj yields a HandleRef holding IntPtr.Zero rather
    /// than a NullReferenceException on obj.swigCPtr. For example, booleanOper(null, op) reaches
    /// native code with a zero pointer for the second solid.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbShHistory obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases the native object at most once. Locking on this makes concurrent Dispose calls run
    /// one after another, so only the first sees a non-zero handle with ownership still set. Trace
    /// for an owning wrapper: the first call deletes, zeroes the handle and runs base.Dispose; the
    /// second finds zero and runs only base.Dispose. A non-owning wrapper just zeroes its handle.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Only a wrapper built with cMemoryOwn true deletes the native object; otherwise the
          // pointer is simply dropped below.
          if (swigCMemOwn) {
            // The flag is cleared before the delete call. If delete_OdDbShHistory throws, a later
            // Dispose still sees a non-zero handle but skips this branch, so the object is never
            // deleted twice.
            swigCMemOwn = false;
            TD_3DSolidHistory_GlobalsPINVOKE.delete_OdDbShHistory(swigCPtr);
          }
          // The handle is zeroed in both cases, so later calls through this wrapper pass
          // IntPtr.Zero and a repeated Dispose skips this whole block.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Runs on every call, including when the handle was already zero, so the base wrapper
        // always gets to run its own cleanup, still under the same lock.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Converts any wrapped RX object to this type in native code and returns a managed wrapper for
    /// the result. new hides the inherited static cast of the same shape, so callers get an
    /// OdDbShHistory rather than the base type.
    /// </summary>
    public new static OdDbShHistory cast(Kernel.TD_RootIntegrated.OdRxObject pObj) {
      // pObj goes through OdRxObject.getCPtr and the native result through Helpers.GetRXObject.
      // The second flag is true here and in createObject, while desc, isA and queryX pass false.
      OdDbShHistory ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbShHistory>(TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_cast(Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // A native error is stored as a pending exception instead of unwinding through native
      // frames; this check rethrows it on the calling thread straight after the call. Every
      // wrapper method repeats it before returning, since otherwise the result of a failed call
      // would be handed back as if it were valid.
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the class descriptor of the native type without needing an instance; new hides the
    /// inherited static of the same name. Unlike isA, it has no override check because static
    /// methods cannot be overridden.
    /// </summary>
    public new static Kernel.TD_RootIntegrated.OdRxClass desc() {
      Kernel.TD_RootIntegrated.OdRxClass ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_desc(), false, true);
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Dispatch pattern shared by the virtual wrappers below. When this.GetType() overrides isA,
    /// the SwigExplicit entry point runs the native base version directly; this is the path a
    /// subclass's base.isA() takes. With a director connected, the plain entry point would dispatch
    /// back into the managed override and recurse. Without an override, the plain entry point is
    /// used.
    /// </summary>
    public override Kernel.TD_RootIntegrated.OdRxClass isA() {
      Kernel.TD_RootIntegrated.OdRxClass ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_isASwigExplicitOdDbShHistory(swigCPtr) : TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_isA(swigCPtr)), false, true);
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// protocolClass is passed through OdRxClass.getCPtr, and the native result is wrapped with the
    /// same flags as isA. The override check uses swigMethodTypes0, so only a queryX taking exactly
    /// one OdRxClass counts.
    /// </summary>
    public override Kernel.TD_RootIntegrated.OdRxObject queryX(Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      Kernel.TD_RootIntegrated.OdRxObject ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_queryXSwigExplicitOdDbShHistory(swigCPtr, Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_queryX(swigCPtr, Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads this object's fields from a DWG filer. The native int status is cast straight to
    /// OdResult; C# enums accept any underlying value, so a status with no named member survives
    /// the cast unchanged.
    /// </summary>
    public override Kernel.TD_RootIntegrated.OdResult dwgInFields(Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
      int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_dwgInFieldsSwigExplicitOdDbShHistory(swigCPtr, Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)) : TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_dwgInFields(swigCPtr, Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)));
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Writes fields to a DWG filer. There is no result, so the only failure signal seen in managed
    /// code is the pending exception rethrown just below.
    /// </summary>
    public override void dwgOutFields(Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_dwgOutFieldsSwigExplicitOdDbShHistory(swigCPtr, Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)); else TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_dwgOutFields(swigCPtr, Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same shape as dwgInFields, for a DXF filer. The check uses swigMethodTypes23, so only an
    /// override taking exactly OdDbDxfFiler takes the explicit path.
    /// </summary>
    public override Kernel.TD_RootIntegrated.OdResult dxfInFields(Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
      int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_dxfInFieldsSwigExplicitOdDbShHistory(swigCPtr, Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)) : TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_dxfInFields(swigCPtr, Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)));
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// DXF counterpart of dwgOutFields, using swigMethodTypes24. As with the other void wrappers,
    /// errors surface only through the pending-exception check.
    /// </summary>
    public override void dxfOutFields(Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_dxfOutFieldsSwigExplicitOdDbShHistory(swigCPtr, Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)); else TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_dxfOutFields(swigCPtr, Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Sends the flag through the explicit or plain entry point and returns the native status as
    /// OdResult. A failure can come back either as that status or as a pending exception thrown by
    /// the next line.
    /// </summary>
    public virtual Kernel.TD_RootIntegrated.OdResult setShowHistory(bool bShowhistory) {
      int ret = (SwigDerivedClassHasMethod("setShowHistory", swigMethodTypes61) ? TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_setShowHistorySwigExplicitOdDbShHistory(swigCPtr, bShowhistory) : TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_setShowHistory(swigCPtr, bShowhistory));
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Returns the native bool as is. The check uses swigMethodTypes62, an empty array, so only a
    /// parameterless showHistory override is detected.
    /// </summary>
    public virtual bool showHistory() {
      bool ret = (SwigDerivedClassHasMethod("showHistory", swigMethodTypes62) ? TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_showHistorySwigExplicitOdDbShHistory(swigCPtr) : TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_showHistory(swigCPtr));
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the native int through with no range check, so callers see exactly what native code
    /// reports, zero included.
    /// </summary>
    public virtual int numNodes() {
      int ret = (SwigDerivedClassHasMethod("numNodes", swigMethodTypes63) ? TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_numNodesSwigExplicitOdDbShHistory(swigCPtr) : TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_numNodes(swigCPtr));
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same pattern as setShowHistory, for the record flag: the bool goes out unchanged and the
    /// status comes back as OdResult.
    /// </summary>
    public virtual Kernel.TD_RootIntegrated.OdResult setRecordHistory(bool bRecordHistory) {
      int ret = (SwigDerivedClassHasMethod("setRecordHistory", swigMethodTypes64) ? TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_setRecordHistorySwigExplicitOdDbShHistory(swigCPtr, bRecordHistory) : TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_setRecordHistory(swigCPtr, bRecordHistory));
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Parameterless read matched through swigMethodTypes65. Its native bool is returned unchanged.
    /// </summary>
    public virtual bool recordHistory() {
      bool ret = (SwigDerivedClassHasMethod("recordHistory", swigMethodTypes65) ? TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_recordHistorySwigExplicitOdDbShHistory(swigCPtr) : TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_recordHistory(swigCPtr));
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// No result: managed callers learn of a failure only through the pending exception rethrown
    /// below.
    /// </summary>
    public virtual void clearHistory() {
      if (SwigDerivedClassHasMethod("clearHistory", swigMethodTypes66)) TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_clearHistorySwigExplicitOdDbShHistory(swigCPtr); else TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_clearHistory(swigCPtr);
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the native status as OdResult. The check uses the empty swigMethodTypes67, so only a
    /// parameterless purgeGraph override counts.
    /// </summary>
    public virtual Kernel.TD_RootIntegrated.OdResult purgeGraph() {
      int ret = (SwigDerivedClassHasMethod("purgeGraph", swigMethodTypes67) ? TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_purgeGraphSwigExplicitOdDbShHistory(swigCPtr) : TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_purgeGraph(swigCPtr));
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// The object id is passed as its wrapper's HandleRef, which keeps the wrapper alive during the
    /// call, and the status comes back as OdResult.
    /// </summary>
    public virtual Kernel.TD_RootIntegrated.OdResult getGraph(Drawings.TD_DbCoreIntegrated.OdDbObjectId arg0) {
      int ret = (SwigDerivedClassHasMethod("getGraph", swigMethodTypes68) ? TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_getGraphSwigExplicitOdDbShHistory(swigCPtr, Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg0)) : TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_getGraph(swigCPtr, Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg0)));
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// The lengths pass straight through with no sign or zero check in managed code. For example,
    /// createBox(0, 1, 1) reaches native code unchanged, and any rejection comes back as the
    /// OdResult or as a pending exception.
    /// </summary>
    public virtual Kernel.TD_RootIntegrated.OdResult createBox(double dXLen, double dYLen, double dZLen) {
      int ret = (SwigDerivedClassHasMethod("createBox", swigMethodTypes69) ? TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_createBoxSwigExplicitOdDbShHistory(swigCPtr, dXLen, dYLen, dZLen) : TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_createBox(swigCPtr, dXLen, dYLen, dZLen));
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Four doubles are forwarded in declaration order: height, the two base radii, then the top
    /// radius. swigMethodTypes70 and delegate 70 list the same four doubles, and reordering one
    /// without the others would break the override lookup or the callback.
    /// </summary>
    public virtual Kernel.TD_RootIntegrated.OdResult createFrustum(double dHeight, double dXRadius, double dYRadius, double dTopXRadius) {
      int ret = (SwigDerivedClassHasMethod("createFrustum", swigMethodTypes70) ? TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_createFrustumSwigExplicitOdDbShHistory(swigCPtr, dHeight, dXRadius, dYRadius, dTopXRadius) : TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_createFrustum(swigCPtr, dHeight, dXRadius, dYRadius, dTopXRadius));
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// The single radius is forwarded as is; this wrapper applies no check to dRadius before the
    /// native call.
    /// </summary>
    public virtual Kernel.TD_RootIntegrated.OdResult createSphere(double dRadius) {
      int ret = (SwigDerivedClassHasMethod("createSphere", swigMethodTypes71) ? TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_createSphereSwigExplicitOdDbShHistory(swigCPtr, dRadius) : TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_createSphere(swigCPtr, dRadius));
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Major radius then minor radius, in that order here, in swigMethodTypes72 and in
    /// SwigDirectorMethodcreateTorus.
    /// </summary>
    public virtual Kernel.TD_RootIntegrated.OdResult createTorus(double dMajorRadius, double dMinorRadius) {
      int ret = (SwigDerivedClassHasMethod("createTorus", swigMethodTypes72) ? TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_createTorusSwigExplicitOdDbShHistory(swigCPtr, dMajorRadius, dMinorRadius) : TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_createTorus(swigCPtr, dMajorRadius, dMinorRadius));
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Same parameter shape as createBox, three doubles, so swigMethodTypes69 and 73 hold identical
    /// types and only the method name tells the two override checks apart.
    /// </summary>
    public virtual Kernel.TD_RootIntegrated.OdResult createWedge(double dXLen, double dYLen, double dZLen) {
      int ret = (SwigDerivedClassHasMethod("createWedge", swigMethodTypes73) ? TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_createWedgeSwigExplicitOdDbShHistory(swigCPtr, dXLen, dYLen, dZLen) : TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_createWedge(swigCPtr, dXLen, dYLen, dZLen));
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// iSides is the only int among the parameters. swigMethodTypes74 lists typeof(int) second to
    /// match, so an override declaring it with another type would not match that array.
    /// </summary>
    public virtual Kernel.TD_RootIntegrated.OdResult createPyramid(double dHeight, int iSides, double dRadius, double dTopRadius) {
      int ret = (SwigDerivedClassHasMethod("createPyramid", swigMethodTypes74) ? TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_createPyramidSwigExplicitOdDbShHistory(swigCPtr, dHeight, iSides, dRadius, dTopRadius) : TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_createPyramid(swigCPtr, dHeight, iSides, dRadius, dTopRadius));
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Both the subentity id and the colour go as their wrappers' HandleRefs. The status returns as
    /// OdResult.
    /// </summary>
    public virtual Kernel.TD_RootIntegrated.OdResult setSubentColor(Kernel.TD_RootIntegrated.OdDbSubentId subentId, Drawings.TD_DbCoreIntegrated.OdCmColor color) {
      int ret = (SwigDerivedClassHasMethod("setSubentColor", swigMethodTypes75) ? TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_setSubentColorSwigExplicitOdDbShHistory(swigCPtr, Kernel.TD_RootIntegrated.OdDbSubentId.getCPtr(subentId), Drawings.TD_DbCoreIntegrated.OdCmColor.getCPtr(color)) : TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_setSubentColor(swigCPtr, Kernel.TD_RootIntegrated.OdDbSubentId.getCPtr(subentId), Drawings.TD_DbCoreIntegrated.OdCmColor.getCPtr(color)));
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// The material is identified by an object id rather than a wrapper of the material itself;
    /// both arguments go as HandleRefs.
    /// </summary>
    public virtual Kernel.TD_RootIntegrated.OdResult setSubentMaterial(Kernel.TD_RootIntegrated.OdDbSubentId subentId, Drawings.TD_DbCoreIntegrated.OdDbObjectId matId) {
      int ret = (SwigDerivedClassHasMethod("setSubentMaterial", swigMethodTypes76) ? TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_setSubentMaterialSwigExplicitOdDbShHistory(swigCPtr, Kernel.TD_RootIntegrated.OdDbSubentId.getCPtr(subentId), Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(matId)) : TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_setSubentMaterial(swigCPtr, Kernel.TD_RootIntegrated.OdDbSubentId.getCPtr(subentId), Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(matId)));
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// The two entity arrays are passed as raw .Handle values, while the path curve and loft
    /// options go as HandleRefs. The native call receives cross sections, guide curves, path and
    /// options in that order.
    /// </summary>
    public virtual Kernel.TD_RootIntegrated.OdResult createLoftedSolid(Drawings.TD_DbCoreIntegrated.OdDbEntityPtrArray crossSections, Drawings.TD_DbCoreIntegrated.OdDbEntityPtrArray guideCurves, Drawings.TD_DbCoreIntegrated.OdDbEntity pPathCurve, Drawings.TD_DbCoreIntegrated.OdDbLoftOptions loftOpt) {
      int ret = (SwigDerivedClassHasMethod("createLoftedSolid", swigMethodTypes77) ? TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_createLoftedSolidSwigExplicitOdDbShHistory(swigCPtr, Drawings.TD_DbCoreIntegrated.OdDbEntityPtrArray.getCPtr(crossSections).Handle, Drawings.TD_DbCoreIntegrated.OdDbEntityPtrArray.getCPtr(guideCurves).Handle, Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pPathCurve), Drawings.TD_DbCoreIntegrated.OdDbLoftOptions.getCPtr(loftOpt)) : TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_createLoftedSolid(swigCPtr, Drawings.TD_DbCoreIntegrated.OdDbEntityPtrArray.getCPtr(crossSections).Handle, Drawings.TD_DbCoreIntegrated.OdDbEntityPtrArray.getCPtr(guideCurves).Handle, Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pPathCurve), Drawings.TD_DbCoreIntegrated.OdDbLoftOptions.getCPtr(loftOpt)));
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// The curve, axis point, axis direction and options go as HandleRefs, with the two angles
    /// between them. The angles are forwarded with no conversion.
    /// </summary>
    public virtual Kernel.TD_RootIntegrated.OdResult createRevolvedSolid(Drawings.TD_DbCoreIntegrated.OdDbEntity pRevolveCurve, Kernel.TD_RootIntegrated.OdGePoint3d axisPoint, Kernel.TD_RootIntegrated.OdGeVector3d axisDir, double dAngleOfRevolution, double dStartAngle, Drawings.TD_DbCoreIntegrated.OdDbRevolveOptions revolveOpt) {
      int ret = (SwigDerivedClassHasMethod("createRevolvedSolid", swigMethodTypes78) ? TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_createRevolvedSolidSwigExplicitOdDbShHistory(swigCPtr, Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pRevolveCurve), Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(axisPoint), Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(axisDir), dAngleOfRevolution, dStartAngle, Drawings.TD_DbCoreIntegrated.OdDbRevolveOptions.getCPtr(revolveOpt)) : TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_createRevolvedSolid(swigCPtr, Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pRevolveCurve), Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(axisPoint), Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(axisDir), dAngleOfRevolution, dStartAngle, Drawings.TD_DbCoreIntegrated.OdDbRevolveOptions.getCPtr(revolveOpt)));
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// The profile and path are both entity wrappers, and their order matters: the first is
    /// pSweepCurve and the second is pPathCurve, here and in swigMethodTypes79.
    /// </summary>
    public virtual Kernel.TD_RootIntegrated.OdResult createSweptSolid(Drawings.TD_DbCoreIntegrated.OdDbEntity pSweepCurve, Drawings.TD_DbCoreIntegrated.OdDbEntity pPathCurve, Kernel.TD_RootIntegrated.OdGeVector3d directionVector, Drawings.TD_DbCoreIntegrated.OdDbSweepOptions sweepOpt) {
      int ret = (SwigDerivedClassHasMethod("createSweptSolid", swigMethodTypes79) ? TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_createSweptSolidSwigExplicitOdDbShHistory(swigCPtr, Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pSweepCurve), Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pPathCurve), Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(directionVector), Drawings.TD_DbCoreIntegrated.OdDbSweepOptions.getCPtr(sweepOpt)) : TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_createSweptSolid(swigCPtr, Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pSweepCurve), Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pPathCurve), Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(directionVector), Drawings.TD_DbCoreIntegrated.OdDbSweepOptions.getCPtr(sweepOpt)));
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// pSecondEll goes through this class's own getCPtr, so null arrives as IntPtr.Zero, and the
    /// operation enum is sent as its int value.
    /// </summary>
    public virtual Kernel.TD_RootIntegrated.OdResult booleanOper(OdDbShHistory pSecondEll, Kernel.TD_RootIntegrated.OdDb_BoolOperType operation) {
      int ret = (SwigDerivedClassHasMethod("booleanOper", swigMethodTypes80) ? TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_booleanOperSwigExplicitOdDbShHistory(swigCPtr, OdDbShHistory.getCPtr(pSecondEll), (int)operation) : TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_booleanOper(swigCPtr, OdDbShHistory.getCPtr(pSecondEll), (int)operation));
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Takes the id and the database as separate wrappers, both passed as HandleRefs, and returns
    /// the native status as OdResult.
    /// </summary>
    public virtual Kernel.TD_RootIntegrated.OdResult postInDatabase(Drawings.TD_DbCoreIntegrated.OdDbObjectId objId, Drawings.TD_DbCoreIntegrated.OdDbDatabase pDatabase) {
      int ret = (SwigDerivedClassHasMethod("postInDatabase", swigMethodTypes81) ? TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_postInDatabaseSwigExplicitOdDbShHistory(swigCPtr, Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objId), Drawings.TD_DbCoreIntegrated.OdDbDatabase.getCPtr(pDatabase)) : TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_postInDatabase(swigCPtr, Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objId), Drawings.TD_DbCoreIntegrated.OdDbDatabase.getCPtr(pDatabase)));
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// The matrix goes as its wrapper's HandleRef, and the result comes back as OdResult under the
    /// same override check as the other methods.
    /// </summary>
    public virtual Kernel.TD_RootIntegrated.OdResult subTransformBy(Kernel.TD_RootIntegrated.OdGeMatrix3d xform) {
      int ret = (SwigDerivedClassHasMethod("subTransformBy", swigMethodTypes82) ? TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_subTransformBySwigExplicitOdDbShHistory(swigCPtr, Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xform)) : TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_subTransformBy(swigCPtr, Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xform)));
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Edge ids and the three double arrays are passed as raw handles, in the order edges, radius,
    /// startSetback, endSetback. This wrapper does not compare their lengths.
    /// </summary>
    public virtual Kernel.TD_RootIntegrated.OdResult filletEdges(Drawings.TD_DbCoreIntegrated.OdArray_OdDbSubentId__p_OdObjectsAllocator edgeSubentIds, Kernel.TD_RootIntegrated.OdDoubleArray radius, Kernel.TD_RootIntegrated.OdDoubleArray startSetback, Kernel.TD_RootIntegrated.OdDoubleArray endSetback) {
      int ret = (SwigDerivedClassHasMethod("filletEdges", swigMethodTypes83) ? TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_filletEdgesSwigExplicitOdDbShHistory(swigCPtr, Drawings.TD_DbCoreIntegrated.OdArray_OdDbSubentId__p_OdObjectsAllocator.getCPtr(edgeSubentIds).Handle, Kernel.TD_RootIntegrated.OdDoubleArray.getCPtr(radius).Handle, Kernel.TD_RootIntegrated.OdDoubleArray.getCPtr(startSetback).Handle, Kernel.TD_RootIntegrated.OdDoubleArray.getCPtr(endSetback).Handle) : TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_filletEdges(swigCPtr, Drawings.TD_DbCoreIntegrated.OdArray_OdDbSubentId__p_OdObjectsAllocator.getCPtr(edgeSubentIds).Handle, Kernel.TD_RootIntegrated.OdDoubleArray.getCPtr(radius).Handle, Kernel.TD_RootIntegrated.OdDoubleArray.getCPtr(startSetback).Handle, Kernel.TD_RootIntegrated.OdDoubleArray.getCPtr(endSetback).Handle));
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// One edge array, one base-face id and two distances; the distances are forwarded as given.
    /// </summary>
    public virtual Kernel.TD_RootIntegrated.OdResult chamferEdges(Drawings.TD_DbCoreIntegrated.OdArray_OdDbSubentId__p_OdObjectsAllocator edgeSubentIds, Kernel.TD_RootIntegrated.OdDbSubentId baseFaceSubentId, double baseDist, double otherDist) {
      int ret = (SwigDerivedClassHasMethod("chamferEdges", swigMethodTypes84) ? TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_chamferEdgesSwigExplicitOdDbShHistory(swigCPtr, Drawings.TD_DbCoreIntegrated.OdArray_OdDbSubentId__p_OdObjectsAllocator.getCPtr(edgeSubentIds).Handle, Kernel.TD_RootIntegrated.OdDbSubentId.getCPtr(baseFaceSubentId), baseDist, otherDist) : TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_chamferEdges(swigCPtr, Drawings.TD_DbCoreIntegrated.OdArray_OdDbSubentId__p_OdObjectsAllocator.getCPtr(edgeSubentIds).Handle, Kernel.TD_RootIntegrated.OdDbSubentId.getCPtr(baseFaceSubentId), baseDist, otherDist));
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// params_ is an opaque wrapper of a pointer-to-pointer type, passed as its HandleRef.
    /// requiredType goes as an int, and the int result is cast back to OdDb3dSolid_GeomType.
    /// </summary>
    public virtual Drawings.TD_DbCoreIntegrated.OdDb3dSolid_GeomType determineGeomType(SWIGTYPE_p_p_OdDb3dSolidGeomParams params_, Drawings.TD_DbCoreIntegrated.OdDb3dSolid_GeomType requiredType) {
      int ret = (SwigDerivedClassHasMethod("determineGeomType", swigMethodTypes85) ? TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_determineGeomTypeSwigExplicitOdDbShHistory(swigCPtr, SWIGTYPE_p_p_OdDb3dSolidGeomParams.getCPtr(params_), (int)requiredType) : TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_determineGeomType(swigCPtr, SWIGTYPE_p_p_OdDb3dSolidGeomParams.getCPtr(params_), (int)requiredType));
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (Drawings.TD_DbCoreIntegrated.OdDb3dSolid_GeomType)ret;
    }

    /// <summary>
    /// Static and protected, so it has no override check; it passes the raw pointer and returns the
    /// string from native code after the usual pending-exception check.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_getRealClassName(ptr);
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overrides the base but skips SwigDerivedClassHasMethod and always calls
    /// OdDbShHistory_SubWorldDraw. No delegate in SwigDirectorConnect refers to it, so it has no
    /// callback slot.
    /// </summary>
    public override bool SubWorldDraw(Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
      bool ret = TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_SubWorldDraw(swigCPtr, Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd));
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a fresh native object and wraps it, passing true as the second flag just as cast
    /// does.
    /// </summary>
    public static OdDbShHistory createObject() {
      OdDbShHistory ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbShHistory>(TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_createObject(), true, true);
      if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds a delegate only for methods the runtime type overrides, then passes all slots to
    /// director_connect in index order. Because the test looks at this.GetType(), the set of filled
    /// slots depends on the subclass the object actually is. A native callback can reach an
    /// override only if its delegate was set here.
    /// </summary>
    private void SwigDirectorConnect() {
      // Each test repeats the one in the matching wrapper method, with the same name and type
      // array. The override that the wrapper sends down the explicit path is therefore the same
      // one native code calls back.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbShHistory_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbShHistory_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbShHistory_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbShHistory_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbShHistory_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbShHistory_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbShHistory_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbShHistory_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbShHistory_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbShHistory_9(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbShHistory_10(SwigDirectorMethodsetOwnerId);
      if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbShHistory_11(SwigDirectorMethodsubOpen);
      if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbShHistory_12(SwigDirectorMethodsubClose);
      if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbShHistory_13(SwigDirectorMethodsubErase);
      if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDbShHistory_14(SwigDirectorMethodsubHandOverTo);
      // subSwapIdWith has three overloads, told apart by swigMethodTypes15 to 17 with three, two
      // and one parameters. Each has its own delegate and callback, so overriding one overload
      // fills only its slot.
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDbShHistory_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDbShHistory_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDbShHistory_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
      if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDbShHistory_18(SwigDirectorMethodaudit);
      if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDbShHistory_19(SwigDirectorMethoddxfIn);
      if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDbShHistory_20(SwigDirectorMethoddxfOut);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDbShHistory_21(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDbShHistory_22(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateOdDbShHistory_23(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateOdDbShHistory_24(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateOdDbShHistory_25(SwigDirectorMethoddxfInFields_R12);
      if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateOdDbShHistory_26(SwigDirectorMethoddxfOutFields_R12);
      if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateOdDbShHistory_27(SwigDirectorMethodmergeStyle);
      if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateOdDbShHistory_28(SwigDirectorMethodxData);
      if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
        swigDelegate29 = new SwigDelegateOdDbShHistory_29(SwigDirectorMethodsetXData);
      if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
        swigDelegate30 = new SwigDelegateOdDbShHistory_30(SwigDirectorMethodapplyPartialUndo);
      if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
        swigDelegate31 = new SwigDelegateOdDbShHistory_31(SwigDirectorMethodaddPersistentReactor);
      if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
        swigDelegate32 = new SwigDelegateOdDbShHistory_32(SwigDirectorMethodremovePersistentReactor);
      if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
        swigDelegate33 = new SwigDelegateOdDbShHistory_33(SwigDirectorMethodrecvPropagateModify);
      if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
        swigDelegate34 = new SwigDelegateOdDbShHistory_34(SwigDirectorMethodxmitPropagateModify);
      if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
        swigDelegate35 = new SwigDelegateOdDbShHistory_35(SwigDirectorMethodappendToOwner);
      if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
        swigDelegate36 = new SwigDelegateOdDbShHistory_36(SwigDirectorMethodcopied);
      // Two erased overloads, one with the erasing flag and one without, occupy slots 37 and 38.
      // Each is detected and connected on its own.
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
        swigDelegate37 = new SwigDelegateOdDbShHistory_37(SwigDirectorMethoderased__SWIG_0);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
        swigDelegate38 = new SwigDelegateOdDbShHistory_38(SwigDirectorMethoderased__SWIG_1);
      if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
        swigDelegate39 = new SwigDelegateOdDbShHistory_39(SwigDirectorMethodgoodbye);
      if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
        swigDelegate40 = new SwigDelegateOdDbShHistory_40(SwigDirectorMethodopenedForModify);
      if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
        swigDelegate41 = new SwigDelegateOdDbShHistory_41(SwigDirectorMethodmodified);
      if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
        swigDelegate42 = new SwigDelegateOdDbShHistory_42(SwigDirectorMethodsubObjModified);
      if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
        swigDelegate43 = new SwigDelegateOdDbShHistory_43(SwigDirectorMethodmodifyUndone);
      if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
        swigDelegate44 = new SwigDelegateOdDbShHistory_44(SwigDirectorMethodmodifiedXData);
      if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
        swigDelegate45 = new SwigDelegateOdDbShHistory_45(SwigDirectorMethodunappended);
      if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
        swigDelegate46 = new SwigDelegateOdDbShHistory_46(SwigDirectorMethodreappended);
      if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
        swigDelegate47 = new SwigDelegateOdDbShHistory_47(SwigDirectorMethodobjectClosed);
      if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
        swigDelegate48 = new SwigDelegateOdDbShHistory_48(SwigDirectorMethodmodifiedGraphics);
      if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
        swigDelegate49 = new SwigDelegateOdDbShHistory_49(SwigDirectorMethodcopyMeFrom);
      // Overloads with and without the maintenance-version parameter use separate type arrays, 50
      // and 51, and separate callbacks.
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
        swigDelegate50 = new SwigDelegateOdDbShHistory_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
        swigDelegate51 = new SwigDelegateOdDbShHistory_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
      // The two decomposeForSave overloads differ by a leading save-type parameter; slot 52 is the
      // shorter form and slot 53 the longer.
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
        swigDelegate52 = new SwigDelegateOdDbShHistory_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
        swigDelegate53 = new SwigDelegateOdDbShHistory_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
      if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
        swigDelegate54 = new SwigDelegateOdDbShHistory_54(SwigDirectorMethodcomposeForLoad);
      if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
        swigDelegate55 = new SwigDelegateOdDbShHistory_55(SwigDirectorMethoddrawable);
      if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
        swigDelegate56 = new SwigDelegateOdDbShHistory_56(SwigDirectorMethodsetField);
      // removeField by id (slot 57) and by name (slot 58) are separate overloads; they return
      // different native types, an int status and an id pointer.
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
        swigDelegate57 = new SwigDelegateOdDbShHistory_57(SwigDirectorMethodremoveField__SWIG_0);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
        swigDelegate58 = new SwigDelegateOdDbShHistory_58(SwigDirectorMethodremoveField__SWIG_1);
      if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
        swigDelegate59 = new SwigDelegateOdDbShHistory_59(SwigDirectorMethodsaveAsClass);
      if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
        swigDelegate60 = new SwigDelegateOdDbShHistory_60(SwigDirectorMethodsubGetClassID);
      // Slots 61 to 85 cover the methods declared as public virtual in this class, from
      // setShowHistory to determineGeomType. Slots 0 to 60 cover methods that come from its base
      // types.
      if (SwigDerivedClassHasMethod("setShowHistory", swigMethodTypes61))
        swigDelegate61 = new SwigDelegateOdDbShHistory_61(SwigDirectorMethodsetShowHistory);
      if (SwigDerivedClassHasMethod("showHistory", swigMethodTypes62))
        swigDelegate62 = new SwigDelegateOdDbShHistory_62(SwigDirectorMethodshowHistory);
      if (SwigDerivedClassHasMethod("numNodes", swigMethodTypes63))
        swigDelegate63 = new SwigDelegateOdDbShHistory_63(SwigDirectorMethodnumNodes);
      if (SwigDerivedClassHasMethod("setRecordHistory", swigMethodTypes64))
        swigDelegate64 = new SwigDelegateOdDbShHistory_64(SwigDirectorMethodsetRecordHistory);
      if (SwigDerivedClassHasMethod("recordHistory", swigMethodTypes65))
        swigDelegate65 = new SwigDelegateOdDbShHistory_65(SwigDirectorMethodrecordHistory);
      if (SwigDerivedClassHasMethod("clearHistory", swigMethodTypes66))
        swigDelegate66 = new SwigDelegateOdDbShHistory_66(SwigDirectorMethodclearHistory);
      if (SwigDerivedClassHasMethod("purgeGraph", swigMethodTypes67))
        swigDelegate67 = new SwigDelegateOdDbShHistory_67(SwigDirectorMethodpurgeGraph);
      if (SwigDerivedClassHasMethod("getGraph", swigMethodTypes68))
        swigDelegate68 = new SwigDelegateOdDbShHistory_68(SwigDirectorMethodgetGraph);
      // Example: for a subclass that overrides only createBox, every test in this method is false
      // except this one. director_connect then receives 85 nulls and one delegate in slot 69.
      if (SwigDerivedClassHasMethod("createBox", swigMethodTypes69))
        swigDelegate69 = new SwigDelegateOdDbShHistory_69(SwigDirectorMethodcreateBox);
      if (SwigDerivedClassHasMethod("createFrustum", swigMethodTypes70))
        swigDelegate70 = new SwigDelegateOdDbShHistory_70(SwigDirectorMethodcreateFrustum);
      if (SwigDerivedClassHasMethod("createSphere", swigMethodTypes71))
        swigDelegate71 = new SwigDelegateOdDbShHistory_71(SwigDirectorMethodcreateSphere);
      if (SwigDerivedClassHasMethod("createTorus", swigMethodTypes72))
        swigDelegate72 = new SwigDelegateOdDbShHistory_72(SwigDirectorMethodcreateTorus);
      if (SwigDerivedClassHasMethod("createWedge", swigMethodTypes73))
        swigDelegate73 = new SwigDelegateOdDbShHistory_73(SwigDirectorMethodcreateWedge);
      if (SwigDerivedClassHasMethod("createPyramid", swigMethodTypes74))
        swigDelegate74 = new SwigDelegateOdDbShHistory_74(SwigDirectorMethodcreatePyramid);
      if (SwigDerivedClassHasMethod("setSubentColor", swigMethodTypes75))
        swigDelegate75 = new SwigDelegateOdDbShHistory_75(SwigDirectorMethodsetSubentColor);
      if (SwigDerivedClassHasMethod("setSubentMaterial", swigMethodTypes76))
        swigDelegate76 = new SwigDelegateOdDbShHistory_76(SwigDirectorMethodsetSubentMaterial);
      if (SwigDerivedClassHasMethod("createLoftedSolid", swigMethodTypes77))
        swigDelegate77 = new SwigDelegateOdDbShHistory_77(SwigDirectorMethodcreateLoftedSolid);
      if (SwigDerivedClassHasMethod("createRevolvedSolid", swigMethodTypes78))
        swigDelegate78 = new SwigDelegateOdDbShHistory_78(SwigDirectorMethodcreateRevolvedSolid);
      if (SwigDerivedClassHasMethod("createSweptSolid", swigMethodTypes79))
        swigDelegate79 = new SwigDelegateOdDbShHistory_79(SwigDirectorMethodcreateSweptSolid);
      if (SwigDerivedClassHasMethod("booleanOper", swigMethodTypes80))
        swigDelegate80 = new SwigDelegateOdDbShHistory_80(SwigDirectorMethodbooleanOper);
      if (SwigDerivedClassHasMethod("postInDatabase", swigMethodTypes81))
        swigDelegate81 = new SwigDelegateOdDbShHistory_81(SwigDirectorMethodpostInDatabase);
      if (SwigDerivedClassHasMethod("subTransformBy", swigMethodTypes82))
        swigDelegate82 = new SwigDelegateOdDbShHistory_82(SwigDirectorMethodsubTransformBy);
      if (SwigDerivedClassHasMethod("filletEdges", swigMethodTypes83))
        swigDelegate83 = new SwigDelegateOdDbShHistory_83(SwigDirectorMethodfilletEdges);
      if (SwigDerivedClassHasMethod("chamferEdges", swigMethodTypes84))
        swigDelegate84 = new SwigDelegateOdDbShHistory_84(SwigDirectorMethodchamferEdges);
      if (SwigDerivedClassHasMethod("determineGeomType", swigMethodTypes85))
        swigDelegate85 = new SwigDelegateOdDbShHistory_85(SwigDirectorMethoddetermineGeomType);
      // The P/Invoke call binds the delegates by position. Adding a method means adding a type
      // array, a delegate type, a field and an argument with the same new number, in this order.
      TD_3DSolidHistory_GlobalsPINVOKE.OdDbShHistory_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83, swigDelegate84, swigDelegate85);
    }

    /// <summary>
    /// Decides whether the runtime type declares its own version of a method. It looks the method
    /// up on this.GetType() by name and exact parameter types, then checks whether the declaring
    /// type is a strict subclass of OdDbShHistory. The lookup runs on every call of the wrapper
    /// methods above.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      // Public and NonPublic are both set, so a protected override is found as well. The exact
      // types array separates overloads such as the three subSwapIdWith forms.
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // IsSubclassOf is false for a type compared with itself. So a plain OdDbShHistory gives
      // false, with the method declared by OdDbShHistory. A subclass MyHist overriding
      // createBox(double, double, double) gives DeclaringType MyHist and therefore true.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbShHistory));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Native code calls this through slot 0 with a raw class pointer. It wraps the pointer, calls
    /// the virtual queryX, which runs the override, and returns the result's raw handle. It has no
    /// try block, so an exception from the override leaves this callback without being translated.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the raw handle of whatever OdRxClass the override returns. Like queryX, it has no
    /// exception mapping.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodisA() {
      return Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Void callback pattern used throughout this class. The three OdError-family catches go to
    /// throw_native_OdError, and anything else goes as text to throw_native_exception_string. The
    /// System.Exception catch must stay last, since C# rejects a catch for a derived type placed
    /// after its base.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      try {
        copyFrom(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        // A non-OdError exception crosses to native code only as its ToString text, which holds
        // its type, message and stack trace.
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Calls drawableType as seen through an OdGiDrawable reference and hands the enum to native
    /// code as its int value.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)((Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    }

    /// <summary>
    /// Returns the bool unchanged, with no exception mapping.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      return ((Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    }

    /// <summary>
    /// Value-returning variant of the catch pattern. Each catch ends with throw e after the native
    /// throw call, so no path leaves the method without a value or a throw, which C# requires for a
    /// method that returns IntPtr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodid() {
      { try { return Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle; } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TD_3DSolidHistory_Globals.throw_native_OdError(e); throw e; } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) { TD_3DSolidHistory_Globals.throw_native_OdError(e); throw e; } catch (Kernel.TD_RootIntegrated.OdError e) { TD_3DSolidHistory_Globals.throw_native_OdError(e); throw e; } catch (global::System.Exception e) { TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString()); throw e; } };
    }

    /// <summary>
    /// The cache pointer is wrapped with both flags false before the override sees it, and the full
    /// catch pattern applies.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(global::System.IntPtr pNode) {
      try {
        ((Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the raw handle of the OdGsCache the override reports.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgsNode() {
      return Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    }

    /// <summary>
    /// The viewport-draw pointer is wrapped for the override, and the uint flags are passed back
    /// unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      return ((Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// The override's flags are returned with no conversion, since the delegate and the method both
    /// use uint.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    }

    /// <summary>
    /// Wraps the owner id with true as the second constructor argument, whereas subSwapIdWith, the
    /// reactor callbacks and objectClosed pass false for their ids.
    /// </summary>
    private void SwigDirectorMethodsetOwnerId(global::System.IntPtr ownerId) {
      try {
        setOwnerId(new Drawings.TD_DbCoreIntegrated.OdDbObjectId(ownerId, true));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The mode arrives as int and is cast to OdDb_OpenMode. The override's OdResult goes back as
    /// int.
    /// </summary>
    private int SwigDirectorMethodsubOpen(int mode) {
      return (int)subOpen((Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)mode);
    }

    /// <summary>
    /// Parameterless void callback with the full catch pattern.
    /// </summary>
    private void SwigDirectorMethodsubClose() {
      try {
        subClose();
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The erasing flag is passed through, and the OdResult from the override returns as int.
    /// </summary>
    private int SwigDirectorMethodsubErase(bool erasing) {
      return (int)subErase(erasing);
    }

    /// <summary>
    /// The new object's pointer is wrapped as OdDbObject before subHandOverTo is called.
    /// </summary>
    private void SwigDirectorMethodsubHandOverTo(global::System.IntPtr pNewObject) {
      try {
        subHandOverTo(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Three-argument overload: the other id is wrapped with false, and both swap flags are
    /// forwarded unchanged.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_0(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict) {
      try {
        subSwapIdWith(new Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata, swapExtDict);
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Two-argument overload; it differs from the one above only in omitting swapExtDict.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_1(global::System.IntPtr otherId, bool swapXdata) {
      try {
        subSwapIdWith(new Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata);
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// One-argument overload; only the other id is passed.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_2(global::System.IntPtr otherId) {
      try {
        subSwapIdWith(new Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// A zero pointer becomes null, so an override of audit must accept a null OdDbAuditInfo. Any
    /// other pointer is wrapped with false.
    /// </summary>
    private void SwigDirectorMethodaudit(global::System.IntPtr pAuditInfo) {
      try {
        audit(pAuditInfo == global::System.IntPtr.Zero ? null : new Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the override's OdResult as int, with no exception mapping.
    /// </summary>
    private int SwigDirectorMethoddxfIn(global::System.IntPtr pFiler) {
      return (int)dxfIn(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Void DXF write callback, wrapped in the full catch pattern.
    /// </summary>
    private void SwigDirectorMethoddxfOut(global::System.IntPtr pFiler) {
      try {
        dxfOut(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// DWG read callback: wraps the filer and returns the status as int, with no try block.
    /// </summary>
    private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
      return (int)dwgInFields(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    }

    /// <summary>
    /// DWG write callback with the full catch pattern.
    /// </summary>
    private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
      try {
        dwgOutFields(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Field-level DXF read; it returns the status as int, like dxfIn.
    /// </summary>
    private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
      return (int)dxfInFields(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Field-level DXF write with the full catch pattern.
    /// </summary>
    private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
      try {
        dxfOutFields(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// R12 variant of the field read, using slot 25 and an int status.
    /// </summary>
    private int SwigDirectorMethoddxfInFields_R12(global::System.IntPtr pFiler) {
      return (int)dxfInFields_R12(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// R12 variant of the field write, using slot 26 and the full catch pattern.
    /// </summary>
    private void SwigDirectorMethoddxfOutFields_R12(global::System.IntPtr pFiler) {
      try {
        dxfOutFields_R12(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Parameterless; the override's enum result is returned as its int value.
    /// </summary>
    private int SwigDirectorMethodmergeStyle() {
      return (int)mergeStyle();
    }

    /// <summary>
    /// regappName arrives as a null-terminated UTF-16 string, per the LPWStr marshaling, and is
    /// handed to xData as a managed string. The returned buffer's raw handle goes back.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
      return Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(xData(regappName)).Handle;
    }

    /// <summary>
    /// The result-buffer pointer is wrapped with both flags false before setXData runs.
    /// </summary>
    private void SwigDirectorMethodsetXData(global::System.IntPtr pRb) {
      try {
        setXData(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdResBuf>(pRb, false, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the undo filer and the class object separately and passes both to applyPartialUndo in
    /// that order.
    /// </summary>
    private void SwigDirectorMethodapplyPartialUndo(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj) {
      try {
        applyPartialUndo(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pUndoFiler, false, false), Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The reactor id is wrapped with false; removePersistentReactor below follows the same shape.
    /// </summary>
    private void SwigDirectorMethodaddPersistentReactor(global::System.IntPtr objId) {
      try {
        addPersistentReactor(new Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Mirror of addPersistentReactor, with its own slot 32 and type array.
    /// </summary>
    private void SwigDirectorMethodremovePersistentReactor(global::System.IntPtr objId) {
      try {
        removePersistentReactor(new Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The modified subobject pointer is wrapped as OdDbObject before the call.
    /// </summary>
    private void SwigDirectorMethodrecvPropagateModify(global::System.IntPtr pSubObj) {
      try {
        recvPropagateModify(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Parameterless void callback with the full catch pattern.
    /// </summary>
    private void SwigDirectorMethodxmitPropagateModify() {
      try {
        xmitPropagateModify();
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The only callback with a by-ref argument. The idMap argument packs a mapping pointer plus
    /// write-back data, so a replacement mapping chosen by the override can be sent back to native
    /// code.
    /// </summary>
    private void SwigDirectorMethodappendToOwner(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap) {
      {
        global::System.IntPtr @idMap_swig_update_void;
        global::System.IntPtr @idMap_swig_value_void;
        // Splits idMap into the mapping pointer (the update value) and a value pointer used only
        // when writing back.
        Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out @idMap_swig_update_void, out @idMap_swig_value_void);
        // Wraps the mapping pointer with third flag true, unlike the false used for the other
        // pointers in this callback, so the override gets a wrapper it can keep or replace through
        // ref.
        Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMapping = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(@idMap_swig_update_void, false, true);
      // The try opens after the unpacking, so the finally below always has both unpacked pointers
      // to work with.
      try {
        appendToOwner(new Drawings.TD_DbCoreIntegrated.OdDbIdPair(idPair, false), Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pOwnerObject, false, false), ref idMapping);
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      } finally {
        // Reads the handle the ref variable holds after the call, which may now belong to a
        // mapping the override assigned.
        global::System.IntPtr @idMap__cleanup_swig_ptr__ = Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMapping).Handle;
        // If the override left idMapping alone, the handles match and nothing is written back. If
        // it assigned another mapping with handle H, director_callUpdateFunction passes H to
        // native code through the value pointer.
        if (@idMap_swig_update_void != @idMap__cleanup_swig_ptr__) Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(@idMap_swig_value_void, @idMap__cleanup_swig_ptr__);
        // Runs in finally, so the packed idMap data is freed whether the override returns normally
        // or throws.
        Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
      }
    }

    /// <summary>
    /// Wraps both the source and the copy as OdDbObject and passes them in that order.
    /// </summary>
    private void SwigDirectorMethodcopied(global::System.IntPtr pObject, global::System.IntPtr pNewObject) {
      try {
        copied(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Two-argument erased overload: the object pointer is wrapped and the erasing flag passed
    /// through.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_0(global::System.IntPtr pObject, bool erasing) {
      try {
        erased(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), erasing);
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Single-argument erased overload, kept apart from the one above by swigMethodTypes38.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_1(global::System.IntPtr pObject) {
      try {
        erased(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// One of the notification callbacks below with a single OdDbObject pointer; each wraps it the
    /// same way and uses the full catch pattern.
    /// </summary>
    private void SwigDirectorMethodgoodbye(global::System.IntPtr pObject) {
      try {
        goodbye(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Notification with one object pointer, wrapped with both flags false.
    /// </summary>
    private void SwigDirectorMethodopenedForModify(global::System.IntPtr pObject) {
      try {
        openedForModify(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Notification with one object pointer; it has the same wrapping and catches as goodbye.
    /// </summary>
    private void SwigDirectorMethodmodified(global::System.IntPtr pObject) {
      try {
        modified(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the object and its subobject separately and passes them in that order.
    /// </summary>
    private void SwigDirectorMethodsubObjModified(global::System.IntPtr pObject, global::System.IntPtr pSubObj) {
      try {
        subObjModified(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Notification with one object pointer.
    /// </summary>
    private void SwigDirectorMethodmodifyUndone(global::System.IntPtr pObject) {
      try {
        modifyUndone(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Notification with one object pointer, for extended-data changes.
    /// </summary>
    private void SwigDirectorMethodmodifiedXData(global::System.IntPtr pObject) {
      try {
        modifiedXData(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Notification with one object pointer.
    /// </summary>
    private void SwigDirectorMethodunappended(global::System.IntPtr pObject) {
      try {
        unappended(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Notification with one object pointer; the same shape as unappended.
    /// </summary>
    private void SwigDirectorMethodreappended(global::System.IntPtr pObject) {
      try {
        reappended(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Unlike the notifications around it, this one receives an object id rather than an object
    /// pointer, and wraps it with false.
    /// </summary>
    private void SwigDirectorMethodobjectClosed(global::System.IntPtr objectId) {
      try {
        objectClosed(new Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Notification with one object pointer.
    /// </summary>
    private void SwigDirectorMethodmodifiedGraphics(global::System.IntPtr pObject) {
      try {
        modifiedGraphics(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Same wrapping as copyFrom, with the source as a generic OdRxObject, but routed through slot
    /// 49.
    /// </summary>
    private void SwigDirectorMethodcopyMeFrom(global::System.IntPtr pSource) {
      try {
        copyMeFrom(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Calls the two-argument overload, whose second parameter is out, as swigMethodTypes50 records
    /// with MakeByRefType. The save version returns as int. There is no try block.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(global::System.IntPtr pFiler, Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
      return (int)getObjectSaveVersion(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false), out pMaintVer);
    }

    /// <summary>
    /// One-argument overload; the filer is wrapped as OdDbFiler and the version is returned as int.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(global::System.IntPtr pFiler) {
      return (int)getObjectSaveVersion(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false));
    }

    /// <summary>
    /// ver arrives as int and is cast to DwgVersion, and replaceId is wrapped with false. The raw
    /// handle of the object the override returns goes back to native code.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, global::System.IntPtr replaceId, bool exchangeXData) {
      return Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((Kernel.TD_RootIntegrated.DwgVersion)ver, new Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Same as the overload above, with the save format cast from int to OdDb_SaveType in front.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData) {
      return Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (Kernel.TD_RootIntegrated.DwgVersion)ver, new Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Casts both ints to their enums. As in audit, a zero pAuditInfo becomes null, so an override
    /// must accept null there.
    /// </summary>
    private void SwigDirectorMethodcomposeForLoad(int format, int version, global::System.IntPtr pAuditInfo) {
      try {
        composeForLoad((Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == global::System.IntPtr.Zero ? null : new Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the raw handle of the drawable the override reports, with no exception mapping.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddrawable() {
      return Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
    }

    /// <summary>
    /// fieldName arrives as an LPWStr string. The returned id's raw handle goes back, and throw e
    /// after each catch satisfies the compiler's requirement that every path returns or throws.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField) {
      { try { return Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(setField(fieldName, Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbField>(pField, false, false))).Handle; } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TD_3DSolidHistory_Globals.throw_native_OdError(e); throw e; } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) { TD_3DSolidHistory_Globals.throw_native_OdError(e); throw e; } catch (Kernel.TD_RootIntegrated.OdError e) { TD_3DSolidHistory_Globals.throw_native_OdError(e); throw e; } catch (global::System.Exception e) { TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString()); throw e; } };
    }

    /// <summary>
    /// Wraps the field id with true as second constructor argument, unlike the false used for most
    /// ids here. The status is returned as int.
    /// </summary>
    private int SwigDirectorMethodremoveField__SWIG_0(global::System.IntPtr fieldId) {
      return (int)removeField(new Drawings.TD_DbCoreIntegrated.OdDbObjectId(fieldId, true));
    }

    /// <summary>
    /// Name-based overload. It returns the removed field's id as a raw handle and uses the same
    /// rethrowing catches as setField.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
      { try { return Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(removeField(fieldName)).Handle; } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TD_3DSolidHistory_Globals.throw_native_OdError(e); throw e; } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) { TD_3DSolidHistory_Globals.throw_native_OdError(e); throw e; } catch (Kernel.TD_RootIntegrated.OdError e) { TD_3DSolidHistory_Globals.throw_native_OdError(e); throw e; } catch (global::System.Exception e) { TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString()); throw e; } };
    }

    /// <summary>
    /// Wraps the class pointer, calls saveAsClass and returns the raw handle of the class it
    /// yields.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodsaveAsClass(global::System.IntPtr pClass) {
      return Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
    }

    /// <summary>
    /// pClsid stays a raw IntPtr end to end, matching swigMethodTypes60, which lists
    /// typeof(IntPtr). The result returns as int.
    /// </summary>
    private int SwigDirectorMethodsubGetClassID(global::System.IntPtr pClsid) {
      return (int)subGetClassID(pClsid);
    }

    /// <summary>
    /// The history callbacks from here to purgeGraph pass plain values straight through. Only their
    /// OdResult results are converted, to int.
    /// </summary>
    private int SwigDirectorMethodsetShowHistory(bool bShowhistory) {
      return (int)setShowHistory(bShowhistory);
    }

    /// <summary>
    /// Returns the override's bool unchanged.
    /// </summary>
    private bool SwigDirectorMethodshowHistory() {
      return showHistory();
    }

    /// <summary>
    /// Returns the override's count unchanged.
    /// </summary>
    private int SwigDirectorMethodnumNodes() {
      return numNodes();
    }

    /// <summary>
    /// Forwards the flag and returns the status as int.
    /// </summary>
    private int SwigDirectorMethodsetRecordHistory(bool bRecordHistory) {
      return (int)setRecordHistory(bRecordHistory);
    }

    /// <summary>
    /// Returns the override's bool unchanged.
    /// </summary>
    private bool SwigDirectorMethodrecordHistory() {
      return recordHistory();
    }

    /// <summary>
    /// The only history callback that is void, so it is the only one here with the full catch
    /// pattern.
    /// </summary>
    private void SwigDirectorMethodclearHistory() {
      try {
        clearHistory();
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_3DSolidHistory_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the status as int, with no exception mapping.
    /// </summary>
    private int SwigDirectorMethodpurgeGraph() {
      return (int)purgeGraph();
    }

    /// <summary>
    /// Wraps the id with false before calling getGraph.
    /// </summary>
    private int SwigDirectorMethodgetGraph(global::System.IntPtr arg0) {
      return (int)getGraph(new Drawings.TD_DbCoreIntegrated.OdDbObjectId(arg0, false));
    }

    /// <summary>
    /// The create callbacks from here to createPyramid forward plain doubles, and one int,
    /// unchanged and return the status as int.
    /// </summary>
    private int SwigDirectorMethodcreateBox(double dXLen, double dYLen, double dZLen) {
      return (int)createBox(dXLen, dYLen, dZLen);
    }

    /// <summary>
    /// Four doubles are forwarded in the same order as the delegate 70 signature.
    /// </summary>
    private int SwigDirectorMethodcreateFrustum(double dHeight, double dXRadius, double dYRadius, double dTopXRadius) {
      return (int)createFrustum(dHeight, dXRadius, dYRadius, dTopXRadius);
    }

    /// <summary>
    /// Single radius forwarded unchanged.
    /// </summary>
    private int SwigDirectorMethodcreateSphere(double dRadius) {
      return (int)createSphere(dRadius);
    }

    /// <summary>
    /// Major then minor radius, matching delegate 72.
    /// </summary>
    private int SwigDirectorMethodcreateTorus(double dMajorRadius, double dMinorRadius) {
      return (int)createTorus(dMajorRadius, dMinorRadius);
    }

    /// <summary>
    /// Same shape as createBox, under slot 73.
    /// </summary>
    private int SwigDirectorMethodcreateWedge(double dXLen, double dYLen, double dZLen) {
      return (int)createWedge(dXLen, dYLen, dZLen);
    }

    /// <summary>
    /// The int side count sits second, matching delegate 74 and swigMethodTypes74.
    /// </summary>
    private int SwigDirectorMethodcreatePyramid(double dHeight, int iSides, double dRadius, double dTopRadius) {
      return (int)createPyramid(dHeight, iSides, dRadius, dTopRadius);
    }

    /// <summary>
    /// Both pointers are wrapped with false as new wrapper objects, not through GetRXObject, before
    /// setSubentColor runs.
    /// </summary>
    private int SwigDirectorMethodsetSubentColor(global::System.IntPtr subentId, global::System.IntPtr color) {
      return (int)setSubentColor(new Kernel.TD_RootIntegrated.OdDbSubentId(subentId, false), new Drawings.TD_DbCoreIntegrated.OdCmColor(color, false));
    }

    /// <summary>
    /// The subentity id is wrapped with false, but the material id with true.
    /// </summary>
    private int SwigDirectorMethodsetSubentMaterial(global::System.IntPtr subentId, global::System.IntPtr matId) {
      return (int)setSubentMaterial(new Kernel.TD_RootIntegrated.OdDbSubentId(subentId, false), new Drawings.TD_DbCoreIntegrated.OdDbObjectId(matId, true));
    }

    /// <summary>
    /// Builds new array wrappers for both entity arrays, wraps the path curve through GetRXObject
    /// and wraps the options, all with false.
    /// </summary>
    private int SwigDirectorMethodcreateLoftedSolid(global::System.IntPtr crossSections, global::System.IntPtr guideCurves, global::System.IntPtr pPathCurve, global::System.IntPtr loftOpt) {
      return (int)createLoftedSolid(new Drawings.TD_DbCoreIntegrated.OdDbEntityPtrArray(crossSections, false), new Drawings.TD_DbCoreIntegrated.OdDbEntityPtrArray(guideCurves, false), Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbEntity>(pPathCurve, false, false), new Drawings.TD_DbCoreIntegrated.OdDbLoftOptions(loftOpt, false));
    }

    /// <summary>
    /// Rebuilds the point and vector wrappers from their pointers and passes the two angles through
    /// between them.
    /// </summary>
    private int SwigDirectorMethodcreateRevolvedSolid(global::System.IntPtr pRevolveCurve, global::System.IntPtr axisPoint, global::System.IntPtr axisDir, double dAngleOfRevolution, double dStartAngle, global::System.IntPtr revolveOpt) {
      return (int)createRevolvedSolid(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbEntity>(pRevolveCurve, false, false), new Kernel.TD_RootIntegrated.OdGePoint3d(axisPoint, false), new Kernel.TD_RootIntegrated.OdGeVector3d(axisDir, false), dAngleOfRevolution, dStartAngle, new Drawings.TD_DbCoreIntegrated.OdDbRevolveOptions(revolveOpt, false));
    }

    /// <summary>
    /// Both curves are wrapped through GetRXObject; the direction and options get new wrappers.
    /// </summary>
    private int SwigDirectorMethodcreateSweptSolid(global::System.IntPtr pSweepCurve, global::System.IntPtr pPathCurve, global::System.IntPtr directionVector, global::System.IntPtr sweepOpt) {
      return (int)createSweptSolid(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbEntity>(pSweepCurve, false, false), Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbEntity>(pPathCurve, false, false), new Kernel.TD_RootIntegrated.OdGeVector3d(directionVector, false), new Drawings.TD_DbCoreIntegrated.OdDbSweepOptions(sweepOpt, false));
    }

    /// <summary>
    /// The second solid is wrapped through GetRXObject as OdDbShHistory, and the int operation is
    /// cast back to OdDb_BoolOperType.
    /// </summary>
    private int SwigDirectorMethodbooleanOper(global::System.IntPtr pSecondEll, int operation) {
      return (int)booleanOper(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbShHistory>(pSecondEll, false, false), (Kernel.TD_RootIntegrated.OdDb_BoolOperType)operation);
    }

    /// <summary>
    /// Wraps the id with false and the database through GetRXObject.
    /// </summary>
    private int SwigDirectorMethodpostInDatabase(global::System.IntPtr objId, global::System.IntPtr pDatabase) {
      return (int)postInDatabase(new Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false), Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbDatabase>(pDatabase, false, false));
    }

    /// <summary>
    /// The matrix pointer gets a new wrapper with false.
    /// </summary>
    private int SwigDirectorMethodsubTransformBy(global::System.IntPtr xform) {
      return (int)subTransformBy(new Kernel.TD_RootIntegrated.OdGeMatrix3d(xform, false));
    }

    /// <summary>
    /// All four arrays get new wrappers with false, in the order edges, radius, startSetback,
    /// endSetback.
    /// </summary>
    private int SwigDirectorMethodfilletEdges(global::System.IntPtr edgeSubentIds, global::System.IntPtr radius, global::System.IntPtr startSetback, global::System.IntPtr endSetback) {
      return (int)filletEdges(new Drawings.TD_DbCoreIntegrated.OdArray_OdDbSubentId__p_OdObjectsAllocator(edgeSubentIds, false), new Kernel.TD_RootIntegrated.OdDoubleArray(radius, false), new Kernel.TD_RootIntegrated.OdDoubleArray(startSetback, false), new Kernel.TD_RootIntegrated.OdDoubleArray(endSetback, false));
    }

    /// <summary>
    /// Wraps the edge array and the base-face id, and forwards both distances unchanged.
    /// </summary>
    private int SwigDirectorMethodchamferEdges(global::System.IntPtr edgeSubentIds, global::System.IntPtr baseFaceSubentId, double baseDist, double otherDist) {
      return (int)chamferEdges(new Drawings.TD_DbCoreIntegrated.OdArray_OdDbSubentId__p_OdObjectsAllocator(edgeSubentIds, false), new Kernel.TD_RootIntegrated.OdDbSubentId(baseFaceSubentId, false), baseDist, otherDist);
    }

    /// <summary>
    /// As in audit, a zero params_ becomes null. Any other value gets a new pointer-to-pointer
    /// wrapper, and requiredType is cast from int.
    /// </summary>
    private int SwigDirectorMethoddetermineGeomType(global::System.IntPtr params_, int requiredType) {
      return (int)determineGeomType(params_ == global::System.IntPtr.Zero ? null : new SWIGTYPE_p_p_OdDb3dSolidGeomParams(params_, false), (Drawings.TD_DbCoreIntegrated.OdDb3dSolid_GeomType)requiredType);
    }

    /// <summary>
    /// Parameter-type lists used by SwigDerivedClassHasMethod; array N describes the override that
    /// fills slot N. Each must list the managed parameter types exactly, or the lookup for that
    /// method does not find the override.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// An empty array makes the lookup match only a parameterless overload, here isA().
    /// </summary>
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(Kernel.TD_RootIntegrated.OdRxObject) };
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(Kernel.TD_RootIntegrated.OdGsCache) };
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
    /// <summary>
    /// setOwnerId takes one OdDbObjectId.
    /// </summary>
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    /// <summary>
    /// The managed enum type is listed here, while delegate 11 carries the same value as an int.
    /// </summary>
    private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDb_OpenMode) };
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(bool) };
    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObject) };
    /// <summary>
    /// These three arrays are the only thing that tells the subSwapIdWith overloads apart, with
    /// three, two and one parameters.
    /// </summary>
    private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool), typeof(bool) };
    private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool) };
    private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
    private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
    private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
    private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
    private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
    private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
    private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
    private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
    private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
    private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] {  };
    /// <summary>
    /// xData takes a managed string; delegate 28 receives it as an LPWStr.
    /// </summary>
    private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes29 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdResBuf) };
    private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(Kernel.TD_RootIntegrated.OdRxClass) };
    private static global::System.Type[] swigMethodTypes31 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static global::System.Type[] swigMethodTypes32 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static global::System.Type[] swigMethodTypes33 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes34 = new global::System.Type[] {  };
    /// <summary>
    /// MakeByRefType matches the ref OdDbIdMapping parameter of appendToOwner.
    /// typeof(OdDbIdMapping) alone would describe a by-value parameter instead.
    /// </summary>
    private static global::System.Type[] swigMethodTypes35 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbIdPair), typeof(Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
    private static global::System.Type[] swigMethodTypes36 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes37 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(bool) };
    private static global::System.Type[] swigMethodTypes38 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes39 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes40 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes41 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes42 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes43 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes44 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes45 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes46 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes47 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static global::System.Type[] swigMethodTypes48 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes49 = new global::System.Type[] { typeof(Kernel.TD_RootIntegrated.OdRxObject) };
    /// <summary>
    /// Reflection uses the same by-ref type for out and ref, so MakeByRefType matches the out
    /// MaintReleaseVer parameter.
    /// </summary>
    private static global::System.Type[] swigMethodTypes50 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbFiler), typeof(Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
    private static global::System.Type[] swigMethodTypes51 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbFiler) };
    /// <summary>
    /// The by-ref bool matches the out exchangeXData parameter of decomposeForSave. The next array
    /// adds OdDb_SaveType in front for the other overload.
    /// </summary>
    private static global::System.Type[] swigMethodTypes52 = new global::System.Type[] { typeof(Kernel.TD_RootIntegrated.DwgVersion), typeof(Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
    private static global::System.Type[] swigMethodTypes53 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(Kernel.TD_RootIntegrated.DwgVersion), typeof(Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
    private static global::System.Type[] swigMethodTypes54 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(Kernel.TD_RootIntegrated.DwgVersion), typeof(Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
    private static global::System.Type[] swigMethodTypes55 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes56 = new global::System.Type[] { typeof(string), typeof(Drawings.TD_DbCoreIntegrated.OdDbField) };
    private static global::System.Type[] swigMethodTypes57 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static global::System.Type[] swigMethodTypes58 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes59 = new global::System.Type[] { typeof(Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// A raw IntPtr parameter, so subGetClassID is matched on IntPtr rather than on any wrapper
    /// type.
    /// </summary>
    private static global::System.Type[] swigMethodTypes60 = new global::System.Type[] { typeof(global::System.IntPtr) };
    private static global::System.Type[] swigMethodTypes61 = new global::System.Type[] { typeof(bool) };
    private static global::System.Type[] swigMethodTypes62 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes63 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes64 = new global::System.Type[] { typeof(bool) };
    private static global::System.Type[] swigMethodTypes65 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes66 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes67 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes68 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    /// <summary>
    /// Three doubles; swigMethodTypes73 is identical, and only the method name separates createBox
    /// from createWedge.
    /// </summary>
    private static global::System.Type[] swigMethodTypes69 = new global::System.Type[] { typeof(double), typeof(double), typeof(double) };
    private static global::System.Type[] swigMethodTypes70 = new global::System.Type[] { typeof(double), typeof(double), typeof(double), typeof(double) };
    private static global::System.Type[] swigMethodTypes71 = new global::System.Type[] { typeof(double) };
    private static global::System.Type[] swigMethodTypes72 = new global::System.Type[] { typeof(double), typeof(double) };
    private static global::System.Type[] swigMethodTypes73 = new global::System.Type[] { typeof(double), typeof(double), typeof(double) };
    private static global::System.Type[] swigMethodTypes74 = new global::System.Type[] { typeof(double), typeof(int), typeof(double), typeof(double) };
    private static global::System.Type[] swigMethodTypes75 = new global::System.Type[] { typeof(Kernel.TD_RootIntegrated.OdDbSubentId), typeof(Drawings.TD_DbCoreIntegrated.OdCmColor) };
    private static global::System.Type[] swigMethodTypes76 = new global::System.Type[] { typeof(Kernel.TD_RootIntegrated.OdDbSubentId), typeof(Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static global::System.Type[] swigMethodTypes77 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbEntityPtrArray), typeof(Drawings.TD_DbCoreIntegrated.OdDbEntityPtrArray), typeof(Drawings.TD_DbCoreIntegrated.OdDbEntity), typeof(Drawings.TD_DbCoreIntegrated.OdDbLoftOptions) };
    private static global::System.Type[] swigMethodTypes78 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbEntity), typeof(Kernel.TD_RootIntegrated.OdGePoint3d), typeof(Kernel.TD_RootIntegrated.OdGeVector3d), typeof(double), typeof(double), typeof(Drawings.TD_DbCoreIntegrated.OdDbRevolveOptions) };
    private static global::System.Type[] swigMethodTypes79 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbEntity), typeof(Drawings.TD_DbCoreIntegrated.OdDbEntity), typeof(Kernel.TD_RootIntegrated.OdGeVector3d), typeof(Drawings.TD_DbCoreIntegrated.OdDbSweepOptions) };
    /// <summary>
    /// The first parameter is this class itself, so a booleanOper override must take an
    /// OdDbShHistory to be detected.
    /// </summary>
    private static global::System.Type[] swigMethodTypes80 = new global::System.Type[] { typeof(OdDbShHistory), typeof(Kernel.TD_RootIntegrated.OdDb_BoolOperType) };
    private static global::System.Type[] swigMethodTypes81 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(Drawings.TD_DbCoreIntegrated.OdDbDatabase) };
    private static global::System.Type[] swigMethodTypes82 = new global::System.Type[] { typeof(Kernel.TD_RootIntegrated.OdGeMatrix3d) };
    private static global::System.Type[] swigMethodTypes83 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdArray_OdDbSubentId__p_OdObjectsAllocator), typeof(Kernel.TD_RootIntegrated.OdDoubleArray), typeof(Kernel.TD_RootIntegrated.OdDoubleArray), typeof(Kernel.TD_RootIntegrated.OdDoubleArray) };
    private static global::System.Type[] swigMethodTypes84 = new global::System.Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdArray_OdDbSubentId__p_OdObjectsAllocator), typeof(Kernel.TD_RootIntegrated.OdDbSubentId), typeof(double), typeof(double) };
    /// <summary>
    /// The last array, 85; it must line up with delegate 85 and the last argument of
    /// director_connect.
    /// </summary>
    private static global::System.Type[] swigMethodTypes85 = new global::System.Type[] { typeof(SWIGTYPE_p_p_OdDb3dSolidGeomParams), typeof(Drawings.TD_DbCoreIntegrated.OdDb3dSolid_GeomType) };
    /// <summary>
    /// Native-facing callback signatures. Wrapped objects travel as IntPtr, and enums and OdResult
    /// as int. Each must match the SwigDirectorMethod bound to it and the slot native code expects
    /// at that position.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDbShHistory_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateOdDbShHistory_1();
    public delegate void SwigDelegateOdDbShHistory_2(global::System.IntPtr pSource);
    public delegate int SwigDelegateOdDbShHistory_3();
    public delegate bool SwigDelegateOdDbShHistory_4();
    public delegate global::System.IntPtr SwigDelegateOdDbShHistory_5();
    public delegate void SwigDelegateOdDbShHistory_6(global::System.IntPtr pNode);
    public delegate global::System.IntPtr SwigDelegateOdDbShHistory_7();
    public delegate uint SwigDelegateOdDbShHistory_8(global::System.IntPtr vd);
    public delegate uint SwigDelegateOdDbShHistory_9();
    public delegate void SwigDelegateOdDbShHistory_10(global::System.IntPtr ownerId);
    /// <summary>
    /// subOpen's mode and result both cross as int and are cast to and from their enums inside the
    /// callback.
    /// </summary>
    public delegate int SwigDelegateOdDbShHistory_11(int mode);
    public delegate void SwigDelegateOdDbShHistory_12();
    public delegate int SwigDelegateOdDbShHistory_13(bool erasing);
    public delegate void SwigDelegateOdDbShHistory_14(global::System.IntPtr pNewObject);
    public delegate void SwigDelegateOdDbShHistory_15(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict);
    public delegate void SwigDelegateOdDbShHistory_16(global::System.IntPtr otherId, bool swapXdata);
    public delegate void SwigDelegateOdDbShHistory_17(global::System.IntPtr otherId);
    public delegate void SwigDelegateOdDbShHistory_18(global::System.IntPtr pAuditInfo);
    public delegate int SwigDelegateOdDbShHistory_19(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbShHistory_20(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbShHistory_21(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbShHistory_22(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbShHistory_23(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbShHistory_24(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbShHistory_25(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbShHistory_26(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbShHistory_27();
    /// <summary>
    /// LPWStr makes the interop layer convert between a null-terminated UTF-16 native string and a
    /// managed string.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDbShHistory_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
    public delegate void SwigDelegateOdDbShHistory_29(global::System.IntPtr pRb);
    public delegate void SwigDelegateOdDbShHistory_30(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj);
    public delegate void SwigDelegateOdDbShHistory_31(global::System.IntPtr objId);
    public delegate void SwigDelegateOdDbShHistory_32(global::System.IntPtr objId);
    public delegate void SwigDelegateOdDbShHistory_33(global::System.IntPtr pSubObj);
    public delegate void SwigDelegateOdDbShHistory_34();
    /// <summary>
    /// idMap is a packed pointer that the callback unpacks and frees itself, not a plain object
    /// pointer.
    /// </summary>
    public delegate void SwigDelegateOdDbShHistory_35(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap);
    public delegate void SwigDelegateOdDbShHistory_36(global::System.IntPtr pObject, global::System.IntPtr pNewObject);
    public delegate void SwigDelegateOdDbShHistory_37(global::System.IntPtr pObject, bool erasing);
    public delegate void SwigDelegateOdDbShHistory_38(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbShHistory_39(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbShHistory_40(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbShHistory_41(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbShHistory_42(global::System.IntPtr pObject, global::System.IntPtr pSubObj);
    public delegate void SwigDelegateOdDbShHistory_43(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbShHistory_44(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbShHistory_45(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbShHistory_46(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbShHistory_47(global::System.IntPtr objectId);
    public delegate void SwigDelegateOdDbShHistory_48(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbShHistory_49(global::System.IntPtr pSource);
    /// <summary>
    /// The maintenance version crosses by value in this signature.
    /// </summary>
    public delegate int SwigDelegateOdDbShHistory_50(global::System.IntPtr pFiler, Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
    public delegate int SwigDelegateOdDbShHistory_51(global::System.IntPtr pFiler);
    /// <summary>
    /// exchangeXData crosses as a by-value bool in both decomposeForSave delegates.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDbShHistory_52(int ver, global::System.IntPtr replaceId, bool exchangeXData);
    public delegate global::System.IntPtr SwigDelegateOdDbShHistory_53(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData);
    public delegate void SwigDelegateOdDbShHistory_54(int format, int version, global::System.IntPtr pAuditInfo);
    public delegate global::System.IntPtr SwigDelegateOdDbShHistory_55();
    public delegate global::System.IntPtr SwigDelegateOdDbShHistory_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField);
    public delegate int SwigDelegateOdDbShHistory_57(global::System.IntPtr fieldId);
    public delegate global::System.IntPtr SwigDelegateOdDbShHistory_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
    public delegate global::System.IntPtr SwigDelegateOdDbShHistory_59(global::System.IntPtr pClass);
    public delegate int SwigDelegateOdDbShHistory_60(global::System.IntPtr pClsid);
    /// <summary>
    /// The history delegates from here to 68 carry only bools, ints or one id pointer.
    /// </summary>
    public delegate int SwigDelegateOdDbShHistory_61(bool bShowhistory);
    public delegate bool SwigDelegateOdDbShHistory_62();
    public delegate int SwigDelegateOdDbShHistory_63();
    public delegate int SwigDelegateOdDbShHistory_64(bool bRecordHistory);
    public delegate bool SwigDelegateOdDbShHistory_65();
    public delegate void SwigDelegateOdDbShHistory_66();
    public delegate int SwigDelegateOdDbShHistory_67();
    public delegate int SwigDelegateOdDbShHistory_68(global::System.IntPtr arg0);
    /// <summary>
    /// The create delegates carry plain doubles and ints, which need no wrapping.
    /// </summary>
    public delegate int SwigDelegateOdDbShHistory_69(double dXLen, double dYLen, double dZLen);
    public delegate int SwigDelegateOdDbShHistory_70(double dHeight, double dXRadius, double dYRadius, double dTopXRadius);
    public delegate int SwigDelegateOdDbShHistory_71(double dRadius);
    public delegate int SwigDelegateOdDbShHistory_72(double dMajorRadius, double dMinorRadius);
    public delegate int SwigDelegateOdDbShHistory_73(double dXLen, double dYLen, double dZLen);
    public delegate int SwigDelegateOdDbShHistory_74(double dHeight, int iSides, double dRadius, double dTopRadius);
    public delegate int SwigDelegateOdDbShHistory_75(global::System.IntPtr subentId, global::System.IntPtr color);
    public delegate int SwigDelegateOdDbShHistory_76(global::System.IntPtr subentId, global::System.IntPtr matId);
    public delegate int SwigDelegateOdDbShHistory_77(global::System.IntPtr crossSections, global::System.IntPtr guideCurves, global::System.IntPtr pPathCurve, global::System.IntPtr loftOpt);
    public delegate int SwigDelegateOdDbShHistory_78(global::System.IntPtr pRevolveCurve, global::System.IntPtr axisPoint, global::System.IntPtr axisDir, double dAngleOfRevolution, double dStartAngle, global::System.IntPtr revolveOpt);
    public delegate int SwigDelegateOdDbShHistory_79(global::System.IntPtr pSweepCurve, global::System.IntPtr pPathCurve, global::System.IntPtr directionVector, global::System.IntPtr sweepOpt);
    /// <summary>
    /// The second solid crosses as a raw pointer and the operation as an int.
    /// </summary>
    public delegate int SwigDelegateOdDbShHistory_80(global::System.IntPtr pSecondEll, int operation);
    public delegate int SwigDelegateOdDbShHistory_81(global::System.IntPtr objId, global::System.IntPtr pDatabase);
    public delegate int SwigDelegateOdDbShHistory_82(global::System.IntPtr xform);
    public delegate int SwigDelegateOdDbShHistory_83(global::System.IntPtr edgeSubentIds, global::System.IntPtr radius, global::System.IntPtr startSetback, global::System.IntPtr endSetback);
    public delegate int SwigDelegateOdDbShHistory_84(global::System.IntPtr edgeSubentIds, global::System.IntPtr baseFaceSubentId, double baseDist, double otherDist);
    /// <summary>
    /// Last slot, 85. director_connect takes slots 0 through 85, so any new callback needs the next
    /// number and a matching argument there.
    /// </summary>
    public delegate int SwigDelegateOdDbShHistory_85(global::System.IntPtr params_, int requiredType);

  }

}
