/*
 * Wraps a native blend-surface action body object for .NET and lets .NET subclasses override its
 * native virtual methods. Calls from .NET pass swigCPtr to native entry points, and each call is
 * followed by a check that rethrows any error the native side left pending. In the other
 * direction, the public constructors call SwigDirectorConnect. It uses reflection on the runtime
 * type to find overridden methods, wraps each one in a delegate and hands all 84 delegate slots to
 * the native object, so native virtual calls reach the private SwigDirectorMethod bridges. Those
 * bridges turn raw pointers into wrapper objects, call the virtual method, and turn results or
 * exceptions back into native form.
 */
namespace QUALENIX.Drawings.DbConstraints {

using System;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Drawings.TD_3DSolidHistory;
using System.Runtime.CompilerServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// The base class receives an upcast pointer while this class keeps its own pointer in swigCPtr, so
/// each level addresses the same native object through the pointer it expects. To have native code
/// call back into .NET, derive from this class, override virtual members such as evaluateOverride
/// or dxfOutFields, and construct the subclass through the parameterless or bool constructor. Those
/// constructors connect the overrides to the native object before returning.
/// </summary>
public class OdDbAssocBlendSurfaceActionBody : OdDbAssocPathBasedSurfaceActionBody {
  /// <summary>
  /// Native address of this object as this class sees it, paired with this wrapper so the wrapper
  /// stays reachable while a native call that uses the handle runs. Dispose resets it to a zero
  /// handle. Every instance method here passes it to native code, so after Dispose those methods
  /// hand native code a null pointer rather than the old address.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// One field per callback slot, numbered to match swigMethodTypesN and the
  /// SwigDelegateOdDbAssocBlendSurfaceActionBody_N types. SwigDirectorConnect fills only the slots
  /// whose method a .NET subclass overrides; the rest stay null. Storing the delegates in fields
  /// keeps them reachable as long as this wrapper is. The native side needs that, because it keeps
  /// only the function pointers made from them, and a collected delegate would leave it holding a
  /// dead pointer.
  /// </summary>
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_0 swigDelegate0;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_1 swigDelegate1;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_2 swigDelegate2;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_3 swigDelegate3;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_4 swigDelegate4;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_5 swigDelegate5;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_6 swigDelegate6;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_7 swigDelegate7;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_8 swigDelegate8;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_9 swigDelegate9;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_10 swigDelegate10;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_11 swigDelegate11;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_12 swigDelegate12;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_13 swigDelegate13;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_14 swigDelegate14;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_15 swigDelegate15;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_16 swigDelegate16;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_17 swigDelegate17;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_18 swigDelegate18;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_19 swigDelegate19;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_20 swigDelegate20;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_21 swigDelegate21;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_22 swigDelegate22;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_23 swigDelegate23;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_24 swigDelegate24;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_25 swigDelegate25;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_26 swigDelegate26;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_27 swigDelegate27;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_28 swigDelegate28;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_29 swigDelegate29;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_30 swigDelegate30;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_31 swigDelegate31;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_32 swigDelegate32;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_33 swigDelegate33;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_34 swigDelegate34;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_35 swigDelegate35;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_36 swigDelegate36;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_37 swigDelegate37;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_38 swigDelegate38;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_39 swigDelegate39;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_40 swigDelegate40;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_41 swigDelegate41;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_42 swigDelegate42;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_43 swigDelegate43;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_44 swigDelegate44;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_45 swigDelegate45;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_46 swigDelegate46;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_47 swigDelegate47;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_48 swigDelegate48;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_49 swigDelegate49;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_50 swigDelegate50;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_51 swigDelegate51;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_52 swigDelegate52;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_53 swigDelegate53;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_54 swigDelegate54;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_55 swigDelegate55;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_56 swigDelegate56;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_57 swigDelegate57;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_58 swigDelegate58;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_59 swigDelegate59;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_60 swigDelegate60;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_61 swigDelegate61;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_62 swigDelegate62;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_63 swigDelegate63;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_64 swigDelegate64;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_65 swigDelegate65;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_66 swigDelegate66;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_67 swigDelegate67;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_68 swigDelegate68;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_69 swigDelegate69;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_70 swigDelegate70;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_71 swigDelegate71;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_72 swigDelegate72;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_73 swigDelegate73;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_74 swigDelegate74;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_75 swigDelegate75;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_76 swigDelegate76;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_77 swigDelegate77;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_78 swigDelegate78;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_79 swigDelegate79;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_80 swigDelegate80;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_81 swigDelegate81;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_82 swigDelegate82;
  private SwigDelegateOdDbAssocBlendSurfaceActionBody_83 swigDelegate83;

  private object locker = new object();

