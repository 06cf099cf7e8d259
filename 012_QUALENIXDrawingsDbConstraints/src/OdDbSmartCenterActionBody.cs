/*
 * Wraps a native smart-center action body so managed code can create one, read and set its
 * geometry parameters, find its center object, and subclass it with overrides that native code
 * calls back into. Each instance holds a native pointer, and every public method passes that
 * pointer to DbConstraints_GlobalsPINVOKE and then raises any exception the native side left
 * pending. The parameterless constructor creates and owns a native object, then
 * SwigDirectorConnect uses reflection to find which of 84 virtual methods the runtime type
 * overrides and registers one delegate per override with the native object. Native callbacks
 * arrive in the SwigDirectorMethod* methods, which wrap raw pointers, call the managed virtual and
 * convert results and exceptions back. Dispose deletes the native object only while this wrapper
 * still owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from OdDbSmartCenterActionBodyBase, which receives the pointer converted to the base
/// type together with the ownership flag; this class keeps its own copy of the unconverted pointer
/// in swigCPtr for the calls that need the derived native type.
/// </summary>
public class OdDbSmartCenterActionBody : OdDbSmartCenterActionBodyBase {
  /// <summary>
  /// Native pointer of this object as its own class, paired with this wrapper so the wrapper stays
  /// reachable while a P/Invoke call that receives the HandleRef is running. Dispose replaces it
  /// with a zero handle, after which getCPtr hands out that zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbSmartCenterActionBody(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbSmartCenterActionBody obj) {
    // A null wrapper maps to a zero handle, so null can be passed wherever this handle is
    // forwarded to native code. A disposed wrapper also yields a zero handle, because Dispose
    // replaces swigCPtr.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks this wrapper so two threads disposing at once cannot both delete the native object. A
  /// second call finds the handle already zero and skips the delete, while base.Dispose still runs
  /// on every call, inside the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
		// The ownership flag is cleared before the native delete, so no later path can treat this
		// wrapper as the owner of memory that has already been released.
		swigCMemOwn = false;
		DbConstraints_GlobalsPINVOKE.delete_OdDbSmartCenterActionBody(swigCPtr);
		
		  }
        // The handle is cleared whether or not this wrapper owned the memory, so a non-owning
        // wrapper also stops pointing at a native object it may outlive.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs after this class has dropped its own handle, so the derived state is released before
      // the base state.
      base.Dispose(disposing);
    }
  }
  
  /// <summary>
  /// Asks native code to cast pObj to this class and wraps the pointer it returns. The decision
  /// about objects of another class is made natively; the managed result is whatever
  /// Helpers.GetRXObject builds from the returned pointer. Marked new because the base class has
  /// its own static cast.
  /// </summary>
  public new static OdDbSmartCenterActionBody cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::System.IntPtr cPtr = DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBody_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
    OdDbSmartCenterActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbSmartCenterActionBody>(cPtr, true ,true );
    // Native failures during a call are recorded as a pending exception instead of crossing the
    // boundary; this check raises that exception in managed code once the call has returned. The
    // same check follows the native call in each wrapper method of this class, and placing it
    // before the return keeps a failed call from handing back a value as if it had succeeded.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance: it returns the class descriptor registered natively for this
  /// type, while isA reports the class of one particular object, which for a derived object may
  /// differ.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBody_desc() ,false ,true );
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The branch picks the native entry. When a managed subclass overrides isA, a call reaching this
  /// body on such an object can only come from base.isA() inside the override, so the SwigExplicit
  /// entry is used to run this class's native implementation directly. The plain entry dispatches
  /// virtually, and with delegate 1 connected that dispatch would lead back into the managed
  /// override and recurse without end.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBody_isASwigExplicitOdDbSmartCenterActionBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBody_isA(swigCPtr)) ,false ,true );
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same two-entry choice as isA, tested with swigMethodTypes0, whose single OdRxClass parameter
  /// matches this signature. The returned object is wrapped with the same flag pair as in isA and
  /// desc, which differs in its second flag from cast, parameters and createObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBody_queryXSwigExplicitOdDbSmartCenterActionBody(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBody_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))) ,false ,true );
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper and then wires up overrides. The order
  /// matters: SwigDirectorConnect passes swigCPtr to native code, so it must run after the chained
  /// constructor has set that field, and the pending check runs first so a failed creation is
  /// raised before any delegate is registered with it.
  /// </summary>
  public OdDbSmartCenterActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbSmartCenterActionBody(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Reflection inside uses GetType(), which already returns the subclass type while this base
    // constructor runs, so overrides of a subclass are detected here before the subclass
    // constructor body has executed.
    SwigDirectorConnect();
    
    // Runs after SwigDirectorConnect, when the delegate fields have already been filled, and
    // receives this whole instance.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates( this );
    
    // The transaction returned by this call is not stored by the constructor.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Returns a wrapper around the OdDbSmartCenterCommonParameters pointer the native body hands
  /// back, built with the second flag true as in cast and createObject. The __SWIG_0 suffix selects
  /// one native overload; no other form of parameters is exposed in this class.
  /// </summary>
  public OdDbSmartCenterCommonParameters parameters() {
    QUALENIX.Drawings.DbConstraints.OdDbSmartCenterCommonParameters ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbSmartCenterCommonParameters>(DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBody_parameters__SWIG_0(swigCPtr) ,true ,true );
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA with swigMethodTypes60, the empty signature, so a subclass
  /// whose evaluateOverride calls base.evaluateOverride() runs this class's native evaluation
  /// instead of re-entering the managed override through delegate 60.
  /// </summary>
  public override void evaluateOverride() {
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60)) DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBody_evaluateOverrideSwigExplicitOdDbSmartCenterActionBody(swigCPtr); else DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBody_evaluateOverride(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the numeric parameter named paramName to newOvershoot and forwards assertEnable
  /// unchanged. Failures can come back in two ways, as a failing OdResult cast from the native int,
  /// or as a pending native exception thrown below, so callers need to handle both.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setGeometryParam(double newOvershoot, string paramName, bool assertEnable) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBody_setGeometryParam__SWIG_0(swigCPtr, newOvershoot, paramName, assertEnable);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-argument form, mapped to a separate native overload without assertEnable; whatever that
  /// overload does in place of the flag is decided natively, not here.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setGeometryParam(double newOvershoot, string paramName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBody_setGeometryParam__SWIG_1(swigCPtr, newOvershoot, paramName);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// newOvershoot is written through the out argument by the native call. When the returned
  /// OdResult reports a failure, the number holds whatever the native side left there, so the
  /// result should be checked before the value is used.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult getGeometryParam(out double newOvershoot, string paramName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBody_getGeometryParam(swigCPtr, out newOvershoot, paramName);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// String counterpart of setGeometryParam, taking the new value and the parameter name; there is
  /// no form with assertEnable for strings.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setStringGeometryParam(string newValue, string paramName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBody_setStringGeometryParam(swigCPtr, newValue, paramName);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes newString to native code as a by-reference pointer to a UTF-16 copy in COM task memory,
  /// so native code can hand back a different string by replacing that pointer.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult getStringGeometryParam(ref string newString, string paramName) {
	// A null newString gives a zero pointer from StringToCoTaskMemUni, and native code then
	// receives zero as the starting value.
	IntPtr ref_for_newString = Marshal.StringToCoTaskMemUni(newString);
	// Keeps the starting pointer; comparing the possibly updated pointer against it is the only
	// way this method learns whether native code supplied a new buffer.
	IntPtr ref_for_newString_deffered_update = ref_for_newString;

    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBody_getStringGeometryParam(swigCPtr, ref ref_for_newString, paramName);
	// The pending check sits inside a try so the finally below still reads back and frees the
	// buffer when a native error is raised.
	try { if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve(); } finally {
		// Only a changed pointer is read back. Example: if native code returns the original
		// pointer, newString keeps exactly the caller's text; if it returns a new pointer,
		// newString becomes the UTF-16 text at that address.
		if(ref_for_newString != ref_for_newString_deffered_update) { newString = Marshal.PtrToStringUni(ref_for_newString); }
		// Frees whichever buffer the local now holds, the starting copy or the replacement.
		// FreeCoTaskMem does nothing for a zero pointer, so a null starting string with no
		// replacement frees nothing.
		Marshal.FreeCoTaskMem(ref_for_newString);

	}

    return ret;
  }

  /// <summary>
  /// Static lookup that needs no action body instance: it takes a block reference and returns the
  /// id of the action body the native side finds for it, wrapped with the second flag true as in
  /// centerObjectId.
  /// </summary>
  public static QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId getSmartCenterActionBody(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbBlockReference pBlkRef) {
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBody_getSmartCenterActionBody(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbBlockReference.getCPtr(pBlkRef)), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the id mapping to native code by reference as a raw pointer, so native code can swap in
  /// a different mapping; the caller's idMap is updated to match afterwards. A null idMap is sent
  /// as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult postProcessAfterDeepCloneOverride(ref QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap) {
	global::System.IntPtr ref_for_idMap = (idMap == null) ? global::System.IntPtr.Zero : QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap).Handle;
	// Starting pointer, kept so the finally can tell whether native code replaced the mapping.
	global::System.IntPtr ref_for_idMap_deffered_update = ref_for_idMap;

    // Same two-entry override test as isA, using swigMethodTypes71, whose single parameter is the
    // by-ref OdDbIdMapping of this override.
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("postProcessAfterDeepCloneOverride", swigMethodTypes71) ? DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBody_postProcessAfterDeepCloneOverrideSwigExplicitOdDbSmartCenterActionBody(swigCPtr, ref ref_for_idMap) : DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBody_postProcessAfterDeepCloneOverride(swigCPtr, ref ref_for_idMap));
	try { if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve(); } finally {
		// Both updates run in the finally, so idMap reflects native changes even when a pending
		// native error is thrown. A zero pointer afterwards sets idMap to null first, and a
		// pointer that differs from the start then also replaces idMap through
		// Helpers.GetRXObject, even when that new pointer is zero.
		if(ref_for_idMap == global::System.IntPtr.Zero) { idMap = null; }
		// Example: a non-null map that native code leaves alone keeps both pointers equal, so
		// idMap stays the caller's object; a replacement pointer gives idMap a new wrapper created
		// with the second flag true.
		if(ref_for_idMap != ref_for_idMap_deffered_update) { idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(ref_for_idMap, true ,true );  }

	}

    return ret;
  }

  /// <summary>
  /// Returns the center object id the native body reports, as a new id wrapper built with the
  /// second flag true around the native value.
  /// </summary>
  public QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId centerObjectId() {
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBody_centerObjectId(swigCPtr), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of an instance, so it reports the native class name for a given
  /// pointer without a wrapper being needed; protected and static, so only this class and its
  /// subclasses can call it.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBody_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Factory in which native code builds the object and this method wraps it. Unlike the
  /// parameterless constructor, this method does not call SwigDirectorConnect itself.
  /// </summary>
  public static OdDbSmartCenterActionBody createObject() {
    OdDbSmartCenterActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbSmartCenterActionBody>(DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBody_createObject() ,true ,true );
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds one delegate for each virtual method the runtime type overrides, leaves the other
  /// fields null, and registers all 84 slots with the native object in one call. A null slot leaves
  /// that method to native code; a filled slot routes native calls to the matching
  /// SwigDirectorMethod* below. Must run only after swigCPtr holds the native pointer.
  /// </summary>
  private void SwigDirectorConnect() {
    // Slot N always pairs swigMethodTypesN, delegate type _N, field swigDelegateN and position N
    // in the final argument list. Native code tells the slots apart by position alone, so changing
    // one part of a slot means changing all four.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbSmartCenterActionBody_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbSmartCenterActionBody_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbSmartCenterActionBody_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbSmartCenterActionBody_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbSmartCenterActionBody_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbSmartCenterActionBody_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbSmartCenterActionBody_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbSmartCenterActionBody_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbSmartCenterActionBody_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbSmartCenterActionBody_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbSmartCenterActionBody_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbSmartCenterActionBody_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbSmartCenterActionBody_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbSmartCenterActionBody_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbSmartCenterActionBody_14(SwigDirectorMethodsubHandOverTo);
    // Three subSwapIdWith overloads occupy slots 15 to 17 and differ only in their parameter type
    // arrays; a subclass overriding just the one-argument form fills slot 17 and leaves 15 and 16
    // null.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbSmartCenterActionBody_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbSmartCenterActionBody_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbSmartCenterActionBody_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbSmartCenterActionBody_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbSmartCenterActionBody_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbSmartCenterActionBody_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbSmartCenterActionBody_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbSmartCenterActionBody_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbSmartCenterActionBody_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbSmartCenterActionBody_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbSmartCenterActionBody_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbSmartCenterActionBody_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbSmartCenterActionBody_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbSmartCenterActionBody_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbSmartCenterActionBody_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbSmartCenterActionBody_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbSmartCenterActionBody_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbSmartCenterActionBody_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbSmartCenterActionBody_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbSmartCenterActionBody_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbSmartCenterActionBody_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbSmartCenterActionBody_36(SwigDirectorMethodcopied);
    // erased has two slots, 37 with the erasing flag and 38 without, and each is tested on its
    // own, so overriding one overload does not connect the other.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbSmartCenterActionBody_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbSmartCenterActionBody_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbSmartCenterActionBody_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbSmartCenterActionBody_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbSmartCenterActionBody_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbSmartCenterActionBody_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbSmartCenterActionBody_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbSmartCenterActionBody_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbSmartCenterActionBody_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbSmartCenterActionBody_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbSmartCenterActionBody_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbSmartCenterActionBody_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbSmartCenterActionBody_49(SwigDirectorMethodcopyMeFrom);
    // getObjectSaveVersion takes slots 50 and 51, told apart by the by-ref MaintReleaseVer in slot
    // 50's type array; decomposeForSave takes 52 and 53, told apart by the leading OdDb_SaveType
    // in slot 53.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbSmartCenterActionBody_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbSmartCenterActionBody_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbSmartCenterActionBody_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbSmartCenterActionBody_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbSmartCenterActionBody_54(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbSmartCenterActionBody_55(SwigDirectorMethodsetField);
    // removeField takes two slots: 56 for the overload taking an object id and 57 for the overload
    // taking a field name.
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbSmartCenterActionBody_56(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbSmartCenterActionBody_57(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbSmartCenterActionBody_58(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbSmartCenterActionBody_59(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbSmartCenterActionBody_60(SwigDirectorMethodevaluateOverride);
    if (SwigDerivedClassHasMethod("removeAllDependenciesOverride", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbSmartCenterActionBody_61(SwigDirectorMethodremoveAllDependenciesOverride);
    if (SwigDerivedClassHasMethod("isOwnedDependencyOverride", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbSmartCenterActionBody_62(SwigDirectorMethodisOwnedDependencyOverride);
    if (SwigDerivedClassHasMethod("isExternalDependencyOverride", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbSmartCenterActionBody_63(SwigDirectorMethodisExternalDependencyOverride);
    if (SwigDerivedClassHasMethod("hasDependencyCachedValueOverride", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbSmartCenterActionBody_64(SwigDirectorMethodhasDependencyCachedValueOverride);
    if (SwigDerivedClassHasMethod("isRelevantDependencyChangeOverride", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbSmartCenterActionBody_65(SwigDirectorMethodisRelevantDependencyChangeOverride);
    if (SwigDerivedClassHasMethod("areDependenciesOnTheSameThingOverride", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbSmartCenterActionBody_66(SwigDirectorMethodareDependenciesOnTheSameThingOverride);
    if (SwigDerivedClassHasMethod("areDependenciesEqualOverride", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbSmartCenterActionBody_67(SwigDirectorMethodareDependenciesEqualOverride);
    if (SwigDerivedClassHasMethod("evaluateDependencyOverride", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbSmartCenterActionBody_68(SwigDirectorMethodevaluateDependencyOverride);
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbSmartCenterActionBody_69(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbSmartCenterActionBody_70(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneOverride", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbSmartCenterActionBody_71(SwigDirectorMethodpostProcessAfterDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneCancelOverride", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDbSmartCenterActionBody_72(SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride);
    if (SwigDerivedClassHasMethod("ownedDependencyStatusChangedOverride", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDbSmartCenterActionBody_73(SwigDirectorMethodownedDependencyStatusChangedOverride);
    if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateOdDbSmartCenterActionBody_74(SwigDirectorMethodisEqualToOverride);
    if (SwigDerivedClassHasMethod("evaluationPriorityOverride", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateOdDbSmartCenterActionBody_75(SwigDirectorMethodevaluationPriorityOverride);
    if (SwigDerivedClassHasMethod("getDependentActionsToEvaluateOverride", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateOdDbSmartCenterActionBody_76(SwigDirectorMethodgetDependentActionsToEvaluateOverride);
    if (SwigDerivedClassHasMethod("transformActionByOverride", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateOdDbSmartCenterActionBody_77(SwigDirectorMethodtransformActionByOverride);
    if (SwigDerivedClassHasMethod("dragStatusOverride", swigMethodTypes78))
      swigDelegate78 = new SwigDelegateOdDbSmartCenterActionBody_78(SwigDirectorMethoddragStatusOverride);
    // compareWith takes two slots: 79 with a DwgVersion after the body id and 80 with the id
    // alone.
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes79))
      swigDelegate79 = new SwigDelegateOdDbSmartCenterActionBody_79(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes80))
      swigDelegate80 = new SwigDelegateOdDbSmartCenterActionBody_80(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes81))
      swigDelegate81 = new SwigDelegateOdDbSmartCenterActionBody_81(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes82))
      swigDelegate82 = new SwigDelegateOdDbSmartCenterActionBody_82(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes83))
      swigDelegate83 = new SwigDelegateOdDbSmartCenterActionBody_83(SwigDirectorMethodclonePersSubentNamingDataOverride);
    // Passes the native pointer and all 84 delegates, null or not, in slot order. Native code
    // keeps function pointers to these delegates, which is why each one is also stored in a field
    // of this object.
    DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83);
  }
  
  /// <summary>
  /// One field per slot keeps each connected delegate reachable for as long as this wrapper lives;
  /// without a managed reference the garbage collector could reclaim a delegate while native code
  /// still calls through its function pointer.
  /// </summary>
  SwigDelegateOdDbSmartCenterActionBody_0 swigDelegate0;
  SwigDelegateOdDbSmartCenterActionBody_1 swigDelegate1;
  SwigDelegateOdDbSmartCenterActionBody_2 swigDelegate2;
  SwigDelegateOdDbSmartCenterActionBody_3 swigDelegate3;
  SwigDelegateOdDbSmartCenterActionBody_4 swigDelegate4;
  SwigDelegateOdDbSmartCenterActionBody_5 swigDelegate5;
  SwigDelegateOdDbSmartCenterActionBody_6 swigDelegate6;
  SwigDelegateOdDbSmartCenterActionBody_7 swigDelegate7;
  SwigDelegateOdDbSmartCenterActionBody_8 swigDelegate8;
  SwigDelegateOdDbSmartCenterActionBody_9 swigDelegate9;
  SwigDelegateOdDbSmartCenterActionBody_10 swigDelegate10;
  SwigDelegateOdDbSmartCenterActionBody_11 swigDelegate11;
  SwigDelegateOdDbSmartCenterActionBody_12 swigDelegate12;
  SwigDelegateOdDbSmartCenterActionBody_13 swigDelegate13;
  SwigDelegateOdDbSmartCenterActionBody_14 swigDelegate14;
  SwigDelegateOdDbSmartCenterActionBody_15 swigDelegate15;
  SwigDelegateOdDbSmartCenterActionBody_16 swigDelegate16;
  SwigDelegateOdDbSmartCenterActionBody_17 swigDelegate17;
  SwigDelegateOdDbSmartCenterActionBody_18 swigDelegate18;
  SwigDelegateOdDbSmartCenterActionBody_19 swigDelegate19;
  SwigDelegateOdDbSmartCenterActionBody_20 swigDelegate20;
  SwigDelegateOdDbSmartCenterActionBody_21 swigDelegate21;
  SwigDelegateOdDbSmartCenterActionBody_22 swigDelegate22;
  SwigDelegateOdDbSmartCenterActionBody_23 swigDelegate23;
  SwigDelegateOdDbSmartCenterActionBody_24 swigDelegate24;
  SwigDelegateOdDbSmartCenterActionBody_25 swigDelegate25;
  SwigDelegateOdDbSmartCenterActionBody_26 swigDelegate26;
  SwigDelegateOdDbSmartCenterActionBody_27 swigDelegate27;
  SwigDelegateOdDbSmartCenterActionBody_28 swigDelegate28;
  SwigDelegateOdDbSmartCenterActionBody_29 swigDelegate29;
  SwigDelegateOdDbSmartCenterActionBody_30 swigDelegate30;
  SwigDelegateOdDbSmartCenterActionBody_31 swigDelegate31;
  SwigDelegateOdDbSmartCenterActionBody_32 swigDelegate32;
  SwigDelegateOdDbSmartCenterActionBody_33 swigDelegate33;
  SwigDelegateOdDbSmartCenterActionBody_34 swigDelegate34;
  SwigDelegateOdDbSmartCenterActionBody_35 swigDelegate35;
  SwigDelegateOdDbSmartCenterActionBody_36 swigDelegate36;
  SwigDelegateOdDbSmartCenterActionBody_37 swigDelegate37;
  SwigDelegateOdDbSmartCenterActionBody_38 swigDelegate38;
  SwigDelegateOdDbSmartCenterActionBody_39 swigDelegate39;
  SwigDelegateOdDbSmartCenterActionBody_40 swigDelegate40;
  SwigDelegateOdDbSmartCenterActionBody_41 swigDelegate41;
  SwigDelegateOdDbSmartCenterActionBody_42 swigDelegate42;
  SwigDelegateOdDbSmartCenterActionBody_43 swigDelegate43;
  SwigDelegateOdDbSmartCenterActionBody_44 swigDelegate44;
  SwigDelegateOdDbSmartCenterActionBody_45 swigDelegate45;
  SwigDelegateOdDbSmartCenterActionBody_46 swigDelegate46;
  SwigDelegateOdDbSmartCenterActionBody_47 swigDelegate47;
  SwigDelegateOdDbSmartCenterActionBody_48 swigDelegate48;
  SwigDelegateOdDbSmartCenterActionBody_49 swigDelegate49;
  SwigDelegateOdDbSmartCenterActionBody_50 swigDelegate50;
  SwigDelegateOdDbSmartCenterActionBody_51 swigDelegate51;
  SwigDelegateOdDbSmartCenterActionBody_52 swigDelegate52;
  SwigDelegateOdDbSmartCenterActionBody_53 swigDelegate53;
  SwigDelegateOdDbSmartCenterActionBody_54 swigDelegate54;
  SwigDelegateOdDbSmartCenterActionBody_55 swigDelegate55;
  SwigDelegateOdDbSmartCenterActionBody_56 swigDelegate56;
  SwigDelegateOdDbSmartCenterActionBody_57 swigDelegate57;
  SwigDelegateOdDbSmartCenterActionBody_58 swigDelegate58;
  SwigDelegateOdDbSmartCenterActionBody_59 swigDelegate59;
  SwigDelegateOdDbSmartCenterActionBody_60 swigDelegate60;
  SwigDelegateOdDbSmartCenterActionBody_61 swigDelegate61;
  SwigDelegateOdDbSmartCenterActionBody_62 swigDelegate62;
  SwigDelegateOdDbSmartCenterActionBody_63 swigDelegate63;
  SwigDelegateOdDbSmartCenterActionBody_64 swigDelegate64;
  SwigDelegateOdDbSmartCenterActionBody_65 swigDelegate65;
  SwigDelegateOdDbSmartCenterActionBody_66 swigDelegate66;
  SwigDelegateOdDbSmartCenterActionBody_67 swigDelegate67;
  SwigDelegateOdDbSmartCenterActionBody_68 swigDelegate68;
  SwigDelegateOdDbSmartCenterActionBody_69 swigDelegate69;
  SwigDelegateOdDbSmartCenterActionBody_70 swigDelegate70;
  SwigDelegateOdDbSmartCenterActionBody_71 swigDelegate71;
  SwigDelegateOdDbSmartCenterActionBody_72 swigDelegate72;
  SwigDelegateOdDbSmartCenterActionBody_73 swigDelegate73;
  SwigDelegateOdDbSmartCenterActionBody_74 swigDelegate74;
  SwigDelegateOdDbSmartCenterActionBody_75 swigDelegate75;
  SwigDelegateOdDbSmartCenterActionBody_76 swigDelegate76;
  SwigDelegateOdDbSmartCenterActionBody_77 swigDelegate77;
  SwigDelegateOdDbSmartCenterActionBody_78 swigDelegate78;
  SwigDelegateOdDbSmartCenterActionBody_79 swigDelegate79;
  SwigDelegateOdDbSmartCenterActionBody_80 swigDelegate80;
  SwigDelegateOdDbSmartCenterActionBody_81 swigDelegate81;
  SwigDelegateOdDbSmartCenterActionBody_82 swigDelegate82;
  SwigDelegateOdDbSmartCenterActionBody_83 swigDelegate83;
  /// <summary>
  /// Native-side signatures of the 84 callbacks. Wrapped objects travel as IntPtr, enum and
  /// OdResult values mostly as int, flag sets as uint, and names as UTF-16 string pointers; the
  /// SwigDirectorMethod* bodies convert between these and the managed types of the virtual methods.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbSmartCenterActionBody_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbSmartCenterActionBody_1();
  public delegate void SwigDelegateOdDbSmartCenterActionBody_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbSmartCenterActionBody_3();
  public delegate bool SwigDelegateOdDbSmartCenterActionBody_4();
  public delegate IntPtr SwigDelegateOdDbSmartCenterActionBody_5();
  public delegate void SwigDelegateOdDbSmartCenterActionBody_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbSmartCenterActionBody_7();
  public delegate uint SwigDelegateOdDbSmartCenterActionBody_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbSmartCenterActionBody_9();
  public delegate void SwigDelegateOdDbSmartCenterActionBody_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbSmartCenterActionBody_11(int mode);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_12();
  public delegate int SwigDelegateOdDbSmartCenterActionBody_13(bool erasing);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbSmartCenterActionBody_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbSmartCenterActionBody_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbSmartCenterActionBody_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbSmartCenterActionBody_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbSmartCenterActionBody_27();
  /// <summary>
  /// MarshalAs LPWStr makes the marshaller read regappName from the native pointer as a
  /// null-terminated UTF-16 string before the callback runs.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbSmartCenterActionBody_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_31(IntPtr objId);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_32(IntPtr objId);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_34();
  public delegate void SwigDelegateOdDbSmartCenterActionBody_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_49(IntPtr pSource);
  public delegate int SwigDelegateOdDbSmartCenterActionBody_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbSmartCenterActionBody_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbSmartCenterActionBody_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbSmartCenterActionBody_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbSmartCenterActionBody_54();
  public delegate IntPtr SwigDelegateOdDbSmartCenterActionBody_55([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbSmartCenterActionBody_56(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbSmartCenterActionBody_57([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbSmartCenterActionBody_58(IntPtr pClass);
  public delegate int SwigDelegateOdDbSmartCenterActionBody_59(IntPtr pClsid);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_60();
  public delegate int SwigDelegateOdDbSmartCenterActionBody_61(bool alsoEraseThem);
  public delegate int SwigDelegateOdDbSmartCenterActionBody_62(IntPtr pDependency, bool isOwnedDependency);
  public delegate int SwigDelegateOdDbSmartCenterActionBody_63(IntPtr pDependency, bool isExternalDependency);
  public delegate int SwigDelegateOdDbSmartCenterActionBody_64(IntPtr pDependency, bool hasDepCachedValue);
  public delegate int SwigDelegateOdDbSmartCenterActionBody_65(IntPtr pDependency, bool isRelevantDepChange);
  public delegate int SwigDelegateOdDbSmartCenterActionBody_66(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing);
  public delegate int SwigDelegateOdDbSmartCenterActionBody_67(IntPtr pDependency1, IntPtr pDependency2, bool areEqual);
  public delegate int SwigDelegateOdDbSmartCenterActionBody_68(IntPtr pDependency);
  public delegate int SwigDelegateOdDbSmartCenterActionBody_69(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj);
  public delegate int SwigDelegateOdDbSmartCenterActionBody_70(IntPtr idMap, IntPtr additionalObjectsToClone);
  public delegate int SwigDelegateOdDbSmartCenterActionBody_71(IntPtr idMap);
  public delegate int SwigDelegateOdDbSmartCenterActionBody_72(IntPtr idMap);
  public delegate int SwigDelegateOdDbSmartCenterActionBody_73(IntPtr pOwnedDependency, int previousStatus);
  public delegate int SwigDelegateOdDbSmartCenterActionBody_74(IntPtr pOtherAction, bool isEqual);
  /// <summary>
  /// priority is declared with the enum type itself, unlike most enum parameters here, which arrive
  /// as int and are cast inside the callback.
  /// </summary>
  public delegate int SwigDelegateOdDbSmartCenterActionBody_75(QUALENIX.Drawings.DbConstraints.OdDbAssocEvaluationPriority priority);
  public delegate int SwigDelegateOdDbSmartCenterActionBody_76(IntPtr pActionsToEvaluateCallback);
  public delegate int SwigDelegateOdDbSmartCenterActionBody_77(IntPtr arg0);
  public delegate int SwigDelegateOdDbSmartCenterActionBody_78(int status);
  public delegate IntPtr SwigDelegateOdDbSmartCenterActionBody_79(IntPtr bodyIDToCompare, int filerVersion);
  public delegate IntPtr SwigDelegateOdDbSmartCenterActionBody_80(IntPtr bodyIDToCompare);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_81(QUALENIX.Drawings.DbConstraints.OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_82(IntPtr stepIds, IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbSmartCenterActionBody_83(IntPtr apsmc);

  private object locker = new object();
  /// <summary>
  /// Reports whether a class derived from this one declares the named method with exactly these
  /// parameter types. GetMethod on the runtime type returns the most derived declaration, and
  /// IsSubclassOf is false for this class itself. Examples: a plain instance gives false for isA; a
  /// subclass overriding isA gives true; a subclass that does not override it gives false, because
  /// the method found is declared here.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Public and non-public instance methods are both searched, so protected overrides count.
    // By-ref parameters must appear in methodTypes as MakeByRefType, or no method matches. The
    // result is read without a null check, so each name and type array passed in must describe a
    // method this class has.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbSmartCenterActionBody));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native queryX reaches this only when a subclass overrides queryX. The incoming class pointer
  /// is wrapped with the flags false,false, the managed override runs, and its result returns to
  /// native code as a raw handle. Like the other value-returning callbacks without a try, it has no
  /// catch clauses, so an exception from the override is not routed through throw_native_*.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false ,false ))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class object the managed isA override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The void callbacks share this shape: wrap the arguments, call the managed method, and turn any
  /// exception into a native error. The Od exception types are caught first and each goes to
  /// throw_native_OdError; anything else goes to throw_native_exception_string with the full
  /// ToString text, so type, message and stack trace reach the native side as text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try { this.copyFrom( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource ,false ,false ) ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  /// <summary>
  /// Calls drawableType as seen through OdGiDrawable and returns the enum as int, the return type
  /// of delegate _3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// The bool result is returned directly, matching delegate _4.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks that need exception handling wrap their body in a local Func. Each
  /// catch reports the error natively and then rethrows, so every path of the lambda either returns
  /// or throws, as C# requires of a lambda that returns a value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    Func<IntPtr> local = () => {
    try {
      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
      return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); throw e; } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); throw e; }
    };
    return local();
  }

  /// <summary>
  /// Wraps the cache pointer as OdGsCache with the flags false,false before handing it to setGsNode
  /// as seen through OdGiDrawable.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try { ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode ,false ,false ) ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  /// <summary>
  /// Returns the handle of the cache object the managed gsNode reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped before the call, and the flag result goes back as uint,
  /// the return type of delegate _8.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return (uint)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd ,false ,false ) );
  }

  /// <summary>
  /// Regen support flags are returned as uint like the viewport flags above, with no argument to
  /// convert.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (uint)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The owner id is wrapped with its second flag true, unlike the ids in subSwapIdWith and the
  /// reactor callbacks, which pass false.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try { this.setOwnerId( new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(ownerId ,true )); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  /// <summary>
  /// The native open mode arrives as int and is cast to OdDb_OpenMode; the OdResult of the override
  /// is cast back to int.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)this.subOpen((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)mode);
  }

  private void SwigDirectorMethodsubClose() {
    try { this.subClose();  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  /// <summary>
  /// erasing is forwarded as is and the OdResult returned as int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)this.subErase( erasing );
  }

  /// <summary>
  /// The new object pointer is wrapped as OdDbObject before subHandOverTo runs; exceptions are
  /// converted as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try { this.subHandOverTo( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject ,false ,false ) );  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  /// <summary>
  /// Each of the three subSwapIdWith callbacks forwards to the managed overload with the same
  /// arity, so an override of one form never receives calls that native code makes to another form.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try { this.subSwapIdWith( new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId ,false ), swapXdata, swapExtDict);  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try { this.subSwapIdWith( new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId ,false ), swapXdata);  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try { this.subSwapIdWith( new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId ,false ));  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  /// <summary>
  /// A zero audit-info pointer becomes null instead of a wrapper around address zero, so an audit
  /// override has to accept a null argument.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try { this.audit( pAuditInfo == IntPtr.Zero ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo ,false ) );  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  /// <summary>
  /// Reading callbacks (dxfIn, dwgInFields, dxfInFields, dxfInFields_R12) return the override's
  /// OdResult as int, while their writing counterparts are void and report failure only through
  /// exceptions.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)this.dxfIn( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler ,false ,false ) );
  }

  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try { this.dxfOut( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler ,false ,false ) );  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  /// <summary>
  /// DWG field reading uses an OdDbDwgFiler wrapper where the DXF callbacks use OdDbDxfFiler; the
  /// result is cast to int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)this.dwgInFields( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler ,false ,false ) );
  }

  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try { this.dwgOutFields( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler ,false ,false ) );  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)this.dxfInFields( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler ,false ,false ) );
  }

  /// <summary>
  /// Writes DXF fields through the override; errors from it are reported natively with the same
  /// catch chain as copyFrom.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try { this.dxfOutFields( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler ,false ,false ) );  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  /// <summary>
  /// R12 reading uses the same DXF filer type as dxfInFields and returns its status as int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)this.dxfInFields_R12( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler ,false ,false ) );
  }

  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try { this.dxfOutFields_R12( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler ,false ,false ) );  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  /// <summary>
  /// Returns the override's merge style enum as int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)this.mergeStyle();
  }

  /// <summary>
  /// regappName arrives already converted to a managed string by the marshaller; the result buffer
  /// the override returns goes back as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(this.xData(regappName)).Handle;
  }

  /// <summary>
  /// The result buffer pointer is wrapped as OdResBuf with the flags false,false before setXData
  /// runs.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try { this.setXData( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf>(pRb ,false ,false ) );  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  /// <summary>
  /// Both native pointers are wrapped, the undo filer as OdDbDwgFiler and the class as OdRxClass,
  /// and passed in their native order.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try { this.applyPartialUndo( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pUndoFiler ,false ,false ), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj ,false ,false ) );  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  /// <summary>
  /// The reactor id is wrapped with second flag false; removePersistentReactor below does the same.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try { this.addPersistentReactor( new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId ,false ));  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try { this.removePersistentReactor( new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId ,false ));  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  /// <summary>
  /// The sub-object pointer is wrapped as OdDbObject and forwarded; xmitPropagateModify below takes
  /// no arguments.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try { this.recvPropagateModify( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj ,false ,false ) );  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  private void SwigDirectorMethodxmitPropagateModify() {
    try { this.xmitPropagateModify();  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  /// <summary>
  /// The id mapping comes packed: director_UnpackData yields the current mapping pointer and a
  /// second pointer, ref_for_idMap_original, that director_callUpdateFunction later uses to hand
  /// back a replacement. The override gets the mapping by ref; if it assigns a different one, the
  /// finally passes the new handle back before director_freeData releases the packed data.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
	QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out IntPtr ref_for_idMap , out IntPtr ref_for_idMap_original );
	// The mapping is wrapped with the flags false,true, unlike the false,false used for plain
	// pointer arguments in the other callbacks.
	QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping ref_local_for_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(ref_for_idMap, false ,true );

	// The id pair is wrapped with false and the owner object through GetRXObject; exceptions are
	// converted as in the other void callbacks, and the finally runs after that conversion.
	try { this.appendToOwner( new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair(idPair ,false ), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pOwnerObject ,false ,false ), ref ref_local_for_idMap );  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); } finally {
		// Compares handles, not wrapper objects, so a new wrapper around the same native mapping
		// counts as unchanged. Example: the unpacked handle is A and the override sets idMap to a
		// mapping with handle B, so B is sent back through the update function; if idMap still
		// wraps A, nothing is sent.
		if(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr( ref_local_for_idMap ).Handle != ref_for_idMap  ) QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(ref_for_idMap_original , QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr( ref_local_for_idMap ).Handle );
		// Runs last in every case, so the packed data is released whether the override kept the
		// mapping, replaced it or threw.
		QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
	}
  }

  /// <summary>
  /// The notification callbacks from here to modifiedGraphics share one shape: each wraps one or
  /// two object pointers with the flags false,false and forwards them to the managed method of the
  /// same name.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try { this.copied( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject ,false ,false ), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject ,false ,false ) );  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  /// <summary>
  /// The erasing flag is forwarded as is; the one-argument erased callback below maps to the other
  /// overload.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try { this.erased( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject ,false ,false ), erasing);  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try { this.erased( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject ,false ,false ));  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try { this.goodbye( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject ,false ,false ));  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try { this.openedForModify( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject ,false ,false ));  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try { this.modified( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject ,false ,false ));  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try { this.subObjModified( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject ,false ,false ), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj ,false ,false ) );  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try { this.modifyUndone( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject ,false ,false ));  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try { this.modifiedXData( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject ,false ,false ));  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try { this.unappended( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject ,false ,false ));  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try { this.reappended( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject ,false ,false ));  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  /// <summary>
  /// objectClosed receives an object id rather than an object pointer, wrapped with second flag
  /// false.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try { this.objectClosed( new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId ,false ));  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try { this.modifiedGraphics( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject ,false ,false ));  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  /// <summary>
  /// The source pointer is wrapped as OdRxObject, the same type copyFrom takes.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try { this.copyMeFrom( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource ,false ,false ) );  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  /// <summary>
  /// The filer pointer is wrapped as OdDbFiler and the save version returned as int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)this.getObjectSaveVersion( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler ,false ,false ), out pMaintVer );
  }

  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)this.getObjectSaveVersion( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler ,false ,false ) );
  }

  /// <summary>
  /// ver arrives as int and is cast to DwgVersion, the replacement id is wrapped with false, and
  /// the object the override returns goes back as its native handle.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(this.decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId ,false ), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Same as the overload above, with a leading save format cast from int to OdDb_SaveType.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(this.decomposeForSave((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId ,false ), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Returns the handle of the drawable the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(this.drawable()).Handle;
  }

  /// <summary>
  /// Same lambda pattern as the id callback: the object id the override returns goes back as its
  /// handle, and errors are reported natively before being rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    Func<IntPtr> local = () => {
    try {
      HandleRef ret = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(this.setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField>(pField ,false ,false )));
      return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); throw e; } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); throw e; }
    };
    return local();
  }

  /// <summary>
  /// The field id is wrapped with second flag true and the override's OdResult returned as int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)this.removeField( new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(fieldId ,true ));
  }

  /// <summary>
  /// Removal by name returns the removed field's id as a handle, using the same lambda and rethrow
  /// pattern as setField.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    Func<IntPtr> local = () => {
    try {
      HandleRef ret = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(this.removeField(fieldName));
      return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); throw e; } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); throw e; }
    };
    return local();
  }

  /// <summary>
  /// The class pointer is wrapped as OdRxClass and the class the override returns goes back as its
  /// handle.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass ,false ,false ))).Handle;
  }

  /// <summary>
  /// The class-id pointer reaches the override unconverted, as a raw IntPtr, matching
  /// swigMethodTypes59.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)this.subGetClassID(pClsid);
  }

  /// <summary>
  /// Reached from native evaluation when a subclass overrides evaluateOverride; exceptions from the
  /// override are converted as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodevaluateOverride() {
    try { this.evaluateOverride(); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  /// <summary>
  /// alsoEraseThem is forwarded unchanged and the OdResult returned as int.
  /// </summary>
  private int SwigDirectorMethodremoveAllDependenciesOverride(bool alsoEraseThem) {
    return (int)this.removeAllDependenciesOverride(alsoEraseThem);
  }

  /// <summary>
  /// The dependency pointer is wrapped as OdDbAssocDependency with the flags false,false and the
  /// override's OdResult returned as int; the three callbacks that follow take the same form.
  /// </summary>
  private int SwigDirectorMethodisOwnedDependencyOverride(IntPtr pDependency, bool isOwnedDependency) {
    return (int)this.isOwnedDependencyOverride( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency ,false ,false ), out isOwnedDependency );
  }

  private int SwigDirectorMethodisExternalDependencyOverride(IntPtr pDependency, bool isExternalDependency) {
    return (int)this.isExternalDependencyOverride( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency ,false ,false ), out isExternalDependency );
  }

  private int SwigDirectorMethodhasDependencyCachedValueOverride(IntPtr pDependency, bool hasDepCachedValue) {
    return (int)this.hasDependencyCachedValueOverride( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency ,false ,false ), out hasDepCachedValue );
  }

  private int SwigDirectorMethodisRelevantDependencyChangeOverride(IntPtr pDependency, bool isRelevantDepChange) {
    return (int)this.isRelevantDependencyChangeOverride( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency ,false ,false ), out isRelevantDepChange );
  }

  /// <summary>
  /// Both dependency pointers are wrapped in the order native code passes them.
  /// </summary>
  private int SwigDirectorMethodareDependenciesOnTheSameThingOverride(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing) {
    return (int)this.areDependenciesOnTheSameThingOverride( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1 ,false ,false ), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2 ,false ,false ), out areDependentOnSameThing );
  }

  private int SwigDirectorMethodareDependenciesEqualOverride(IntPtr pDependency1, IntPtr pDependency2, bool areEqual) {
    return (int)this.areDependenciesEqualOverride( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1 ,false ,false ), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2 ,false ,false ), out areEqual );
  }

  /// <summary>
  /// Returns the override's OdResult as int after wrapping the single dependency pointer.
  /// </summary>
  private int SwigDirectorMethodevaluateDependencyOverride(IntPtr pDependency) {
    return (int)this.evaluateDependencyOverride( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency ,false ,false ) );
  }

  /// <summary>
  /// Three pointers are wrapped: the dependency, the original object and its clone, in that order.
  /// </summary>
  private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj) {
    return (int)this.dependentObjectClonedOverride( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency ,false ,false ), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pDbObj ,false ,false ), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObj ,false ,false ) );
  }

  /// <summary>
  /// Same unpack, write-back and free sequence as appendToOwner, but with no catch clauses: an
  /// exception from the override passes out through the finally, which still sends back a replaced
  /// mapping and frees the packed data.
  /// </summary>
  private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr idMap, IntPtr additionalObjectsToClone) {
	QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out IntPtr ref_for_idMap , out IntPtr ref_for_idMap_original );
	QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping ref_local_for_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(ref_for_idMap, false ,true );

	// additionalObjectsToClone is wrapped around the native array pointer with second flag false,
	// and the override's OdResult is returned as int.
	try { return (int)this.addMoreObjectsToDeepCloneOverride(ref ref_local_for_idMap , new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(additionalObjectsToClone ,false ));  } finally {
		if(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr( ref_local_for_idMap ).Handle != ref_for_idMap  ) QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(ref_for_idMap_original , QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr( ref_local_for_idMap ).Handle );
		QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
	}
  }

  /// <summary>
  /// Same sequence as addMoreObjectsToDeepCloneOverride, for the single by-ref mapping after a deep
  /// clone.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneOverride(IntPtr idMap) {
	QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out IntPtr ref_for_idMap , out IntPtr ref_for_idMap_original );
	QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping ref_local_for_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(ref_for_idMap, false ,true );

	try { return (int)this.postProcessAfterDeepCloneOverride(ref ref_local_for_idMap ); } finally {
		if(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr( ref_local_for_idMap ).Handle != ref_for_idMap  ) QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(ref_for_idMap_original , QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr( ref_local_for_idMap ).Handle );
		QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
	}
  }

  /// <summary>
  /// Same sequence again, for the mapping after a cancelled deep clone.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride(IntPtr idMap) {
	QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out IntPtr ref_for_idMap , out IntPtr ref_for_idMap_original );
	QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping ref_local_for_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(ref_for_idMap, false ,true );

	try { return (int)this.postProcessAfterDeepCloneCancelOverride(ref ref_local_for_idMap ); } finally {
		if(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr( ref_local_for_idMap ).Handle != ref_for_idMap  ) QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(ref_for_idMap_original , QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr( ref_local_for_idMap ).Handle );
		QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
	}
  }

  /// <summary>
  /// previousStatus arrives as int and is cast to OdDbAssocStatus before reaching the override.
  /// </summary>
  private int SwigDirectorMethodownedDependencyStatusChangedOverride(IntPtr pOwnedDependency, int previousStatus) {
    return (int)this.ownedDependencyStatusChangedOverride( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pOwnedDependency ,false ,false ), (QUALENIX.Drawings.DbConstraints.OdDbAssocStatus)previousStatus );
  }

  /// <summary>
  /// The other action pointer is wrapped as OdDbAssocAction and the result returned as int.
  /// </summary>
  private int SwigDirectorMethodisEqualToOverride(IntPtr pOtherAction, bool isEqual) {
    return (int)this.isEqualToOverride( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocAction>(pOtherAction ,false ,false ), out isEqual );
  }

  private int SwigDirectorMethodevaluationPriorityOverride(QUALENIX.Drawings.DbConstraints.OdDbAssocEvaluationPriority priority) {
    return (int)this.evaluationPriorityOverride( out priority );
  }

  /// <summary>
  /// A zero callback pointer becomes null, so the override has to accept a null callback.
  /// </summary>
  private int SwigDirectorMethodgetDependentActionsToEvaluateOverride(IntPtr pActionsToEvaluateCallback) {
    return (int)this.getDependentActionsToEvaluateOverride( pActionsToEvaluateCallback == IntPtr.Zero ? null : new QUALENIX.Drawings.DbConstraints.OdDbActionsToEvaluateCallback(pActionsToEvaluateCallback ,false ) );
  }

  /// <summary>
  /// The matrix pointer is wrapped as OdGeMatrix3d with second flag false before the override runs.
  /// </summary>
  private int SwigDirectorMethodtransformActionByOverride(IntPtr arg0) {
    return (int)this.transformActionByOverride( new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(arg0 ,false ) );
  }

  /// <summary>
  /// The native drag status arrives as int and is cast to OdDb_DragStat.
  /// </summary>
  private int SwigDirectorMethoddragStatusOverride(int status) {
    return (int)this.dragStatusOverride((QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat)status);
  }

  /// <summary>
  /// The body id is wrapped with second flag true and filerVersion cast to DwgVersion; the string
  /// array the override returns goes back as its handle.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(this.compareWith( new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare ,true ), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
  }

  /// <summary>
  /// Same as above without the version, matching slot 80.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(this.compareWith( new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare ,true ))).Handle;
  }

  private void SwigDirectorMethodauditAssociativeDataOverride(QUALENIX.Drawings.DbConstraints.OdDbAssocStatus parentActionHandling) {
    try { this.auditAssociativeDataOverride( out parentActionHandling );  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  /// <summary>
  /// Both native arrays are wrapped with second flag false as the array types of TD_3DSolidHistory
  /// before the override runs.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr stepIds, IntPtr persSubentIds) {
    try { this.collectPersSubentNamingDataOverride( new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds ,false ), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds ,false ));  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  /// <summary>
  /// A zero cloner pointer becomes null, so the override has to accept null here as well.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr apsmc) {
    try { this.clonePersSubentNamingDataOverride( apsmc == IntPtr.Zero ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc ,false ) );  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError( e ); } catch (Exception e) {  DbConstraints_Globals.throw_native_exception_string( e.ToString() ); }
  }

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod, one per slot. They describe the
  /// managed override signatures, not the delegate signatures: slot 0 lists OdRxClass while
  /// delegate _0 takes an IntPtr. They are static and shared by all instances.
  /// </summary>
  static private System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of the named method.
  /// </summary>
  static private System.Type[] swigMethodTypes1 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  static private System.Type[] swigMethodTypes3 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes4 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes5 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  static private System.Type[] swigMethodTypes7 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static private System.Type[] swigMethodTypes9 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes10 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  static private System.Type[] swigMethodTypes11 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode) };
  static private System.Type[] swigMethodTypes12 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes13 = new System.Type[] { typeof(bool) };
  static private System.Type[] swigMethodTypes14 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  static private System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool), typeof(bool) };
  static private System.Type[] swigMethodTypes16 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool) };
  static private System.Type[] swigMethodTypes17 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  static private System.Type[] swigMethodTypes18 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
  static private System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  static private System.Type[] swigMethodTypes20 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  static private System.Type[] swigMethodTypes21 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  static private System.Type[] swigMethodTypes22 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  static private System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  static private System.Type[] swigMethodTypes24 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  static private System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  static private System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  static private System.Type[] swigMethodTypes27 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes28 = new System.Type[] { typeof(string) };
  static private System.Type[] swigMethodTypes29 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf) };
  static private System.Type[] swigMethodTypes30 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  static private System.Type[] swigMethodTypes31 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  static private System.Type[] swigMethodTypes32 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  static private System.Type[] swigMethodTypes33 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  static private System.Type[] swigMethodTypes34 = new System.Type[] {  };
  /// <summary>
  /// MakeByRefType marks the ref OdDbIdMapping parameter; reflection treats OdDbIdMapping and its
  /// by-ref form as different types, so without it the lookup for appendToOwner would not match.
  /// </summary>
  static private System.Type[] swigMethodTypes35 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
  static private System.Type[] swigMethodTypes36 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  static private System.Type[] swigMethodTypes37 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(bool) };
  static private System.Type[] swigMethodTypes38 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  static private System.Type[] swigMethodTypes39 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  static private System.Type[] swigMethodTypes40 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  static private System.Type[] swigMethodTypes41 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  static private System.Type[] swigMethodTypes42 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  static private System.Type[] swigMethodTypes43 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  static private System.Type[] swigMethodTypes44 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  static private System.Type[] swigMethodTypes45 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  static private System.Type[] swigMethodTypes46 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  static private System.Type[] swigMethodTypes47 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  static private System.Type[] swigMethodTypes48 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  static private System.Type[] swigMethodTypes49 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  static private System.Type[] swigMethodTypes50 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  static private System.Type[] swigMethodTypes51 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler) };
  /// <summary>
  /// The by-ref bool stands for the exchangeXData out parameter; reflection gives out and ref
  /// parameters the same by-ref type.
  /// </summary>
  static private System.Type[] swigMethodTypes52 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
  static private System.Type[] swigMethodTypes53 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
  static private System.Type[] swigMethodTypes54 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes55 = new System.Type[] { typeof(string), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField) };
  static private System.Type[] swigMethodTypes56 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  static private System.Type[] swigMethodTypes57 = new System.Type[] { typeof(string) };
  static private System.Type[] swigMethodTypes58 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// subGetClassID's override takes a raw IntPtr, so its type list names IntPtr instead of a
  /// wrapper type.
  /// </summary>
  static private System.Type[] swigMethodTypes59 = new System.Type[] { typeof(System.IntPtr) };
  static private System.Type[] swigMethodTypes60 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes61 = new System.Type[] { typeof(bool) };
  static private System.Type[] swigMethodTypes62 = new System.Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  static private System.Type[] swigMethodTypes63 = new System.Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  static private System.Type[] swigMethodTypes64 = new System.Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  static private System.Type[] swigMethodTypes65 = new System.Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  static private System.Type[] swigMethodTypes66 = new System.Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  static private System.Type[] swigMethodTypes67 = new System.Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  static private System.Type[] swigMethodTypes68 = new System.Type[] { typeof(OdDbAssocDependency) };
  static private System.Type[] swigMethodTypes69 = new System.Type[] { typeof(OdDbAssocDependency), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  static private System.Type[] swigMethodTypes70 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType(), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
  static private System.Type[] swigMethodTypes71 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
  static private System.Type[] swigMethodTypes72 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
  static private System.Type[] swigMethodTypes73 = new System.Type[] { typeof(OdDbAssocDependency), typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocStatus) };
  static private System.Type[] swigMethodTypes74 = new System.Type[] { typeof(OdDbAssocAction), typeof(bool).MakeByRefType() };
  static private System.Type[] swigMethodTypes75 = new System.Type[] { typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocEvaluationPriority).MakeByRefType() };
  static private System.Type[] swigMethodTypes76 = new System.Type[] { typeof(QUALENIX.Drawings.DbConstraints.OdDbActionsToEvaluateCallback) };
  static private System.Type[] swigMethodTypes77 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
  static private System.Type[] swigMethodTypes78 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat) };
  static private System.Type[] swigMethodTypes79 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
  static private System.Type[] swigMethodTypes80 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  /// <summary>
  /// Written without a namespace, this resolves to the OdDbAssocStatus of this namespace, the same
  /// type slot 73 names in full.
  /// </summary>
  static private System.Type[] swigMethodTypes81 = new System.Type[] { typeof(OdDbAssocStatus).MakeByRefType() };
  static private System.Type[] swigMethodTypes82 = new System.Type[] { typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
  static private System.Type[] swigMethodTypes83 = new System.Type[] { typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };

}

}
