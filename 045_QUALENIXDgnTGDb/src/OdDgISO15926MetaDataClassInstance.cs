/*
 * Wraps a native metadata class instance so managed code can create it, cast to it, and read or
 * write its string fields and creation date. Managed subclasses can also override its virtual
 * methods so that native callers reach them. Each public method passes the handle in swigCPtr to a
 * TG_Db_GlobalsPINVOKE entry point, then rethrows any exception the native call left pending.
 * Dispose zeroes that shared handle, so any later call passes a null pointer. In the other
 * direction, SwigDirectorConnect uses reflection to find which virtual methods the runtime type
 * overrides. It wraps each one in a stored delegate and registers the set with the native object,
 * whose callbacks then arrive in the SwigDirectorMethod handlers.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Dgn.TG_Db {
  using System;
  using System.Runtime.InteropServices;
  using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Each instance holds two views of one native object: the base class keeps the pointer after the
/// native upcast in the constructor, while swigCPtr keeps the pointer as given for the calls
/// specific to this type.
/// </summary>
public class OdDgISO15926MetaDataClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer for this type, IntPtr.Zero once Dispose has run. Wrapping it in HandleRef keeps
  /// this managed wrapper reachable while a native call that received the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The incoming pointer is upcast by a native call before it reaches the base constructor,
  /// because a base-class pointer need not have the same address as the derived one. cMemoryOwn is
  /// passed on to the base, and Dispose later consults the inherited swigCMemOwn flag to decide
  /// whether to delete the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgISO15926MetaDataClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgISO15926MetaDataClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stores the unconverted pointer, so members of this class always talk to native code through
    // the derived-type pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null-tolerant accessor used when a wrapper is passed to native code: a null wrapper becomes a
  /// HandleRef holding IntPtr.Zero, so native code receives a null pointer instead of the managed
  /// side throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgISO15926MetaDataClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locking this serializes concurrent Dispose calls on one wrapper. The native delete happens
  /// only when a handle is still present and this wrapper owns it. base.Dispose runs in every case,
  /// including a repeat call, so the base class can release its own view.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed, so the delete and the reset are
      // skipped. For example, a second Dispose call falls straight through to base.Dispose.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so even if the delete call throws, a later
          // Dispose will not try to delete the same native object again.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgISO15926MetaDataClassInstance(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object. After this, every
        // method of this class passes a null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native cast entry point for a view of pObj as this type and wraps whatever pointer it
  /// returns. A null pObj reaches native code as a null pointer through OdRxObject.getCPtr.
  /// </summary>
  public static OdDgISO15926MetaDataClassInstance cast(OdRxObject pObj) {
    OdDgISO15926MetaDataClassInstance ret = (global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgISO15926MetaDataClassInstance>(TG_Db_GlobalsPINVOKE.OdDgISO15926MetaDataClassInstance_cast(OdRxObject.getCPtr(pObj)), true, true));
    // Native code records failures instead of throwing across the boundary. This check rethrows
    // the recorded exception as a managed one, so it has to follow the native call and come before
    // ret is returned; the same pair of lines ends every forwarding method below.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no instance is needed: it returns the runtime class descriptor for this type,
  /// whereas isA asks one particular object for its class.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = (global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgISO15926MetaDataClassInstance_desc(), false, true));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reflection chooses the native entry point on every call. If the runtime type declares its own
  /// isA override, the explicit entry that runs this class's implementation directly is used. A
  /// virtual native call could otherwise route back through the director callback into that same
  /// override. With no override, the ordinary virtual entry point is called.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = (global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgISO15926MetaDataClassInstance_isASwigExplicitOdDgISO15926MetaDataClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgISO15926MetaDataClassInstance_isA(swigCPtr)), false, true));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes the same dispatch choice as isA, keyed on an override of queryX(OdRxClass).
  /// protocolClass is passed by handle, and the result is whatever object the native queryX
  /// returns, wrapped by Helpers.GetRXObject.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = (global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgISO15926MetaDataClassInstance_queryXSwigExplicitOdDgISO15926MetaDataClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgISO15926MetaDataClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory: native code allocates the object, and the wrapper is built from the returned
  /// pointer only after the pending-exception check has passed.
  /// </summary>
  public static OdDgISO15926MetaDataClassInstance createObject() {
    OdDgISO15926MetaDataClassInstance ret = (global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgISO15926MetaDataClassInstance>(TG_Db_GlobalsPINVOKE.OdDgISO15926MetaDataClassInstance_createObject(), true, true));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the value from the native object on every call. Nothing is cached in this wrapper, so
  /// the result reflects changes made through setEntityType or by native code.
  /// </summary>
  public virtual String getEntityType() {
    String ret = TG_Db_GlobalsPINVOKE.OdDgISO15926MetaDataClassInstance_getEntityType(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes straight through to the native object. A managed override of this virtual method is
  /// reached from native callers only through SwigDirectorMethodsetEntityType, and only after
  /// SwigDirectorConnect has registered it.
  /// </summary>
  public virtual void setEntityType(String strValue) {
    TG_Db_GlobalsPINVOKE.OdDgISO15926MetaDataClassInstance_setEntityType(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read-through accessor for the IdPCA field, following the same forward-then-check pattern as
  /// getEntityType.
  /// </summary>
  public virtual String getIdPCA() {
    String ret = TG_Db_GlobalsPINVOKE.OdDgISO15926MetaDataClassInstance_getIdPCA(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string goes to native code as is; this wrapper stores no copy, so getIdPCA always asks
  /// native code again.
  /// </summary>
  public virtual void setIdPCA(String strValue) {
    TG_Db_GlobalsPINVOKE.OdDgISO15926MetaDataClassInstance_setIdPCA(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the designation held by the native object at the time of the call.
  /// </summary>
  public virtual String getDesignation() {
    String ret = TG_Db_GlobalsPINVOKE.OdDgISO15926MetaDataClassInstance_getDesignation(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the designation on the native object; any validation of the value happens on the
  /// native side, and a failure surfaces through the pending-exception check.
  /// </summary>
  public virtual void setDesignation(String strValue) {
    TG_Db_GlobalsPINVOKE.OdDgISO15926MetaDataClassInstance_setDesignation(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call returns a time-stamp pointer, and the new OdTimeStamp wrapper is constructed
  /// as owner of it (true). The caller therefore receives a wrapper responsible for that native
  /// time stamp.
  /// </summary>
  public virtual OdTimeStamp getCreationDate() {
    OdTimeStamp ret = new OdTimeStamp(TG_Db_GlobalsPINVOKE.OdDgISO15926MetaDataClassInstance_getCreationDate(swigCPtr), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the handle of timeValue; this wrapper keeps no reference to the argument after the
  /// call returns.
  /// </summary>
  public virtual void setCreationDate(OdTimeStamp timeValue) {
    TG_Db_GlobalsPINVOKE.OdDgISO15926MetaDataClassInstance_setCreationDate(swigCPtr, OdTimeStamp.getCPtr(timeValue));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read-through accessor for the submitter organization string.
  /// </summary>
  public virtual String getSubmitterOrg() {
    String ret = TG_Db_GlobalsPINVOKE.OdDgISO15926MetaDataClassInstance_getSubmitterOrg(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the submitter organization to native code without local checks.
  /// </summary>
  public virtual void setSubmitterOrg(String strValue) {
    TG_Db_GlobalsPINVOKE.OdDgISO15926MetaDataClassInstance_setSubmitterOrg(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read-through accessor for the creator string.
  /// </summary>
  public virtual String getCreator() {
    String ret = TG_Db_GlobalsPINVOKE.OdDgISO15926MetaDataClassInstance_getCreator(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the creator string to native code without local checks.
  /// </summary>
  public virtual void setCreator(String strValue) {
    TG_Db_GlobalsPINVOKE.OdDgISO15926MetaDataClassInstance_setCreator(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the status text as native code stores it; this wrapper applies no conversion or
  /// mapping.
  /// </summary>
  public virtual String getStatus() {
    String ret = TG_Db_GlobalsPINVOKE.OdDgISO15926MetaDataClassInstance_getStatus(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the status text straight to the native object.
  /// </summary>
  public virtual void setStatus(String strValue) {
    TG_Db_GlobalsPINVOKE.OdDgISO15926MetaDataClassInstance_setStatus(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read-through accessor for the note field.
  /// </summary>
  public virtual String getNote() {
    String ret = TG_Db_GlobalsPINVOKE.OdDgISO15926MetaDataClassInstance_getNote(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the note straight to the native object.
  /// </summary>
  public virtual void setNote(String strValue) {
    TG_Db_GlobalsPINVOKE.OdDgISO15926MetaDataClassInstance_setNote(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read-through accessor for the example field.
  /// </summary>
  public virtual String getExample() {
    String ret = TG_Db_GlobalsPINVOKE.OdDgISO15926MetaDataClassInstance_getExample(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the example text straight to the native object.
  /// </summary>
  public virtual void setExample(String strValue) {
    TG_Db_GlobalsPINVOKE.OdDgISO15926MetaDataClassInstance_setExample(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it can be used before any instance exists. The returned OdDgECClassReference is
  /// built as owner of the native pointer it receives.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgISO15926MetaDataClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for the class name of the object at ptr. It takes a raw pointer, so no
  /// wrapper needs to exist yet.
  /// </summary>
  protected static String getRealClassName(IntPtr ptr) {
    String ret = TG_Db_GlobalsPINVOKE.OdDgISO15926MetaDataClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures, one per overridable virtual method, numbered 0 to 38 in the same order as
  /// the swigDelegateN fields and the swigMethodTypesN arrays. Strings cross the boundary as wide
  /// (LPWStr) strings.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgISO15926MetaDataClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgISO15926MetaDataClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgISO15926MetaDataClassInstance_2();
  public delegate void SwigDelegateOdDgISO15926MetaDataClassInstance_3(IntPtr pSource);
  /// <summary>
  /// The return attribute belongs to the delegate signature, so the managed string the callback
  /// returns is converted to a native wide string for the caller.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgISO15926MetaDataClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgISO15926MetaDataClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgISO15926MetaDataClassInstance_6();
  /// <summary>
  /// getLocalIndex and setLocalIndex use a plain int, passed by value with no conversion.
  /// </summary>
  public delegate int SwigDelegateOdDgISO15926MetaDataClassInstance_7();
  public delegate void SwigDelegateOdDgISO15926MetaDataClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgISO15926MetaDataClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgISO15926MetaDataClassInstance_10();
  /// <summary>
  /// getECSchemaId returns an unsigned 64-bit value, and getPropertyInstanceCount below an unsigned
  /// 32-bit value; both cross unchanged.
  /// </summary>
  public delegate ulong SwigDelegateOdDgISO15926MetaDataClassInstance_11();
  public delegate uint SwigDelegateOdDgISO15926MetaDataClassInstance_12();
  public delegate bool SwigDelegateOdDgISO15926MetaDataClassInstance_13(IntPtr pAttribute);
  /// <summary>
  /// Slots 14 and 15 are the two getPropertyInstance overloads, by uint index and by name. Native
  /// code tells them apart by slot position, not by name.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgISO15926MetaDataClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgISO15926MetaDataClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgISO15926MetaDataClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgISO15926MetaDataClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgISO15926MetaDataClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgISO15926MetaDataClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgISO15926MetaDataClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgISO15926MetaDataClassInstance_21();
  /// <summary>
  /// From here the slots alternate getter and setter for each string field of this class, with the
  /// time stamp pair in slots 27 and 28 passed as pointers.
  /// </summary>
  public delegate void SwigDelegateOdDgISO15926MetaDataClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgISO15926MetaDataClassInstance_23();
  public delegate void SwigDelegateOdDgISO15926MetaDataClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgISO15926MetaDataClassInstance_25();
  public delegate void SwigDelegateOdDgISO15926MetaDataClassInstance_26([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  public delegate IntPtr SwigDelegateOdDgISO15926MetaDataClassInstance_27();
  public delegate void SwigDelegateOdDgISO15926MetaDataClassInstance_28(IntPtr timeValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgISO15926MetaDataClassInstance_29();
  public delegate void SwigDelegateOdDgISO15926MetaDataClassInstance_30([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgISO15926MetaDataClassInstance_31();
  public delegate void SwigDelegateOdDgISO15926MetaDataClassInstance_32([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgISO15926MetaDataClassInstance_33();
  public delegate void SwigDelegateOdDgISO15926MetaDataClassInstance_34([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgISO15926MetaDataClassInstance_35();
  public delegate void SwigDelegateOdDgISO15926MetaDataClassInstance_36([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgISO15926MetaDataClassInstance_37();
  public delegate void SwigDelegateOdDgISO15926MetaDataClassInstance_38([MarshalAs(UnmanagedType.LPWStr)] string strValue);

  /// <summary>
  /// Each delegate created in SwigDirectorConnect is kept in a field for the lifetime of this
  /// wrapper. Native code holds only a function pointer to it, and without this reference the
  /// garbage collector could collect the delegate. Slots whose method is not overridden stay null.
  /// </summary>
  private SwigDelegateOdDgISO15926MetaDataClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_26 swigDelegate26;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_27 swigDelegate27;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_28 swigDelegate28;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_29 swigDelegate29;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_30 swigDelegate30;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_31 swigDelegate31;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_32 swigDelegate32;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_33 swigDelegate33;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_34 swigDelegate34;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_35 swigDelegate35;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_36 swigDelegate36;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_37 swigDelegate37;
  private SwigDelegateOdDgISO15926MetaDataClassInstance_38 swigDelegate38;

  /// <summary>
  /// Builds the callback table in slot order and hands all 39 delegates to native code in one call.
  /// A delegate is created only when the runtime type overrides the matching method. For example, a
  /// subclass that overrides only getNote and setNote passes delegates in slots 35 and 36 and null
  /// in the other 37.
  /// </summary>
  private void SwigDirectorConnect() {
    // Overrides are detected by name plus the exact parameter list in swigMethodTypes0 (one
    // OdRxClass), so a queryX overload with a different signature does not fill this slot.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgISO15926MetaDataClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgISO15926MetaDataClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgISO15926MetaDataClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgISO15926MetaDataClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgISO15926MetaDataClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgISO15926MetaDataClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgISO15926MetaDataClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgISO15926MetaDataClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgISO15926MetaDataClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgISO15926MetaDataClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgISO15926MetaDataClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgISO15926MetaDataClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgISO15926MetaDataClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgISO15926MetaDataClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // The two getPropertyInstance checks differ only in swigMethodTypes14 (uint) and
    // swigMethodTypes15 (string), which is how each overload lands in its own slot.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgISO15926MetaDataClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgISO15926MetaDataClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgISO15926MetaDataClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    // swigMethodTypes16 and swigMethodTypes17 separate the one-argument and two-argument
    // setPropertyInstance overloads in the same way.
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgISO15926MetaDataClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgISO15926MetaDataClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgISO15926MetaDataClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgISO15926MetaDataClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getEntityType", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgISO15926MetaDataClassInstance_21(SwigDirectorMethodgetEntityType);
    if (SwigDerivedClassHasMethod("setEntityType", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgISO15926MetaDataClassInstance_22(SwigDirectorMethodsetEntityType);
    if (SwigDerivedClassHasMethod("getIdPCA", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgISO15926MetaDataClassInstance_23(SwigDirectorMethodgetIdPCA);
    if (SwigDerivedClassHasMethod("setIdPCA", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgISO15926MetaDataClassInstance_24(SwigDirectorMethodsetIdPCA);
    if (SwigDerivedClassHasMethod("getDesignation", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgISO15926MetaDataClassInstance_25(SwigDirectorMethodgetDesignation);
    if (SwigDerivedClassHasMethod("setDesignation", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgISO15926MetaDataClassInstance_26(SwigDirectorMethodsetDesignation);
    if (SwigDerivedClassHasMethod("getCreationDate", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgISO15926MetaDataClassInstance_27(SwigDirectorMethodgetCreationDate);
    if (SwigDerivedClassHasMethod("setCreationDate", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgISO15926MetaDataClassInstance_28(SwigDirectorMethodsetCreationDate);
    if (SwigDerivedClassHasMethod("getSubmitterOrg", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgISO15926MetaDataClassInstance_29(SwigDirectorMethodgetSubmitterOrg);
    if (SwigDerivedClassHasMethod("setSubmitterOrg", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDgISO15926MetaDataClassInstance_30(SwigDirectorMethodsetSubmitterOrg);
    if (SwigDerivedClassHasMethod("getCreator", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDgISO15926MetaDataClassInstance_31(SwigDirectorMethodgetCreator);
    if (SwigDerivedClassHasMethod("setCreator", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDgISO15926MetaDataClassInstance_32(SwigDirectorMethodsetCreator);
    if (SwigDerivedClassHasMethod("getStatus", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDgISO15926MetaDataClassInstance_33(SwigDirectorMethodgetStatus);
    if (SwigDerivedClassHasMethod("setStatus", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDgISO15926MetaDataClassInstance_34(SwigDirectorMethodsetStatus);
    if (SwigDerivedClassHasMethod("getNote", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDgISO15926MetaDataClassInstance_35(SwigDirectorMethodgetNote);
    if (SwigDerivedClassHasMethod("setNote", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDgISO15926MetaDataClassInstance_36(SwigDirectorMethodsetNote);
    if (SwigDerivedClassHasMethod("getExample", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDgISO15926MetaDataClassInstance_37(SwigDirectorMethodgetExample);
    if (SwigDerivedClassHasMethod("setExample", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDgISO15926MetaDataClassInstance_38(SwigDirectorMethodsetExample);
    // Null slots are passed along with the filled ones. The arguments are positional, so adding or
    // removing a slot means changing the delegate list, the type arrays and this call together.
    TG_Db_GlobalsPINVOKE.OdDgISO15926MetaDataClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38);
  }

  /// <summary>
  /// Looks up the instance method, public or not, with exactly the given name and parameter types
  /// on the runtime type, and reports whether a strict subclass declares it. IsSubclassOf is false
  /// for the type itself. So for a plain instance, or for a method this class or an ancestor
  /// declares, the answer is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgISO15926MetaDataClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed entry point: wraps the incoming class pointer, calls the virtual queryX (and
  /// so the subclass override), and returns only the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the descriptor the overriding isA reports, so native code sees the class
  /// the managed subclass claims to be.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Hands back only the native handle of the object returned by the overriding clone.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Any exception from the override is caught and turned into a native error, so no managed
  /// exception unwinds through native frames. OdEdEmptyInput, OdEdOtherInput and OdError are passed
  /// as objects; anything else is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
        copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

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
  /// Plain pass-through of the override's int result.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// iIndex is forwarded unchanged; errors are translated the same way as in
  /// SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
        setLocalIndex(iIndex);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// throw_native_OdError or throw_native_exception_string records the error for native code. The
  /// catch block still has to leave a non-void method without a value, so it rethrows e. This
  /// satisfies the C# rule that every path either returns or throws.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    try {
        return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch(System.Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// Returns the override's count unchanged as an unsigned value.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The incoming property instance is wrapped with false as the second constructor argument, the
  /// opposite of the true used when getCreationDate wraps a returned pointer, and the override's
  /// success flag is returned.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Looks up by index and returns the handle of the result, with the same translate-then-rethrow
  /// handling as SwigDirectorMethodgetECClassReference.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch(System.Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Name-based counterpart of the previous callback; the name arrives already converted from a
  /// native wide string.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch(System.Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Forwards the index and a wrapped property instance to the two-argument setPropertyInstance
  /// override and returns its bool result.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Slot 18 deletes by name and slot 19 by index; each returns the override's bool as is.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// The other object is wrapped as OdDgECCustomClassInstance, the parameter type recorded in
  /// swigMethodTypes20, before the overriding isEqualTo compares against it.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetEntityType() {
    return getEntityType();
  }

  /// <summary>
  /// Same error translation as the other void callbacks, so a failing override reports a native
  /// error instead of throwing into native code.
  /// </summary>
  private void SwigDirectorMethodsetEntityType([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
        setEntityType(strValue);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetIdPCA() {
    return getIdPCA();
  }

  private void SwigDirectorMethodsetIdPCA([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
        setIdPCA(strValue);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDesignation() {
    return getDesignation();
  }

  private void SwigDirectorMethodsetDesignation([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
        setDesignation(strValue);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the native handle of the override's OdTimeStamp and rethrows after translating any
  /// error, like the other pointer-returning callbacks.
  /// </summary>
  private IntPtr SwigDirectorMethodgetCreationDate() {
    try {
        return OdTimeStamp.getCPtr(getCreationDate()).Handle;
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch(System.Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// The incoming time-stamp pointer is wrapped with false as the second argument for the duration
  /// of the override call, the reverse direction of getCreationDate.
  /// </summary>
  private void SwigDirectorMethodsetCreationDate(IntPtr timeValue) {
    try {
        setCreationDate(new OdTimeStamp(timeValue, false));
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSubmitterOrg() {
    return getSubmitterOrg();
  }

  /// <summary>
  /// Same translation pattern as SwigDirectorMethodsetEntityType, applied to the submitter
  /// organization.
  /// </summary>
  private void SwigDirectorMethodsetSubmitterOrg([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
        setSubmitterOrg(strValue);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetCreator() {
    return getCreator();
  }

  private void SwigDirectorMethodsetCreator([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
        setCreator(strValue);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetStatus() {
    return getStatus();
  }

  /// <summary>
  /// Forwards the status text to the override and reports any failure to native code instead of
  /// throwing.
  /// </summary>
  private void SwigDirectorMethodsetStatus([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
        setStatus(strValue);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetNote() {
    return getNote();
  }

  private void SwigDirectorMethodsetNote([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
        setNote(strValue);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetExample() {
    return getExample();
  }

  /// <summary>
  /// Last slot in the table; like the other string setters, it converts any exception into a native
  /// error.
  /// </summary>
  private void SwigDirectorMethodsetExample([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
        setExample(strValue);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private object locker = new object();

  // Type declarations specifying derived class methods
  private static Type[] swigMethodTypes0 = new global::System.Type[] {typeof(OdRxClass)};
  /// <summary>
  /// An empty array means the matching method takes no parameters, so GetMethod matches only the
  /// parameterless overload. For example, swigMethodTypes1 selects isA().
  /// </summary>
  private static Type[] swigMethodTypes1 = new global::System.Type[] {};
  private static Type[] swigMethodTypes2 = new global::System.Type[] {};
  private static Type[] swigMethodTypes3 = new global::System.Type[] {typeof(OdRxObject)};
  private static Type[] swigMethodTypes4 = new global::System.Type[] {};
  private static Type[] swigMethodTypes5 = new global::System.Type[] {};
  private static Type[] swigMethodTypes6 = new global::System.Type[] {};
  private static Type[] swigMethodTypes7 = new global::System.Type[] {};
  private static Type[] swigMethodTypes8 = new global::System.Type[] {typeof(int)};
  private static Type[] swigMethodTypes9 = new global::System.Type[] {};
  private static Type[] swigMethodTypes10 = new global::System.Type[] {};
  private static Type[] swigMethodTypes11 = new global::System.Type[] {};
  private static Type[] swigMethodTypes12 = new global::System.Type[] {};
  /// <summary>
  /// Slots 13 and 16 share the single OdDgECPropertyInstance signature but are looked up under
  /// different names, addPropertyInstance and setPropertyInstance.
  /// </summary>
  private static Type[] swigMethodTypes13 = new global::System.Type[] {typeof(OdDgECPropertyInstance)};
  private static Type[] swigMethodTypes14 = new global::System.Type[] {typeof(uint)};
  private static Type[] swigMethodTypes15 = new global::System.Type[] {typeof(string)};
  private static Type[] swigMethodTypes16 = new global::System.Type[] {typeof(OdDgECPropertyInstance)};
  /// <summary>
  /// Two-parameter signature for setPropertyInstance; the types are listed in parameter order, as
  /// GetMethod needs to find the override.
  /// </summary>
  private static Type[] swigMethodTypes17 = new global::System.Type[] {typeof(uint), typeof(OdDgECPropertyInstance)};
  private static Type[] swigMethodTypes18 = new global::System.Type[] {typeof(string)};
  private static Type[] swigMethodTypes19 = new global::System.Type[] {typeof(uint)};
  private static Type[] swigMethodTypes20 = new global::System.Type[] {typeof(OdDgECCustomClassInstance)};
  private static Type[] swigMethodTypes21 = new global::System.Type[] {};
  private static Type[] swigMethodTypes22 = new global::System.Type[] {typeof(string)};
  private static Type[] swigMethodTypes23 = new global::System.Type[] {};
  private static Type[] swigMethodTypes24 = new global::System.Type[] {typeof(string)};
  private static Type[] swigMethodTypes25 = new global::System.Type[] {};
  private static Type[] swigMethodTypes26 = new global::System.Type[] {typeof(string)};
  private static Type[] swigMethodTypes27 = new global::System.Type[] {};
  /// <summary>
  /// Signature for setCreationDate, which takes an OdTimeStamp, matching delegate slot 28.
  /// </summary>
  private static Type[] swigMethodTypes28 = new global::System.Type[] {typeof(OdTimeStamp)};
  private static Type[] swigMethodTypes29 = new global::System.Type[] {};
  private static Type[] swigMethodTypes30 = new global::System.Type[] {typeof(string)};
  private static Type[] swigMethodTypes31 = new global::System.Type[] {};
  private static Type[] swigMethodTypes32 = new global::System.Type[] {typeof(string)};
  private static Type[] swigMethodTypes33 = new global::System.Type[] {};
  private static Type[] swigMethodTypes34 = new global::System.Type[] {typeof(string)};
  private static Type[] swigMethodTypes35 = new global::System.Type[] {};
  private static Type[] swigMethodTypes36 = new global::System.Type[] {typeof(string)};
  private static Type[] swigMethodTypes37 = new global::System.Type[] {};
  private static Type[] swigMethodTypes38 = new global::System.Type[] {typeof(string)};
}

}