  /// <summary>
  /// Hidden from editor completion lists because it adopts an existing native pointer instead of
  /// creating an object. cMemoryOwn decides whether this wrapper deletes that native object in
  /// Dispose. Pass true only when no other owner will delete it, or the object is deleted twice.
  /// This constructor makes no SwigDirectorConnect call, so it does not register overrides on its
  /// own.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAssocBlendSurfaceActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocBlendSurfaceActionBody_SWIGUpcast(cPtr), cMemoryOwn)
  {
    // The base gets the upcast address and this class keeps the original cPtr. For one native
    // object the two can differ, which is why the native calls in this class always use swigCPtr
    // and never the base's pointer.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls. A null wrapper maps to a zero handle, so native
  /// code receives a null pointer instead of the call throwing a NullReferenceException. A disposed
  /// wrapper returns the zero handle that Dispose left behind.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdDbAssocBlendSurfaceActionBody obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object if this wrapper owns it, then lets the base clean up. Dispose can
  /// be called more than once: later calls find a zero handle and only run the base part.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    // Locks on the instance so that two threads disposing at the same moment cannot both pass the
    // ownership test and delete the native object twice.
    lock(this)
    {
      // A zero handle means an earlier Dispose already ran, so the ownership test and the delete
      // are skipped.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing swigCMemOwn before the delete means that a repeated or re-entrant Dispose sees
        // no ownership and skips the delete. A wrapper built with cMemoryOwn false never reaches
        // the delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocBlendSurfaceActionBody(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so any later call
        // passes a null pointer instead of an address that may already be freed.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the lock on every call, including when the handle was already zero, so the
      // base can release its own state each time.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj to this class and wraps the pointer it returns. A null pObj
  /// enters as a zero handle through OdRxObject.getCPtr. GetRXObject gets true as its second
  /// argument here, as in createObject, while desc, isA and queryX pass false.
  /// </summary>
  public static OdDbAssocBlendSurfaceActionBody cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbAssocBlendSurfaceActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocBlendSurfaceActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocBlendSurfaceActionBody_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native calls report errors by leaving an exception pending instead of unwinding. This check
    // turns a pending error into a managed exception before the result is handed back, so a caller
    // never gets a value from a failed call without also getting the exception.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance: it returns the class descriptor of this type. isA, by
  /// contrast, reports the runtime class of one particular object, which a subclass may override.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocBlendSurfaceActionBody_desc(), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between two native entry points by asking whether the runtime type overrides isA()
  /// with no parameters, the empty swigMethodTypes1 list.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass overrides isA, the explicit entry runs the native implementation directly. A
    // base.isA() call from inside the override therefore does not travel back through the callback
    // into the same override and recurse. Without an override, the normal virtual entry is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocBlendSurfaceActionBody_isASwigExplicitOdDbAssocBlendSurfaceActionBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocBlendSurfaceActionBody_isA(swigCPtr)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same routing as isA, keyed on an override of queryX(OdRxClass) through swigMethodTypes0. A
  /// null protocolClass reaches native code as a null pointer through getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocBlendSurfaceActionBody_queryXSwigExplicitOdDbAssocBlendSurfaceActionBody(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocBlendSurfaceActionBody_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory: native code creates the object and GetRXObject wraps the pointer it returns.
  /// Unlike the parameterless and bool constructors, this method itself does not call
  /// SwigDirectorConnect.
  /// </summary>
  public static OdDbAssocBlendSurfaceActionBody createObject() {
    OdDbAssocBlendSurfaceActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocBlendSurfaceActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocBlendSurfaceActionBody_createObject(), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns (true), checks for a pending native error,
  /// then registers overrides. The order matters. SwigDirectorConnect passes swigCPtr, which only
  /// exists once the chained constructor has run, and if construction failed the exception is
  /// thrown before any callback is wired.
  /// </summary>
  public OdDbAssocBlendSurfaceActionBody(bool createImpObj) : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocBlendSurfaceActionBody__SWIG_0(createImpObj), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool isDerived = (this.GetType() != typeof(OdDbAssocBlendSurfaceActionBody));
    // Reflects over GetType(), so when a subclass is being constructed it sees the subclass's
    // overrides, even though this code runs in the base constructor before the subclass
    // constructor body.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
{QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager(); QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction memoryTransaction = memoryManager.GetCurrentTransaction();}
  }

  /// <summary>
  /// Follows the same steps as the bool constructor (owned native object, pending-error check,
  /// callback registration, delegate holder) but calls the native constructor that takes no
  /// argument.
  /// </summary>
  public OdDbAssocBlendSurfaceActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocBlendSurfaceActionBody__SWIG_1(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool isDerived = (this.GetType() != typeof(OdDbAssocBlendSurfaceActionBody));
    // Must run after the chained constructor has set swigCPtr, because director_connect at its end
    // passes that pointer to native code.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
{QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager(); QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction memoryTransaction = memoryManager.GetCurrentTransaction();}
  }

  /// <summary>
  /// Static: passes the selected subentity paths, the picked points and the two object ids to
  /// native code and converts the int status it returns to OdResult. A null argument reaches native
  /// code as a null pointer through its getCPtr.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdResult createInstance(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPathArray entPathArray, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray ptsSelected, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId centerLineId, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId actionBodyId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocBlendSurfaceActionBody_createInstance(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPathArray.getCPtr(entPathArray), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(ptsSelected), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(centerLineId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionBodyId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The cast keeps the numeric status value unchanged. Compare it with the OdResult members; a
    // failure shows up here only as a status, not as an exception.
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Reads a short from native code. expression and evaluatorId work as in-out text: whatever the
  /// native call puts there comes back to the caller. Example: expression holds "a+b" in a buffer
  /// at address A. If native code leaves A in place, expression is unchanged and A is freed. If it
  /// stores a new address B, expression becomes the text at B and B is freed.
  /// </summary>
  public short startEdgeContinuity(OdDbAssocAction pAction, ref string expression, ref string evaluatorId) {
    // Each string is copied into a UTF-16 buffer in COM task memory, and its address is kept in
    // the matching *Original variable so the cleanup can tell whether native code replaced it. A
    // null string gives a zero pointer, and any non-zero pointer the native side writes back then
    // counts as a replacement.
    IntPtr expressionCPtr = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(expression); IntPtr expressionCPtrOriginal = expressionCPtr;IntPtr evaluatorIdCPtr = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(evaluatorId); IntPtr evaluatorIdCPtrOriginal = evaluatorIdCPtr;try{short ret = DbConstraints_GlobalsPINVOKE.OdDbAssocBlendSurfaceActionBody_startEdgeContinuity(swigCPtr, OdDbAssocAction.getCPtr(pAction), ref expressionCPtr, ref evaluatorIdCPtr);
    // If this throws, the finally block still runs, so the buffers are released and any
    // replacement text is copied back even when the native call failed.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }finally{if(expressionCPtr != expressionCPtrOriginal){expression = System.Runtime.InteropServices.Marshal.PtrToStringUni(expressionCPtr);}if(evaluatorIdCPtr != evaluatorIdCPtrOriginal){evaluatorId = System.Runtime.InteropServices.Marshal.PtrToStringUni(evaluatorIdCPtr);}System.Runtime.InteropServices.Marshal.FreeCoTaskMem(expressionCPtr);System.Runtime.InteropServices.Marshal.FreeCoTaskMem(evaluatorIdCPtr);}
  }

  /// <summary>
  /// The strings are passed in by value and nothing comes back except the status, which is cast
  /// from int to OdResult. Use the ref-string getters to read back the expression text.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setStartEdgeContinuity(OdDbAssocAction pAction, short value, string expression, string evaluatorId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocBlendSurfaceActionBody_setStartEdgeContinuity(swigCPtr, OdDbAssocAction.getCPtr(pAction), value, expression, evaluatorId);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Same in-out string handling as startEdgeContinuity: compare each pointer with its original,
  /// copy back only when it changed, and free in a finally. The native end-edge entry supplies the
  /// short.
  /// </summary>
  public short endEdgeContinuity(OdDbAssocAction pAction, ref string expression, ref string evaluatorId) {
    IntPtr expressionCPtr = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(expression); IntPtr expressionCPtrOriginal = expressionCPtr;IntPtr evaluatorIdCPtr = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(evaluatorId); IntPtr evaluatorIdCPtrOriginal = evaluatorIdCPtr;try{short ret = DbConstraints_GlobalsPINVOKE.OdDbAssocBlendSurfaceActionBody_endEdgeContinuity(swigCPtr, OdDbAssocAction.getCPtr(pAction), ref expressionCPtr, ref evaluatorIdCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Runs only when no error is pending; even then the finally block updates the ref strings
    // before the caller sees the value.
    return ret;
    }finally{if(expressionCPtr != expressionCPtrOriginal){expression = System.Runtime.InteropServices.Marshal.PtrToStringUni(expressionCPtr);}if(evaluatorIdCPtr != evaluatorIdCPtrOriginal){evaluatorId = System.Runtime.InteropServices.Marshal.PtrToStringUni(evaluatorIdCPtr);}System.Runtime.InteropServices.Marshal.FreeCoTaskMem(expressionCPtr);System.Runtime.InteropServices.Marshal.FreeCoTaskMem(evaluatorIdCPtr);}
  }

  /// <summary>
  /// Returns a new OdShortArray wrapper around the array that native code returns. It is
  /// constructed with true as its second argument, the same ownership flag this class's own
  /// constructor takes as cMemoryOwn, so the caller should dispose the returned array.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdShortArray arrayEdgeContinuity(OdDbAssocAction pAction, ref string expression, ref string evaluatorId) {
    // The array wrapper is built inside the try, before the pending-error check, so a failed call
    // still runs the string cleanup in the finally.
    IntPtr expressionCPtr = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(expression); IntPtr expressionCPtrOriginal = expressionCPtr;IntPtr evaluatorIdCPtr = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(evaluatorId); IntPtr evaluatorIdCPtrOriginal = evaluatorIdCPtr;try{QUALENIX.Kernel.TD_RootIntegrated.OdShortArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdShortArray(DbConstraints_GlobalsPINVOKE.OdDbAssocBlendSurfaceActionBody_arrayEdgeContinuity(swigCPtr, OdDbAssocAction.getCPtr(pAction), ref expressionCPtr, ref evaluatorIdCPtr), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }finally{if(expressionCPtr != expressionCPtrOriginal){expression = System.Runtime.InteropServices.Marshal.PtrToStringUni(expressionCPtr);}if(evaluatorIdCPtr != evaluatorIdCPtrOriginal){evaluatorId = System.Runtime.InteropServices.Marshal.PtrToStringUni(evaluatorIdCPtr);}System.Runtime.InteropServices.Marshal.FreeCoTaskMem(expressionCPtr);System.Runtime.InteropServices.Marshal.FreeCoTaskMem(evaluatorIdCPtr);}
  }

  /// <summary>
  /// Unlike the single-value setters, this setter takes expression and evaluatorId by ref. The
  /// native call can replace either string, and the caller sees the new text afterwards under the
  /// same changed-pointer rule as the getters. values goes in through getCPtr, so null becomes a
  /// null pointer.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setArrayEdgeContinuity(OdDbAssocAction pAction, QUALENIX.Kernel.TD_RootIntegrated.OdShortArray values, ref string expression, ref string evaluatorId) {
    IntPtr expressionCPtr = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(expression); IntPtr expressionCPtrOriginal = expressionCPtr;IntPtr evaluatorIdCPtr = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(evaluatorId); IntPtr evaluatorIdCPtrOriginal = evaluatorIdCPtr;try{int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocBlendSurfaceActionBody_setArrayEdgeContinuity(swigCPtr, OdDbAssocAction.getCPtr(pAction), QUALENIX.Kernel.TD_RootIntegrated.OdShortArray.getCPtr(values), ref expressionCPtr, ref evaluatorIdCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The status is cast inside the try, so the finally block still copies back replaced strings
    // and frees both buffers before the method returns.
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }finally{if(expressionCPtr != expressionCPtrOriginal){expression = System.Runtime.InteropServices.Marshal.PtrToStringUni(expressionCPtr);}if(evaluatorIdCPtr != evaluatorIdCPtrOriginal){evaluatorId = System.Runtime.InteropServices.Marshal.PtrToStringUni(evaluatorIdCPtr);}System.Runtime.InteropServices.Marshal.FreeCoTaskMem(expressionCPtr);System.Runtime.InteropServices.Marshal.FreeCoTaskMem(evaluatorIdCPtr);}
  }

  /// <summary>
  /// Mirror of setStartEdgeContinuity for the end edge: by-value strings, an int status cast to
  /// OdResult, and a pending-error check before returning.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setEndEdgeContinuity(OdDbAssocAction pAction, short value, string expression, string evaluatorId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocBlendSurfaceActionBody_setEndEdgeContinuity(swigCPtr, OdDbAssocAction.getCPtr(pAction), value, expression, evaluatorId);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Returns a double from native code and treats expression and evaluatorId as in-out text, with
  /// the same buffer allocation, changed-pointer test and freeing in a finally as the continuity
  /// getters.
  /// </summary>
  public double startEdgeBulge(OdDbAssocAction pAction, ref string expression, ref string evaluatorId) {
    IntPtr expressionCPtr = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(expression); IntPtr expressionCPtrOriginal = expressionCPtr;IntPtr evaluatorIdCPtr = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(evaluatorId); IntPtr evaluatorIdCPtrOriginal = evaluatorIdCPtr;try{double ret = DbConstraints_GlobalsPINVOKE.OdDbAssocBlendSurfaceActionBody_startEdgeBulge(swigCPtr, OdDbAssocAction.getCPtr(pAction), ref expressionCPtr, ref evaluatorIdCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The double is returned only after the pending-error check, so a failed call ends in an
    // exception, not in a default value.
    return ret;
    }finally{if(expressionCPtr != expressionCPtrOriginal){expression = System.Runtime.InteropServices.Marshal.PtrToStringUni(expressionCPtr);}if(evaluatorIdCPtr != evaluatorIdCPtrOriginal){evaluatorId = System.Runtime.InteropServices.Marshal.PtrToStringUni(evaluatorIdCPtr);}System.Runtime.InteropServices.Marshal.FreeCoTaskMem(expressionCPtr);System.Runtime.InteropServices.Marshal.FreeCoTaskMem(evaluatorIdCPtr);}
  }

  /// <summary>
  /// Returns a new OdDoubleValuesArray wrapper built with true as its ownership argument, like
  /// arrayEdgeContinuity. The ref strings follow the same changed-pointer copy-back rule.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray arrayEdgeBulge(OdDbAssocAction pAction, ref string expression, ref string evaluatorId) {
    IntPtr expressionCPtr = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(expression); IntPtr expressionCPtrOriginal = expressionCPtr;IntPtr evaluatorIdCPtr = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(evaluatorId); IntPtr evaluatorIdCPtrOriginal = evaluatorIdCPtr;try{QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray(DbConstraints_GlobalsPINVOKE.OdDbAssocBlendSurfaceActionBody_arrayEdgeBulge(swigCPtr, OdDbAssocAction.getCPtr(pAction), ref expressionCPtr, ref evaluatorIdCPtr), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }finally{if(expressionCPtr != expressionCPtrOriginal){expression = System.Runtime.InteropServices.Marshal.PtrToStringUni(expressionCPtr);}if(evaluatorIdCPtr != evaluatorIdCPtrOriginal){evaluatorId = System.Runtime.InteropServices.Marshal.PtrToStringUni(evaluatorIdCPtr);}System.Runtime.InteropServices.Marshal.FreeCoTaskMem(expressionCPtr);System.Runtime.InteropServices.Marshal.FreeCoTaskMem(evaluatorIdCPtr);}
  }

  /// <summary>
  /// Sends the values array and both strings by ref, so native code may rewrite expression and
  /// evaluatorId while storing the array. The int status becomes OdResult.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setArrayEdgeBulge(OdDbAssocAction pAction, QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray values, ref string expression, ref string evaluatorId) {
    IntPtr expressionCPtr = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(expression); IntPtr expressionCPtrOriginal = expressionCPtr;IntPtr evaluatorIdCPtr = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(evaluatorId); IntPtr evaluatorIdCPtrOriginal = evaluatorIdCPtr;try{int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocBlendSurfaceActionBody_setArrayEdgeBulge(swigCPtr, OdDbAssocAction.getCPtr(pAction), QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray.getCPtr(values), ref expressionCPtr, ref evaluatorIdCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }finally{if(expressionCPtr != expressionCPtrOriginal){expression = System.Runtime.InteropServices.Marshal.PtrToStringUni(expressionCPtr);}if(evaluatorIdCPtr != evaluatorIdCPtrOriginal){evaluatorId = System.Runtime.InteropServices.Marshal.PtrToStringUni(evaluatorIdCPtr);}System.Runtime.InteropServices.Marshal.FreeCoTaskMem(expressionCPtr);System.Runtime.InteropServices.Marshal.FreeCoTaskMem(evaluatorIdCPtr);}
  }

  /// <summary>
  /// Stores a single double for the start edge, with expression and evaluatorId passed by value.
  /// Only the OdResult status comes back.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setStartEdgeBulge(OdDbAssocAction pAction, double value, string expression, string evaluatorId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocBlendSurfaceActionBody_setStartEdgeBulge(swigCPtr, OdDbAssocAction.getCPtr(pAction), value, expression, evaluatorId);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// End-edge counterpart of startEdgeBulge, with identical string marshalling and cleanup in a
  /// finally.
  /// </summary>
  public double endEdgeBulge(OdDbAssocAction pAction, ref string expression, ref string evaluatorId) {
    IntPtr expressionCPtr = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(expression); IntPtr expressionCPtrOriginal = expressionCPtr;IntPtr evaluatorIdCPtr = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(evaluatorId); IntPtr evaluatorIdCPtrOriginal = evaluatorIdCPtr;try{double ret = DbConstraints_GlobalsPINVOKE.OdDbAssocBlendSurfaceActionBody_endEdgeBulge(swigCPtr, OdDbAssocAction.getCPtr(pAction), ref expressionCPtr, ref evaluatorIdCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }finally{if(expressionCPtr != expressionCPtrOriginal){expression = System.Runtime.InteropServices.Marshal.PtrToStringUni(expressionCPtr);}if(evaluatorIdCPtr != evaluatorIdCPtrOriginal){evaluatorId = System.Runtime.InteropServices.Marshal.PtrToStringUni(evaluatorIdCPtr);}System.Runtime.InteropServices.Marshal.FreeCoTaskMem(expressionCPtr);System.Runtime.InteropServices.Marshal.FreeCoTaskMem(evaluatorIdCPtr);}
  }

  /// <summary>
  /// End-edge counterpart of setStartEdgeBulge. The strings are not returned, and an error pending
  /// after the call is thrown before the status is returned.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setEndEdgeBulge(OdDbAssocAction pAction, double value, string expression, string evaluatorId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocBlendSurfaceActionBody_setEndEdgeBulge(swigCPtr, OdDbAssocAction.getCPtr(pAction), value, expression, evaluatorId);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of using swigCPtr, so it can describe any native object address,
  /// and returns the string the native entry reports for it. Being static and protected, it is
  /// available to subclasses without an instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocBlendSurfaceActionBody_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the callback table. There is one test per slot, 84 in all, and each test pairs a method
  /// name with the swigMethodTypes list for one overload. A delegate is created only when the
  /// runtime type declares an override, so slots without an override stay null and the native
  /// object keeps its own behaviour for them. This ends in a single director_connect call that
  /// hands over every slot at once.
  /// </summary>
  private void SwigDirectorConnect() {
    // Slot 0 is queryX(OdRxClass). Its bridge wraps the incoming class pointer and returns the raw
    // address of the override's result.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_0(SwigDirectorMethodqueryX);
    // Slot 1 pairs with the isA routing in the public isA method: both use swigMethodTypes1, so
    // whenever this slot is filled, the public method takes the explicit native entry.
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_2(SwigDirectorMethodcopyFrom);
    // Slots 3 to 9 are drawable members, and their bridges call them through this object's
    // OdGiDrawable type.
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_14(SwigDirectorMethodsubHandOverTo);
    // subSwapIdWith has three overloads with three, two and one parameters. Only type lists 15, 16
    // and 17 tell them apart, and each has its own slot and bridge.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    // Slots 18 to 26 cover auditing and filing. A subclass that adds persistent data usually has
    // to override the in and out members of the same format as a pair, since each direction fills
    // its own slot.
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_36(SwigDirectorMethodcopied);
    // The two erased overloads are told apart by type lists 37, with the extra bool, and 38.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_49(SwigDirectorMethodcopyMeFrom);
    // The two getObjectSaveVersion overloads differ only by the by-ref MaintReleaseVer in list 50.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    // decomposeForSave overloads: list 53 adds an OdDb_SaveType before the version that list 52
    // starts with.
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_54(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_55(SwigDirectorMethodsetField);
    // removeField overloads: slot 56 matches the OdDbObjectId form and slot 57 the string form.
    // They have different bridges because one returns an int status and the other an object id.
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_56(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_57(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_58(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_59(SwigDirectorMethodsubGetClassID);
    // Slots 60 to 78 and 81 to 83 hold the methods whose names end in Override; slots 79 and 80
    // are the compareWith overloads.
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_60(SwigDirectorMethodevaluateOverride);
    if (SwigDerivedClassHasMethod("removeAllDependenciesOverride", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_61(SwigDirectorMethodremoveAllDependenciesOverride);
    if (SwigDerivedClassHasMethod("isOwnedDependencyOverride", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_62(SwigDirectorMethodisOwnedDependencyOverride);
    if (SwigDerivedClassHasMethod("isExternalDependencyOverride", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_63(SwigDirectorMethodisExternalDependencyOverride);
    if (SwigDerivedClassHasMethod("hasDependencyCachedValueOverride", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_64(SwigDirectorMethodhasDependencyCachedValueOverride);
    if (SwigDerivedClassHasMethod("isRelevantDependencyChangeOverride", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_65(SwigDirectorMethodisRelevantDependencyChangeOverride);
    if (SwigDerivedClassHasMethod("areDependenciesOnTheSameThingOverride", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_66(SwigDirectorMethodareDependenciesOnTheSameThingOverride);
    if (SwigDerivedClassHasMethod("areDependenciesEqualOverride", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_67(SwigDirectorMethodareDependenciesEqualOverride);
    if (SwigDerivedClassHasMethod("evaluateDependencyOverride", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_68(SwigDirectorMethodevaluateDependencyOverride);
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_69(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_70(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneOverride", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_71(SwigDirectorMethodpostProcessAfterDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneCancelOverride", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_72(SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride);
    if (SwigDerivedClassHasMethod("ownedDependencyStatusChangedOverride", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_73(SwigDirectorMethodownedDependencyStatusChangedOverride);
    if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_74(SwigDirectorMethodisEqualToOverride);
    if (SwigDerivedClassHasMethod("evaluationPriorityOverride", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_75(SwigDirectorMethodevaluationPriorityOverride);
    if (SwigDerivedClassHasMethod("getDependentActionsToEvaluateOverride", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_76(SwigDirectorMethodgetDependentActionsToEvaluateOverride);
    if (SwigDerivedClassHasMethod("transformActionByOverride", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_77(SwigDirectorMethodtransformActionByOverride);
    if (SwigDerivedClassHasMethod("dragStatusOverride", swigMethodTypes78))
      swigDelegate78 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_78(SwigDirectorMethoddragStatusOverride);
    // compareWith overloads: list 79 includes a DwgVersion and list 80 only the object id.
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes79))
      swigDelegate79 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_79(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes80))
      swigDelegate80 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_80(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes81))
      swigDelegate81 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_81(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes82))
      swigDelegate82 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_82(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes83))
      swigDelegate83 = new SwigDelegateOdDbAssocBlendSurfaceActionBody_83(SwigDirectorMethodclonePersSubentNamingDataOverride);
    // Passes every slot, filled or null, in slot order. The position of each argument must match
    // what the native side expects, so adding, removing or reordering a slot means changing the
    // delegate field, the type list, the delegate type, the SwigDirectorConnect test and this
    // argument list together.
    DbConstraints_GlobalsPINVOKE.OdDbAssocBlendSurfaceActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83);
  }

  /// <summary>
  /// Finds the instance method with exactly this name and parameter list on the runtime type,
  /// public or not, and reports whether the type that declares it is a strict subclass of this
  /// class. Example: for class MyBody : OdDbAssocBlendSurfaceActionBody overriding
  /// evaluateOverride(), the lookup returns MyBody.evaluateOverride, and MyBody is a subclass, so
  /// the result is true. For a plain instance the declaring type is this class or an ancestor, and
  /// IsSubclassOf gives false, even for this class itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // The types must match exactly, so by-ref parameters are listed as MakeByRefType entries. An
    // override with a changed parameter type is a different method to this lookup and is not
    // detected.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocBlendSurfaceActionBody));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this with a class pointer, which is wrapped with GetRXObject before the
  /// virtual queryX runs. Overridden or not, queryX decides the answer, and its result is returned
  /// to native code as a raw address.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the address of the class descriptor chosen by isA. There is no try/catch here, unlike
  /// the void bridges, so an exception from the override leaves this bridge uncaught.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The void bridges share one shape: build wrappers over the incoming pointers, call the virtual
  /// method, and catch everything. OdEdEmptyInput, OdEdOtherInput and OdError go to
  /// throw_native_OdError; any other exception goes to throw_native_exception_string as its
  /// ToString text. Each catch reports to native code instead of letting the exception leave the
  /// callback.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      // pSource is wrapped for the duration of the call. An override that keeps the wrapper beyond
      // this call depends on the native source object still being alive.
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Calls through this object's OdGiDrawable type and returns the enum value as an int, since the
  /// callback delegate carries plain ints.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Forwards the override's bool directly; bool is one of the types the delegate passes without
  /// conversion.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// A bridge that returns a value and also handles errors: the try/catch sits in a lambda that is
  /// invoked at once, and every catch rethrows after reporting to native code, so every path either
  /// returns an address or throws.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>( () => {
      // Gets the OdDbStub through the OdGiDrawable view and returns its raw address.
      try {      QUALENIX.Kernel.TD_RootIntegrated.OdDbStub tmp = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id();
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(tmp).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e); throw e;
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e;}
    }).Invoke();
  }

  /// <summary>
  /// Void bridge: the incoming pointer is wrapped as OdGsCache and given to setGsNode through the
  /// OdGiDrawable view, inside the standard catch chain.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Returns the raw address of the cache object gsNode gives back.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and passes the uint flags straight back, unconverted.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Regeneration flags come back as a uint exactly as the override returns them.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The incoming id pointer is wrapped as an OdDbObjectId before setOwnerId runs, inside the
  /// standard catch chain.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      setOwnerId(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(ownerId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Converts the int mode to OdDb_OpenMode and the OdResult back to int. The numbers pass
  /// unchanged both ways, so the enum members must keep their values.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)mode);
  }

  /// <summary>
  /// No arguments to convert; only the catch chain surrounds the call to subClose.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// The erasing flag passes straight through and the status comes back as an int, with no catch
  /// chain.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// Wraps the new object's pointer as OdDbObject for subHandOverTo.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Three-argument subSwapIdWith: both bool flags are forwarded as received, and the other id is
  /// wrapped as an OdDbObjectId.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Two-argument overload, used when the native caller supplies only the xdata flag.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// One-argument overload: only the other object's id is forwarded.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// A zero pointer reaches the override as null rather than as a wrapper around address zero, so
  /// an audit override must accept a null OdDbAuditInfo.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit((pAuditInfo == System.IntPtr.Zero)? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Bridges that read data return the override's OdResult as an int; bridges that write data, such
  /// as dxfOut, return nothing and report failures only through their catch blocks.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Forwards the DXF filer to dxfOut; exceptions are reported through the standard catch chain.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// DWG reading bridge: the filer is wrapped as OdDbDwgFiler and the status returned as an int,
  /// without a catch chain.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// DWG writing bridge, with the standard catch chain around dwgOutFields.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// DXF field-reading bridge. Like the other reading bridges, an exception from the override is
  /// not caught here.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// DXF field-writing bridge, with the standard catch chain.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Reading counterpart of dxfOutFields_R12, built the same way as dxfInFields.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Writing counterpart, using the same catch chain as dxfOutFields.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Returns the override's merge style as its int value.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// regappName is already a .NET string here, because of the LPWStr marshalling on the parameter.
  /// The address of the returned OdResBuf goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// Wraps the incoming result-buffer pointer as OdResBuf for setXData.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf>(pRb, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Wraps both the undo filer and the class descriptor before applyPartialUndo runs.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// The reactor id is wrapped as an OdDbObjectId, with false as the second argument, before
  /// addPersistentReactor runs.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      addPersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Counterpart of addPersistentReactor, with the same id wrapping and catch chain.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Wraps the sub-object pointer as OdDbObject for recvPropagateModify.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// No arguments: only the catch chain surrounds xmitPropagateModify.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// idMap arrives packed. Besides the id pair and owner, the bridge has to unpack it, let the
  /// override change it, and report any change back.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    // director_UnpackData yields the current native pointer and the original one. idMapObj wraps
    // the current pointer so the override can read it or replace it through its ref parameter.
    IntPtr idMapCPtr;IntPtr idMapCPtrOriginal;QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMapCPtr, out idMapCPtrOriginal);QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMapObj = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMapCPtr, false, true);try{
    // If the override assigns a new OdDbIdMapping, the finally compares its address with idMapCPtr
    // and, only when they differ, calls the update function with the original pointer and the new
    // one. Example: an override that leaves idMapObj alone gives equal addresses, so no update
    // runs. director_freeData runs every time.
    appendToOwner(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pOwnerObject, false, false), ref idMapObj);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }finally{IntPtr idMapObj_cPtr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMapObj).Handle;if(idMapCPtr != idMapObj_cPtr){QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMapCPtrOriginal, idMapObj_cPtr);}QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);}
  }

  /// <summary>
  /// The notification bridges from here through copyMeFrom each wrap the one or two object pointers
  /// native code passes and forward them to the virtual of the same name. Exceptions are reported
  /// to native code instead of being returned.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// erased with the erasing flag, which is passed through unchanged.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), erasing);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// erased without the flag: a separate overload with its own slot.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Forwards the object being dismissed to goodbye.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Forwards the object that was opened for modification.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Forwards the modified object.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Wraps both the object and the changed sub-object before subObjModified runs.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Forwards the object whose change was undone.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Forwards the object whose xdata changed.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Forwards the object taken out of the database.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Forwards the object put back into the database.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Takes an id rather than an object pointer, wrapped as an OdDbObjectId.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      objectClosed(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Forwards the object whose graphics changed.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Wraps the source as OdRxObject for copyMeFrom, inside the standard catch chain.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// The filer is wrapped as OdDbFiler; the version the override returns comes back as its int
  /// value.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// Overload without the maintenance version; it returns the override's version as an int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// ver is cast to DwgVersion and replaceId is wrapped as an OdDbObjectId. The object the override
  /// returns goes back as its native address.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Adds the save format, cast from int to OdDb_SaveType, before the version; otherwise it matches
  /// the other overload.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Returns the address of whatever drawable the override supplies.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Uses the same invoked-lambda shape as the id bridge, because a value has to be returned.
  /// fieldName arrives as a .NET string, pField is wrapped as OdDbField, and the returned
  /// OdDbObjectId's address goes back.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    return new System.Func<IntPtr>( () => {
      try {      System.Runtime.InteropServices.HandleRef tmp = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField>(pField, false, false)));
      return tmp.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e); throw e;
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e;}
    }).Invoke();
  }

  /// <summary>
  /// Removal by id: wraps fieldId with true as the second argument and returns the status as an
  /// int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Removal by name returns an object id, so it uses the same lambda, catch and rethrow shape as
  /// setField.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
    return new System.Func<IntPtr>( () => {
      try {      System.Runtime.InteropServices.HandleRef tmp = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(removeField(fieldName));
      return tmp.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e); throw e;
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e;}
    }).Invoke();
  }

  /// <summary>
  /// The class pointer is wrapped, and the address of the class the override picks goes back.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// The class-id pointer is passed through as a raw IntPtr, matching the IntPtr entry in
  /// swigMethodTypes59.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Void bridge with the standard catch chain. An exception thrown by evaluateOverride is reported
  /// to native code instead of being propagated.
  /// </summary>
  private void SwigDirectorMethodevaluateOverride() {
    try {
      evaluateOverride();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Passes alsoEraseThem through and returns the status as an int.
  /// </summary>
  private int SwigDirectorMethodremoveAllDependenciesOverride(bool alsoEraseThem) {
    return (int)removeAllDependenciesOverride(alsoEraseThem);
  }

  /// <summary>
  /// Wraps the dependency pointer as OdDbAssocDependency and returns the override's status as an
  /// int.
  /// </summary>
  private int SwigDirectorMethodisOwnedDependencyOverride(IntPtr pDependency, bool isOwnedDependency) {
    return (int)isOwnedDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency, false, false), out isOwnedDependency);
  }

  private int SwigDirectorMethodisExternalDependencyOverride(IntPtr pDependency, bool isExternalDependency) {
    return (int)isExternalDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency, false, false), out isExternalDependency);
  }

  private int SwigDirectorMethodhasDependencyCachedValueOverride(IntPtr pDependency, bool hasDepCachedValue) {
    return (int)hasDependencyCachedValueOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency, false, false), out hasDepCachedValue);
  }

  private int SwigDirectorMethodisRelevantDependencyChangeOverride(IntPtr pDependency, bool isRelevantDepChange) {
    return (int)isRelevantDependencyChangeOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency, false, false), out isRelevantDepChange);
  }

  /// <summary>
  /// Wraps both dependency pointers in the order received and returns the status as an int.
  /// </summary>
  private int SwigDirectorMethodareDependenciesOnTheSameThingOverride(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing) {
    return (int)areDependenciesOnTheSameThingOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency2, false, false), out areDependentOnSameThing);
  }

  private int SwigDirectorMethodareDependenciesEqualOverride(IntPtr pDependency1, IntPtr pDependency2, bool areEqual) {
    return (int)areDependenciesEqualOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency2, false, false), out areEqual);
  }

