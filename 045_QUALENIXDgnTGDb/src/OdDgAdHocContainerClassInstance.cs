/*
 * Wraps a native object that holds an ad hoc container's name, display label, value, type, unit,
 * extended type, read-only flag and hidden flag, so managed code can create, cast, read and write
 * it. Each public wrapper passes the stored native handle to a TG_Db_GlobalsPINVOKE entry point
 * and then rethrows any exception the native side left pending before returning. For the reverse
 * direction, SwigDirectorConnect builds one delegate for each method that a managed subclass
 * overrides and hands all 37 delegate fields to native code. The SwigDirectorMethod handlers
 * behind those delegates turn native pointers into managed wrappers, call the overridable method,
 * and turn managed exceptions back into native errors. The static type arrays and the delegate
 * types are paired with the delegate fields by their shared index.
 */
namespace QUALENIX.Dgn.TG_Db {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The class has two handles to one native object: the base class receives the upcast pointer
/// through its constructor, and this class keeps the original pointer in swigCPtr for its own
/// native calls.
/// </summary>
public class OdDgAdHocContainerClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer for this class's own entry points; Dispose resets it to IntPtr.Zero, which is
  /// how a second Dispose knows the object is already released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegate fields swigDelegate0 to swigDelegate36 keep each callback reachable by the garbage
  /// collector for as long as this object lives, which matters while native code may still call
  /// through them; any field whose method the subclass does not override stays null.
  /// </summary>
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_0 swigDelegate0;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_1 swigDelegate1;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_2 swigDelegate2;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_3 swigDelegate3;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_4 swigDelegate4;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_5 swigDelegate5;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_6 swigDelegate6;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_7 swigDelegate7;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_8 swigDelegate8;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_9 swigDelegate9;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_10 swigDelegate10;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_11 swigDelegate11;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_12 swigDelegate12;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_13 swigDelegate13;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_14 swigDelegate14;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_15 swigDelegate15;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_16 swigDelegate16;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_17 swigDelegate17;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_18 swigDelegate18;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_19 swigDelegate19;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_20 swigDelegate20;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_21 swigDelegate21;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_22 swigDelegate22;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_23 swigDelegate23;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_24 swigDelegate24;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_25 swigDelegate25;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_26 swigDelegate26;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_27 swigDelegate27;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_28 swigDelegate28;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_29 swigDelegate29;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_30 swigDelegate30;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_31 swigDelegate31;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_32 swigDelegate32;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_33 swigDelegate33;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_34 swigDelegate34;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_35 swigDelegate35;
  OdDgAdHocContainerClassInstance.SwigDelegateOdDgAdHocContainerClassInstance_36 swigDelegate36;
  object locker = new object();