  /// <summary>
  /// Wraps the single dependency pointer and returns the override's status.
  /// </summary>
  private int SwigDirectorMethodevaluateDependencyOverride(IntPtr pDependency) {
    return (int)evaluateDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency, false, false));
  }

  /// <summary>
  /// Wraps the dependency and both objects, the original and its clone, in the order native code
  /// passes them.
  /// </summary>
  private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj) {
    return (int)dependentObjectClonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pDbObj, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObj, false, false));
  }

  /// <summary>
  /// Uses the same unpack, compare and update sequence for idMap as appendToOwner, but returns a
  /// value. The return sits inside the try, so the finally still applies any replacement and frees
  /// the packed data after the status is computed.
  /// </summary>
  private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr idMap, IntPtr additionalObjectsToClone) {
    IntPtr idMapCPtr;IntPtr idMapCPtrOriginal;QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMapCPtr, out idMapCPtrOriginal);QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMapObj = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMapCPtr, false, true);try{
    // additionalObjectsToClone is wrapped as an OdDbObjectIdArray with false as the second
    // argument.
    return (int)addMoreObjectsToDeepCloneOverride(ref idMapObj, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(additionalObjectsToClone, false));
    }finally{IntPtr idMapObj_cPtr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMapObj).Handle;if(idMapCPtr != idMapObj_cPtr){QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMapCPtrOriginal, idMapObj_cPtr);}QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);}
  }

  /// <summary>
  /// Only idMap is passed, with the same unpack and update-on-change handling.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneOverride(IntPtr idMap) {
    IntPtr idMapCPtr;IntPtr idMapCPtrOriginal;QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMapCPtr, out idMapCPtrOriginal);QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMapObj = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMapCPtr, false, true);try{
    return (int)postProcessAfterDeepCloneOverride(ref idMapObj);
    }finally{IntPtr idMapObj_cPtr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMapObj).Handle;if(idMapCPtr != idMapObj_cPtr){QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMapCPtrOriginal, idMapObj_cPtr);}QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);}
  }

  /// <summary>
  /// Same idMap handling for the cancel path.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride(IntPtr idMap) {
    IntPtr idMapCPtr;IntPtr idMapCPtrOriginal;QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMapCPtr, out idMapCPtrOriginal);QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMapObj = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMapCPtr, false, true);try{
    return (int)postProcessAfterDeepCloneCancelOverride(ref idMapObj);
    }finally{IntPtr idMapObj_cPtr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMapObj).Handle;if(idMapCPtr != idMapObj_cPtr){QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMapCPtrOriginal, idMapObj_cPtr);}QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);}
  }

  /// <summary>
  /// previousStatus arrives as an int and is cast to OdDbAssocStatus, with no range check.
  /// </summary>
  private int SwigDirectorMethodownedDependencyStatusChangedOverride(IntPtr pOwnedDependency, int previousStatus) {
    return (int)ownedDependencyStatusChangedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pOwnedDependency, false, false), (QUALENIX.Drawings.DbConstraints.OdDbAssocStatus)previousStatus);
  }

  /// <summary>
  /// Wraps the other action pointer as OdDbAssocAction.
  /// </summary>
  private int SwigDirectorMethodisEqualToOverride(IntPtr pOtherAction, bool isEqual) {
    return (int)isEqualToOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocAction>(pOtherAction, false, false), out isEqual);
  }

  private int SwigDirectorMethodevaluationPriorityOverride(OdDbAssocEvaluationPriority priority) {
    return (int)evaluationPriorityOverride(out priority);
  }

  /// <summary>
  /// A zero callback pointer reaches the override as null, so an override must accept a null
  /// OdDbActionsToEvaluateCallback.
  /// </summary>
  private int SwigDirectorMethodgetDependentActionsToEvaluateOverride(IntPtr pActionsToEvaluateCallback) {
    return (int)getDependentActionsToEvaluateOverride((pActionsToEvaluateCallback == System.IntPtr.Zero)? null : new QUALENIX.Drawings.DbConstraints.OdDbActionsToEvaluateCallback(pActionsToEvaluateCallback, false));
  }

  /// <summary>
  /// Wraps the matrix pointer as an OdGeMatrix3d, with false as the second argument, before
  /// transformActionByOverride runs.
  /// </summary>
  private int SwigDirectorMethodtransformActionByOverride(IntPtr arg0) {
    return (int)transformActionByOverride(new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(arg0, false));
  }

  /// <summary>
  /// The int status is cast to OdDb_DragStat, with no range check.
  /// </summary>
  private int SwigDirectorMethoddragStatusOverride(int status) {
    return (int)dragStatusOverride((QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat)status);
  }

  /// <summary>
  /// The int filer version is cast to DwgVersion, the body id is wrapped, and the address of the
  /// returned OdStringArray goes back.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
  }

  /// <summary>
  /// Overload without a version, wrapping only the body id.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true))).Handle;
  }

  /// <summary>
  /// Void bridge with the standard catch chain.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeDataOverride(OdDbAssocStatus parentActionHandling) {
    try {
      auditAssociativeDataOverride(out parentActionHandling);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Wraps both pointers as the step-id and subentity-id array types before the call.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr stepIds, IntPtr persSubentIds) {
    try {
      collectPersSubentNamingDataOverride(new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// A zero pointer becomes null, so an override must accept a null
  /// OdDbAssocPersSubentManagerCloner.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr apsmc) {
    try {
      clonePersSubentNamingDataOverride((apsmc == System.IntPtr.Zero)? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Parameter-type lists for SwigDerivedClassHasMethod; list N belongs to slot N. An empty list
  /// matches a method with no parameters. Each entry must equal the override's declared parameter
  /// type, so changing a virtual's signature means changing its list too, or the override is no
  /// longer detected.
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
  /// MakeByRefType matches the ref OdDbIdMapping parameter of appendToOwner, which the bridge
  /// passes with ref.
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
  /// <summary>
  /// The second entry is by-ref because that overload declares its MaintReleaseVer as out.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[]{ typeof(OdDbFiler), typeof(MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[]{ typeof(OdDbFiler) };
  /// <summary>
  /// The trailing by-ref bool matches the out exchangeXData parameter of this decomposeForSave
  /// overload.
  /// </summary>
  private static Type[] swigMethodTypes52 = new Type[]{ typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[]{ typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[]{  };
  private static Type[] swigMethodTypes55 = new Type[]{ typeof(string), typeof(OdDbField) };
  private static Type[] swigMethodTypes56 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes57 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes58 = new Type[]{ typeof(OdRxClass) };
  /// <summary>
  /// subGetClassID takes a raw IntPtr, so IntPtr itself is the lookup type.
  /// </summary>
  private static Type[] swigMethodTypes59 = new Type[]{ typeof(IntPtr) };
  private static Type[] swigMethodTypes60 = new Type[]{  };
  private static Type[] swigMethodTypes61 = new Type[]{ typeof(bool) };
  /// <summary>
  /// Lists 62 to 67 end in a by-ref bool to match the out bool each dependency query declares.
  /// </summary>
  private static Type[] swigMethodTypes62 = new Type[]{ typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes63 = new Type[]{ typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes64 = new Type[]{ typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes65 = new Type[]{ typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes66 = new Type[]{ typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes67 = new Type[]{ typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes68 = new Type[]{ typeof(OdDbAssocDependency) };
  private static Type[] swigMethodTypes69 = new Type[]{ typeof(OdDbAssocDependency), typeof(OdDbObject), typeof(OdDbObject) };
  /// <summary>
  /// The idMap entry comes first and is by-ref, matching the ref the bridge uses for this override.
  /// </summary>
  private static Type[] swigMethodTypes70 = new Type[]{ typeof(OdDbIdMapping).MakeByRefType(), typeof(OdDbObjectIdArray) };
  private static Type[] swigMethodTypes71 = new Type[]{ typeof(OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes72 = new Type[]{ typeof(OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes73 = new Type[]{ typeof(OdDbAssocDependency), typeof(OdDbAssocStatus) };
  private static Type[] swigMethodTypes74 = new Type[]{ typeof(OdDbAssocAction), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes75 = new Type[]{ typeof(OdDbAssocEvaluationPriority).MakeByRefType() };
  private static Type[] swigMethodTypes76 = new Type[]{ typeof(OdDbActionsToEvaluateCallback) };
  private static Type[] swigMethodTypes77 = new Type[]{ typeof(OdGeMatrix3d) };
  private static Type[] swigMethodTypes78 = new Type[]{ typeof(OdDb_DragStat) };
  private static Type[] swigMethodTypes79 = new Type[]{ typeof(OdDbObjectId), typeof(DwgVersion) };
  private static Type[] swigMethodTypes80 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes81 = new Type[]{ typeof(OdDbAssocStatus).MakeByRefType() };
  private static Type[] swigMethodTypes82 = new Type[]{ typeof(OdDbPersStepIdArray), typeof(OdDbPersSubentIdArray) };
  private static Type[] swigMethodTypes83 = new Type[]{ typeof(OdDbAssocPersSubentManagerCloner) };

  /// <summary>
  /// Delegate shapes the native side calls, one per slot. They carry raw pointers, ints, uints,
  /// bools, and enums as ints, and the bridges convert these to and from wrapper types. Each
  /// signature has to match what native code expects for its slot.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocBlendSurfaceActionBody_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocBlendSurfaceActionBody_1();
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbAssocBlendSurfaceActionBody_3();
  public delegate bool SwigDelegateOdDbAssocBlendSurfaceActionBody_4();
  public delegate IntPtr SwigDelegateOdDbAssocBlendSurfaceActionBody_5();
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbAssocBlendSurfaceActionBody_7();
  public delegate uint SwigDelegateOdDbAssocBlendSurfaceActionBody_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbAssocBlendSurfaceActionBody_9();
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_10(IntPtr ownerId);
  /// <summary>
  /// Enum values such as the open mode cross as a plain int and are cast in the bridge.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocBlendSurfaceActionBody_11(int mode);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_12();
  public delegate int SwigDelegateOdDbAssocBlendSurfaceActionBody_13(bool erasing);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbAssocBlendSurfaceActionBody_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocBlendSurfaceActionBody_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocBlendSurfaceActionBody_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocBlendSurfaceActionBody_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocBlendSurfaceActionBody_27();
  /// <summary>
  /// LPWStr makes the marshaller turn the native UTF-16 string pointer into a .NET string before
  /// the bridge runs.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocBlendSurfaceActionBody_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_31(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_32(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_34();
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_49(IntPtr pSource);
  public delegate int SwigDelegateOdDbAssocBlendSurfaceActionBody_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbAssocBlendSurfaceActionBody_51(IntPtr pFiler);
  /// <summary>
  /// ver crosses as an int and becomes DwgVersion in the bridge; replaceId stays a raw pointer
  /// until the bridge wraps it.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocBlendSurfaceActionBody_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocBlendSurfaceActionBody_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocBlendSurfaceActionBody_54();
  /// <summary>
  /// fieldName uses the same LPWStr conversion as regappName; pField stays a raw pointer.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocBlendSurfaceActionBody_55([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbAssocBlendSurfaceActionBody_56(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbAssocBlendSurfaceActionBody_57([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbAssocBlendSurfaceActionBody_58(IntPtr pClass);
  public delegate int SwigDelegateOdDbAssocBlendSurfaceActionBody_59(IntPtr pClsid);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_60();
  public delegate int SwigDelegateOdDbAssocBlendSurfaceActionBody_61(bool alsoEraseThem);
  public delegate int SwigDelegateOdDbAssocBlendSurfaceActionBody_62(IntPtr pDependency, bool isOwnedDependency);
  public delegate int SwigDelegateOdDbAssocBlendSurfaceActionBody_63(IntPtr pDependency, bool isExternalDependency);
  public delegate int SwigDelegateOdDbAssocBlendSurfaceActionBody_64(IntPtr pDependency, bool hasDepCachedValue);
  public delegate int SwigDelegateOdDbAssocBlendSurfaceActionBody_65(IntPtr pDependency, bool isRelevantDepChange);
  public delegate int SwigDelegateOdDbAssocBlendSurfaceActionBody_66(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing);
  public delegate int SwigDelegateOdDbAssocBlendSurfaceActionBody_67(IntPtr pDependency1, IntPtr pDependency2, bool areEqual);
  public delegate int SwigDelegateOdDbAssocBlendSurfaceActionBody_68(IntPtr pDependency);
  public delegate int SwigDelegateOdDbAssocBlendSurfaceActionBody_69(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj);
  public delegate int SwigDelegateOdDbAssocBlendSurfaceActionBody_70(IntPtr idMap, IntPtr additionalObjectsToClone);
  public delegate int SwigDelegateOdDbAssocBlendSurfaceActionBody_71(IntPtr idMap);
  public delegate int SwigDelegateOdDbAssocBlendSurfaceActionBody_72(IntPtr idMap);
  /// <summary>
  /// previousStatus crosses as an int and becomes OdDbAssocStatus in the bridge.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocBlendSurfaceActionBody_73(IntPtr pOwnedDependency, int previousStatus);
  public delegate int SwigDelegateOdDbAssocBlendSurfaceActionBody_74(IntPtr pOtherAction, bool isEqual);
  public delegate int SwigDelegateOdDbAssocBlendSurfaceActionBody_75(OdDbAssocEvaluationPriority priority);
  public delegate int SwigDelegateOdDbAssocBlendSurfaceActionBody_76(IntPtr pActionsToEvaluateCallback);
  public delegate int SwigDelegateOdDbAssocBlendSurfaceActionBody_77(IntPtr arg0);
  public delegate int SwigDelegateOdDbAssocBlendSurfaceActionBody_78(int status);
  /// <summary>
  /// filerVersion crosses as an int and becomes DwgVersion in the bridge.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocBlendSurfaceActionBody_79(IntPtr bodyIDToCompare, int filerVersion);
  public delegate IntPtr SwigDelegateOdDbAssocBlendSurfaceActionBody_80(IntPtr bodyIDToCompare);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_81(OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_82(IntPtr stepIds, IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbAssocBlendSurfaceActionBody_83(IntPtr apsmc);
}
}