  /// <summary>
  /// Hidden from editor completion because callers should get instances from createObject or cast
  /// rather than from a raw pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgAdHocContainerClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgAdHocContainerClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef names this wrapper as its owner, so the wrapper stays alive across any native
    // call made with this handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so it can accept null: every native call in this file reads handles through it or
  /// through swigCPtr directly.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgAdHocContainerClassInstance obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object only when this wrapper owns it; a non-owning wrapper just forgets
  /// its handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps two threads from both seeing a non-zero handle and deleting
    // the native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn comes from the constructor's cMemoryOwn argument; when it is false the
        // native object belongs to someone else and must not be deleted here.
        if(swigCMemOwn) {
          // The flag is cleared before the native delete so that any path re-entering Dispose
          // during the delete finds nothing left to own.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgAdHocContainerClassInstance(swigCPtr);
        }
        // The handle is cleared whether or not this wrapper owned the memory, so later calls pass
        // a zero pointer rather than a dangling one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed in every case, including repeat calls, and inside the same
      // lock, so it can release whatever it holds for the upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Turns a generic OdRxObject into this wrapper type through the native cast entry point; it uses
  /// the same true, true flags to GetRXObject as createObject, while desc, isA and queryX pass
  /// false as the second flag.
  /// </summary>
  public new static OdDgAdHocContainerClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgAdHocContainerClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgAdHocContainerClassInstance>(TG_Db_GlobalsPINVOKE.OdDgAdHocContainerClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors are not raised across the boundary directly; the native side records them and
    // this check rethrows them here, so a failed call never returns a value to the caller.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of the class descriptor; it needs no instance, unlike isA, which reports the
  /// class of a particular object.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgAdHocContainerClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overridable class query whose native entry point depends on whether the runtime type overrides
  /// isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a managed subclass overrides isA, the explicit native entry point for this class is
    // called; otherwise the ordinary one is, and both results go through GetRXObject with the same
    // flags.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgAdHocContainerClassInstance_isASwigExplicitOdDgAdHocContainerClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgAdHocContainerClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same choice of native entry point as isA, keyed on whether a subclass declares
  /// queryX(OdRxClass); a null protocolClass reaches native code as a zero pointer through
  /// OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgAdHocContainerClassInstance_queryXSwigExplicitOdDgAdHocContainerClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgAdHocContainerClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Factory for a fresh native object wrapped with the same GetRXObject flags as cast.
  /// </summary>
  public static OdDgAdHocContainerClassInstance createObject() {
    OdDgAdHocContainerClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgAdHocContainerClassInstance>(TG_Db_GlobalsPINVOKE.OdDgAdHocContainerClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ad hoc container accessors below each make one native call with swigCPtr and then check
  /// for a pending native exception; they are virtual so a subclass can replace them, and
  /// SwigDirectorConnect routes native callers to such replacements.
  /// </summary>
  public virtual string getAdHocContainerName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgAdHocContainerClassInstance_getAdHocContainerName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// strValue is marshalled to the native setter as is; this wrapper does no checking of null or
  /// empty names.
  /// </summary>
  public virtual void setAdHocContainerName(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgAdHocContainerClassInstance_setAdHocContainerName(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getDisplayLabel() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgAdHocContainerClassInstance_getDisplayLabel(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDisplayLabel(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgAdHocContainerClassInstance_setDisplayLabel(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value is carried as a string whatever the container type set through setType.
  /// </summary>
  public virtual string getValue() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgAdHocContainerClassInstance_getValue(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setValue(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgAdHocContainerClassInstance_setValue(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call returns an int, which is cast straight to the enum; C# allows the cast even
  /// when the number has no named enum member, so such values reach the caller unchanged.
  /// </summary>
  public virtual OdDgAdHocContainerClassInstance_OdDgAdHocContainerType getType() {
    OdDgAdHocContainerClassInstance_OdDgAdHocContainerType ret = (OdDgAdHocContainerClassInstance_OdDgAdHocContainerType)TG_Db_GlobalsPINVOKE.OdDgAdHocContainerClassInstance_getType(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is sent to native code as its underlying int, mirroring the cast in getType.
  /// </summary>
  public virtual void setType(OdDgAdHocContainerClassInstance_OdDgAdHocContainerType iValue) {
    TG_Db_GlobalsPINVOKE.OdDgAdHocContainerClassInstance_setType(swigCPtr, (int)iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getUnit() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgAdHocContainerClassInstance_getUnit(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setUnit(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgAdHocContainerClassInstance_setUnit(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getExtendedType() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgAdHocContainerClassInstance_getExtendedType(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setExtendedType(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgAdHocContainerClassInstance_setExtendedType(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two flag pairs below pass bool values straight through to native code and back.
  /// </summary>
  public virtual bool getIsReadOnlyFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgAdHocContainerClassInstance_getIsReadOnlyFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setIsReadOnlyFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgAdHocContainerClassInstance_setIsReadOnlyFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the hidden flag from the native object with no managed caching, so each call reflects
  /// the current native state.
  /// </summary>
  public virtual bool getIsHiddenFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgAdHocContainerClassInstance_getIsHiddenFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setIsHiddenFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgAdHocContainerClassInstance_setIsHiddenFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned native pointer with ownership true, so disposing the returned
  /// OdDgECClassReference may release that native memory.
  /// </summary>
  public new static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgAdHocContainerClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can name the class of a native object before
  /// any managed wrapper for it exists.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgAdHocContainerClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for the methods the runtime type overrides and registers the full set
  /// with native code in one call; each test uses the type array with the same index as the
  /// delegate it fills.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each pair below follows one pattern: test for a subclass override with the matching
    // swigMethodTypes array, then bind the matching private handler.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgAdHocContainerClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgAdHocContainerClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgAdHocContainerClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgAdHocContainerClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgAdHocContainerClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgAdHocContainerClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgAdHocContainerClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgAdHocContainerClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgAdHocContainerClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgAdHocContainerClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgAdHocContainerClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgAdHocContainerClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgAdHocContainerClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgAdHocContainerClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance and setPropertyInstance, like deletePropertyInstance below, have two
    // overloads each; the distinct type arrays, uint at index 14 and string at index 15 here, make
    // each check find exactly one overload.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgAdHocContainerClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgAdHocContainerClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgAdHocContainerClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgAdHocContainerClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgAdHocContainerClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgAdHocContainerClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgAdHocContainerClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getAdHocContainerName", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgAdHocContainerClassInstance_21(SwigDirectorMethodgetAdHocContainerName);
    if (SwigDerivedClassHasMethod("setAdHocContainerName", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgAdHocContainerClassInstance_22(SwigDirectorMethodsetAdHocContainerName);
    if (SwigDerivedClassHasMethod("getDisplayLabel", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgAdHocContainerClassInstance_23(SwigDirectorMethodgetDisplayLabel);
    if (SwigDerivedClassHasMethod("setDisplayLabel", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgAdHocContainerClassInstance_24(SwigDirectorMethodsetDisplayLabel);
    if (SwigDerivedClassHasMethod("getValue", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgAdHocContainerClassInstance_25(SwigDirectorMethodgetValue);
    if (SwigDerivedClassHasMethod("setValue", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgAdHocContainerClassInstance_26(SwigDirectorMethodsetValue);
    if (SwigDerivedClassHasMethod("getType", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgAdHocContainerClassInstance_27(SwigDirectorMethodgetType);
    if (SwigDerivedClassHasMethod("setType", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgAdHocContainerClassInstance_28(SwigDirectorMethodsetType);
    if (SwigDerivedClassHasMethod("getUnit", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgAdHocContainerClassInstance_29(SwigDirectorMethodgetUnit);
    if (SwigDerivedClassHasMethod("setUnit", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDgAdHocContainerClassInstance_30(SwigDirectorMethodsetUnit);
    if (SwigDerivedClassHasMethod("getExtendedType", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDgAdHocContainerClassInstance_31(SwigDirectorMethodgetExtendedType);
    if (SwigDerivedClassHasMethod("setExtendedType", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDgAdHocContainerClassInstance_32(SwigDirectorMethodsetExtendedType);
    if (SwigDerivedClassHasMethod("getIsReadOnlyFlag", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDgAdHocContainerClassInstance_33(SwigDirectorMethodgetIsReadOnlyFlag);
    if (SwigDerivedClassHasMethod("setIsReadOnlyFlag", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDgAdHocContainerClassInstance_34(SwigDirectorMethodsetIsReadOnlyFlag);
    if (SwigDerivedClassHasMethod("getIsHiddenFlag", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDgAdHocContainerClassInstance_35(SwigDirectorMethodgetIsHiddenFlag);
    if (SwigDerivedClassHasMethod("setIsHiddenFlag", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDgAdHocContainerClassInstance_36(SwigDirectorMethodsetIsHiddenFlag);
    // The 37 delegates are passed in index order, so the position of each argument is what tells
    // native code which method it serves; a null entry means the subclass did not override that
    // method.
    TG_Db_GlobalsPINVOKE.OdDgAdHocContainerClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36);
  }

  /// <summary>
  /// Reports whether the object's runtime type, or a class between it and this one, declares the
  /// named method with exactly these parameter types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Public and non-public instance methods are searched, and the exact parameter list picks one
    // overload; for example getPropertyInstance with typeof(uint) skips the string overload.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself, so a method still declared by this class, or by a
    // class above it, counts as not overridden; an override in a subclass makes the declaring type
    // that subclass and gives true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgAdHocContainerClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Handler called by native code: the incoming pointer is wrapped with both flags false, the
  /// overridable queryX runs, and the result's raw handle is returned, which is zero when queryX
  /// returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Only the raw handle crosses back to native code; the managed wrapper returned by queryX is
    // not kept alive by this handler.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw descriptor pointer from the overridable isA; no exception translation happens
  /// here, unlike the void handlers.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// clone is inherited and not shown here; this handler only returns its result's native pointer,
  /// or zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Void handlers like this one catch every managed exception, because an exception must not
  /// unwind through the native caller; each is reported to native code instead.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      // The source pointer is wrapped with false flags, as in the queryX handler.
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // The two input exception types are caught before OdError and each passed with its own
      // static type, so the call binds to the throw_native_OdError overload that matches that
      // type.
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // Any other exception is reduced to its ToString text, which keeps the message and stack
      // trace but loses the exception type.
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The LPWStr attribute makes the returned string cross to native code as a null-terminated wide
  /// string; the string getter handlers below use the same marshalling and none of them catch
  /// exceptions.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  /// <summary>
  /// Plain pass-through; the int crosses the boundary without conversion.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Same exception translation as the copyFrom handler, here around setLocalIndex.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Plain pass-through of the overridable isDefault result.
  /// </summary>
  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Handlers that return a value use the same catches but must still leave the method after
  /// reporting, so each catch rethrows the same exception once the native error has been set.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    {
      try {
        return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        // Without this throw the catch would fall out of a method that has no value to return,
        // which C# rejects.
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
  }

  /// <summary>
  /// The 64-bit schema id is returned unchanged.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The native attribute is wrapped with ownership false, the same flag that in this class's
  /// Dispose decides whether native memory is deleted.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index lookup of a property instance; the returned handle is zero when the override returns
  /// null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    {
      try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
  }

  /// <summary>
  /// Name lookup overload; the name arrives as a wide string through the LPWStr marshalling on the
  /// parameter.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    {
      try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
  }

  /// <summary>
  /// Same non-owning wrapping as addPropertyInstance before the overridable setter is called.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Index plus property instance; the index is passed as received, with no range check in this
  /// handler.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The deletePropertyInstance handlers return the override's bool result unchanged and catch no
  /// exceptions.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// The other instance is wrapped as OdDgECCustomClassInstance, the parameter type the isEqualTo
  /// lookup uses at index 20.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // Unlike the other pointer handlers this one passes true as the second GetRXObject flag.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Getter handlers for the ad hoc container fields simply return the virtual method's result, so
  /// a subclass override is what native code sees.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetAdHocContainerName() {
    return getAdHocContainerName();
  }

  /// <summary>
  /// Setter handlers for the container fields share the void handler pattern: call the virtual
  /// setter and report any exception to native code instead of letting it escape.
  /// </summary>
  private void SwigDirectorMethodsetAdHocContainerName([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setAdHocContainerName(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDisplayLabel() {
    return getDisplayLabel();
  }

  private void SwigDirectorMethodsetDisplayLabel([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setDisplayLabel(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetValue() {
    return getValue();
  }

  private void SwigDirectorMethodsetValue([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setValue(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum goes back to native code as its underlying int, matching the int-returning delegate
  /// type 27.
  /// </summary>
  private int SwigDirectorMethodgetType() {
    // Whatever number the override's enum holds is returned, named member or not.
    return (int)getType();
  }

  /// <summary>
  /// The int from native code is cast to the enum without checking it against the defined members,
  /// so an unnamed value reaches setType as is.
  /// </summary>
  private void SwigDirectorMethodsetType(int iValue) {
    try {
      setType((OdDgAdHocContainerClassInstance_OdDgAdHocContainerType)iValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetUnit() {
    return getUnit();
  }

  private void SwigDirectorMethodsetUnit([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setUnit(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetExtendedType() {
    return getExtendedType();
  }

  private void SwigDirectorMethodsetExtendedType([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setExtendedType(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Flag getters return the bool unchanged; the flag setters below use the same exception
  /// translation as the string setters.
  /// </summary>
  private bool SwigDirectorMethodgetIsReadOnlyFlag() {
    return getIsReadOnlyFlag();
  }

  private void SwigDirectorMethodsetIsReadOnlyFlag(bool bValue) {
    try {
      setIsReadOnlyFlag(bValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodgetIsHiddenFlag() {
    return getIsHiddenFlag();
  }

  /// <summary>
  /// Last of the director handlers; it pairs with delegate type 36 and type array 36.
  /// </summary>
  private void SwigDirectorMethodsetIsHiddenFlag(bool bValue) {
    try {
      setIsHiddenFlag(bValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod; array i describes the method bound to
  /// swigDelegate i in SwigDirectorConnect.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload, as for isA, clone and every getter.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{  };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{  };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(int) };
  private static Type[] swigMethodTypes9 = new Type[]{  };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{  };
  /// <summary>
  /// OdDgECPropertyInstance here, rather than IntPtr, because the lookup matches the managed
  /// signature of addPropertyInstance, not the native callback shape.
  /// </summary>
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Two types select the index-based setPropertyInstance overload, keeping it apart from the
  /// single-argument form at index 16.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes23 = new Type[]{  };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{  };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes27 = new Type[]{  };
  /// <summary>
  /// The setType lookup uses the enum type, while the delegate type 28 below takes the int that
  /// native code sends.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[]{ typeof(OdDgAdHocContainerClassInstance_OdDgAdHocContainerType) };
  private static Type[] swigMethodTypes29 = new Type[]{  };
  private static Type[] swigMethodTypes30 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes31 = new Type[]{  };
  private static Type[] swigMethodTypes32 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes33 = new Type[]{  };
  private static Type[] swigMethodTypes34 = new Type[]{ typeof(bool) };
  private static Type[] swigMethodTypes35 = new Type[]{  };
  private static Type[] swigMethodTypes36 = new Type[]{ typeof(bool) };
  /// <summary>
  /// Delegate types give the native-facing signatures: wrapped objects become IntPtr and enums
  /// become int, and type i matches handler and field i.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgAdHocContainerClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgAdHocContainerClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgAdHocContainerClassInstance_2();
  public delegate void SwigDelegateOdDgAdHocContainerClassInstance_3(IntPtr pSource);
  /// <summary>
  /// String-returning delegate types carry the LPWStr attribute so the marshaller returns a wide
  /// string to native code.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAdHocContainerClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAdHocContainerClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAdHocContainerClassInstance_6();
  public delegate int SwigDelegateOdDgAdHocContainerClassInstance_7();
  public delegate void SwigDelegateOdDgAdHocContainerClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgAdHocContainerClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgAdHocContainerClassInstance_10();
  public delegate ulong SwigDelegateOdDgAdHocContainerClassInstance_11();
  public delegate uint SwigDelegateOdDgAdHocContainerClassInstance_12();
  public delegate bool SwigDelegateOdDgAdHocContainerClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgAdHocContainerClassInstance_14(uint uIndex);
  /// <summary>
  /// String parameters are marshalled from wide strings on the way into managed code.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgAdHocContainerClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgAdHocContainerClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgAdHocContainerClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgAdHocContainerClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgAdHocContainerClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgAdHocContainerClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAdHocContainerClassInstance_21();
  public delegate void SwigDelegateOdDgAdHocContainerClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAdHocContainerClassInstance_23();
  public delegate void SwigDelegateOdDgAdHocContainerClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAdHocContainerClassInstance_25();
  public delegate void SwigDelegateOdDgAdHocContainerClassInstance_26([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  public delegate int SwigDelegateOdDgAdHocContainerClassInstance_27();
  /// <summary>
  /// setType receives the raw int; conversion to the enum happens in its handler.
  /// </summary>
  public delegate void SwigDelegateOdDgAdHocContainerClassInstance_28(int iValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAdHocContainerClassInstance_29();
  public delegate void SwigDelegateOdDgAdHocContainerClassInstance_30([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAdHocContainerClassInstance_31();
  public delegate void SwigDelegateOdDgAdHocContainerClassInstance_32([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  public delegate bool SwigDelegateOdDgAdHocContainerClassInstance_33();
  public delegate void SwigDelegateOdDgAdHocContainerClassInstance_34(bool bValue);
  public delegate bool SwigDelegateOdDgAdHocContainerClassInstance_35();
  /// <summary>
  /// Last delegate type, used for the setIsHiddenFlag handler and the final argument of the connect
  /// call.
  /// </summary>
  public delegate void SwigDelegateOdDgAdHocContainerClassInstance_36(bool bValue);
}

}
