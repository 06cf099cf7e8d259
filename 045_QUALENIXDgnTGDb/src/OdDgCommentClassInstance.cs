/*
 * Exposes a native comment class instance to .NET in both directions. Outgoing calls forward to
 * TG_Db_GlobalsPINVOKE entry points through the held native handle, then rethrow any exception the
 * native side recorded. Incoming calls work through a table of delegate types, fields and
 * parameter-type arrays, all sharing the same numeric index. SwigDerivedClassHasMethod uses
 * reflection to see which virtual methods a subclass overrides, and SwigDirectorConnect hands the
 * matching delegates to native code so it can call those managed overrides. The callback adapters
 * wrap native pointers without taking ownership, call the virtual method, and report managed
 * exceptions back as native errors.
 */
namespace QUALENIX.Dgn.TG_Db {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Managed proxy whose base class is built from the upcast pointer, while this class keeps the
/// pointer exactly as received for its own native calls.
/// </summary>
public class OdDgCommentClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer used by every call in this class; HandleRef keeps this wrapper reachable for
  /// the duration of each call, and Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [ System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgCommentClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgCommentClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [ System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgCommentClassInstance obj)
  {
    // A null wrapper maps to a zero handle, so native entry points receive a null pointer instead
    // of the call failing with a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Disposal frees the native object only if this wrapper owns it, and always zeroes the handle
  /// before the base class disposes its own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking serializes concurrent Dispose calls on the same wrapper, so only one of them can
    // reach the delete call.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated or concurrent Dispose finds it
          // false and cannot delete the same native object twice.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgCommentClassInstance(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so the next Dispose skips this whole
        // block; e.g. a wrapper created with ownership false is only detached, never deleted.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
    public static  OdDgCommentClassInstance cast(OdRxObject pObj)
    {
        // The native cast yields a pointer, or null when pObj is not of this class;
        // Helpers.GetRXObject turns it into a wrapper, with true as the second flag as in
        // createObject.
        OdDgCommentClassInstance ret = Helpers.GetRXObject < OdDgCommentClassInstance > (TG_Db_GlobalsPINVOKE.OdDgCommentClassInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
        // Native calls record an error here instead of throwing across the boundary; checking
        // right after the call rethrows it in managed code, so ret is never returned from a failed
        // call.
        if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }
    public static  OdRxClass desc()
    {
        // The class descriptor is wrapped with false as the second flag, the same as isA and
        // queryX use.
        OdRxClass ret = Helpers.GetRXObject < OdRxClass > (TG_Db_GlobalsPINVOKE.OdDgCommentClassInstance_desc(), false, true);
        if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }
  override public OdRxClass isA() 
    {
        // Reflection runs on every call: if the runtime type declares its own isA, the
        // SwigExplicit native entry point is used; otherwise the plain one is used.
        OdRxClass ret = Helpers.GetRXObject < OdRxClass > (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgCommentClassInstance_isASwigExplicitOdDgCommentClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgCommentClassInstance_isA(swigCPtr), false , true);
        if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }
  override public OdRxObject queryX(OdRxClass protocolClass) 
    {
        // Uses the same dispatch as isA, but keyed on queryX and its single OdRxClass parameter; a
        // null protocolClass reaches native code as a zero handle.
        OdRxObject ret = Helpers.GetRXObject < OdRxObject > (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgCommentClassInstance_queryXSwigExplicitOdDgCommentClassInstance(swigCPtr  , OdRxClass.getCPtr( protocolClass))
        : TG_Db_GlobalsPINVOKE.OdDgCommentClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false , true ) ;
        if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }
    public static  OdDgCommentClassInstance createObject()
    {
        // Creates a fresh native instance; the wrapper is marked as owner, so disposing it deletes
        // that instance.
        OdDgCommentClassInstance ret = Helpers.GetRXObject < OdDgCommentClassInstance > (TG_Db_GlobalsPINVOKE.OdDgCommentClassInstance_createObject(), true, true);
        if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }
  virtual public string getComment() 
    {
        // Reads the text stored on the native object; each of the four string getters in this
        // class follows this same pattern.
        string ret = TG_Db_GlobalsPINVOKE.OdDgCommentClassInstance_getComment(swigCPtr);
        if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }
  virtual public void setComment(string 
    strValue) {
    // Writes strValue to the native object; the other string setters differ only in which native
    // entry point they call.
    TG_Db_GlobalsPINVOKE.OdDgCommentClassInstance_setComment(swigCPtr, strValue);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  virtual public string getReviewer() 
    {
        string ret = TG_Db_GlobalsPINVOKE.OdDgCommentClassInstance_getReviewer(swigCPtr);
        if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }
  virtual public void setReviewer(string 
    strValue) {
    TG_Db_GlobalsPINVOKE.OdDgCommentClassInstance_setReviewer(swigCPtr, strValue);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  virtual public OdTimeStamp getDate() 
    {
        // The returned timestamp wrapper is created with ownership true, so the caller's
        // OdTimeStamp owns the native value it receives.
        OdTimeStamp ret = new OdTimeStamp(TG_Db_GlobalsPINVOKE.OdDgCommentClassInstance_getDate(swigCPtr), true);
        if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }
  virtual public void setDate(OdTimeStamp 
    timeValue) {
    // Only the timestamp's native pointer crosses the boundary, so timeValue must still be live
    // when this call runs.
    TG_Db_GlobalsPINVOKE.OdDgCommentClassInstance_setDate(swigCPtr, OdTimeStamp.getCPtr(timeValue));
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  virtual public string getSource() 
    {
        string ret = TG_Db_GlobalsPINVOKE.OdDgCommentClassInstance_getSource(swigCPtr);
        if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }
  virtual public void setSource(string 
    strValue) {
    TG_Db_GlobalsPINVOKE.OdDgCommentClassInstance_setSource(swigCPtr, strValue);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  virtual public string getReference() 
    {
        string ret = TG_Db_GlobalsPINVOKE.OdDgCommentClassInstance_getReference(swigCPtr);
        if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }
  virtual public void setReference(string 
    strValue) {
    TG_Db_GlobalsPINVOKE.OdDgCommentClassInstance_setReference(swigCPtr, strValue);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public static   OdDgECClassReference  getDefaultClassReference()
  {
    // Static, so no instance handle is needed; the returned class reference wrapper owns its
    // native object.
    OdDgECClassReference ret = new OdDgECClassReference( TG_Db_GlobalsPINVOKE.OdDgCommentClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Hides the base version of the same name and takes a raw pointer, so it can be asked about a
    /// native object before any wrapper exists for it.
    /// </summary>
    protected static new string getRealClassName(IntPtr ptr)
    {
        string ret = TG_Db_GlobalsPINVOKE.OdDgCommentClassInstance_getRealClassName(ptr);
        if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }
  /// <summary>
  /// Each delegate type's numeric suffix matches a swigDelegate field, a swigMethodTypes array and
  /// its position in the director_connect argument list; keep all four in step when adding or
  /// removing a callback.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgCommentClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgCommentClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgCommentClassInstance_2();
  public delegate void SwigDelegateOdDgCommentClassInstance_3(IntPtr pSource);
  /// <summary>
  /// LPWStr makes the managed string returned to native code a null-terminated UTF-16 wide string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgCommentClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgCommentClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgCommentClassInstance_6();
  public delegate int SwigDelegateOdDgCommentClassInstance_7();
  public delegate void SwigDelegateOdDgCommentClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgCommentClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgCommentClassInstance_10();
  public delegate ulong SwigDelegateOdDgCommentClassInstance_11();
  public delegate uint SwigDelegateOdDgCommentClassInstance_12();
  public delegate bool SwigDelegateOdDgCommentClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgCommentClassInstance_14(uint uIndex);
  /// <summary>
  /// Incoming wide strings are converted to managed strings before the callback sees them.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgCommentClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgCommentClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgCommentClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgCommentClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgCommentClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgCommentClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgCommentClassInstance_21();
  public delegate void SwigDelegateOdDgCommentClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgCommentClassInstance_23();
  public delegate void SwigDelegateOdDgCommentClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  public delegate IntPtr SwigDelegateOdDgCommentClassInstance_25();
  public delegate void SwigDelegateOdDgCommentClassInstance_26(IntPtr timeValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgCommentClassInstance_27();
  public delegate void SwigDelegateOdDgCommentClassInstance_28([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgCommentClassInstance_29();
  public delegate void SwigDelegateOdDgCommentClassInstance_30([MarshalAs(UnmanagedType.LPWStr)] string strValue);

  /// <summary>
  /// The delegates are stored in fields so they stay reachable from this object for as long as
  /// native code may call through the function pointers made from them.
  /// </summary>
  SwigDelegateOdDgCommentClassInstance_0 swigDelegate0;
  SwigDelegateOdDgCommentClassInstance_1 swigDelegate1;
  SwigDelegateOdDgCommentClassInstance_2 swigDelegate2;
  SwigDelegateOdDgCommentClassInstance_3 swigDelegate3;
  SwigDelegateOdDgCommentClassInstance_4 swigDelegate4;
  SwigDelegateOdDgCommentClassInstance_5 swigDelegate5;
  SwigDelegateOdDgCommentClassInstance_6 swigDelegate6;
  SwigDelegateOdDgCommentClassInstance_7 swigDelegate7;
  SwigDelegateOdDgCommentClassInstance_8 swigDelegate8;
  SwigDelegateOdDgCommentClassInstance_9 swigDelegate9;
  SwigDelegateOdDgCommentClassInstance_10 swigDelegate10;
  SwigDelegateOdDgCommentClassInstance_11 swigDelegate11;
  SwigDelegateOdDgCommentClassInstance_12 swigDelegate12;
  SwigDelegateOdDgCommentClassInstance_13 swigDelegate13;
  SwigDelegateOdDgCommentClassInstance_14 swigDelegate14;
  SwigDelegateOdDgCommentClassInstance_15 swigDelegate15;
  SwigDelegateOdDgCommentClassInstance_16 swigDelegate16;
  SwigDelegateOdDgCommentClassInstance_17 swigDelegate17;
  SwigDelegateOdDgCommentClassInstance_18 swigDelegate18;
  SwigDelegateOdDgCommentClassInstance_19 swigDelegate19;
  SwigDelegateOdDgCommentClassInstance_20 swigDelegate20;
  SwigDelegateOdDgCommentClassInstance_21 swigDelegate21;
  SwigDelegateOdDgCommentClassInstance_22 swigDelegate22;
  SwigDelegateOdDgCommentClassInstance_23 swigDelegate23;
  SwigDelegateOdDgCommentClassInstance_24 swigDelegate24;
  SwigDelegateOdDgCommentClassInstance_25 swigDelegate25;
  SwigDelegateOdDgCommentClassInstance_26 swigDelegate26;
  SwigDelegateOdDgCommentClassInstance_27 swigDelegate27;
  SwigDelegateOdDgCommentClassInstance_28 swigDelegate28;
  SwigDelegateOdDgCommentClassInstance_29 swigDelegate29;
  SwigDelegateOdDgCommentClassInstance_30 swigDelegate30;

  /// <summary>
  /// Registers this object's managed overrides with native code. Example: a subclass that overrides
  /// only getComment gets swigDelegate21 assigned, and the other thirty fields are passed on as
  /// null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdDgCommentClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdDgCommentClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdDgCommentClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdDgCommentClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdDgCommentClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdDgCommentClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdDgCommentClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7)) swigDelegate7 = new SwigDelegateOdDgCommentClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8)) swigDelegate8 = new SwigDelegateOdDgCommentClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9)) swigDelegate9 = new SwigDelegateOdDgCommentClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10)) swigDelegate10 = new SwigDelegateOdDgCommentClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11)) swigDelegate11 = new SwigDelegateOdDgCommentClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12)) swigDelegate12 = new SwigDelegateOdDgCommentClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13)) swigDelegate13 = new SwigDelegateOdDgCommentClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14)) swigDelegate14 = new SwigDelegateOdDgCommentClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15)) swigDelegate15 = new SwigDelegateOdDgCommentClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16)) swigDelegate16 = new SwigDelegateOdDgCommentClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17)) swigDelegate17 = new SwigDelegateOdDgCommentClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18)) swigDelegate18 = new SwigDelegateOdDgCommentClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19)) swigDelegate19 = new SwigDelegateOdDgCommentClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20)) swigDelegate20 = new SwigDelegateOdDgCommentClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getComment", swigMethodTypes21)) swigDelegate21 = new SwigDelegateOdDgCommentClassInstance_21(SwigDirectorMethodgetComment);
    if (SwigDerivedClassHasMethod("setComment", swigMethodTypes22)) swigDelegate22 = new SwigDelegateOdDgCommentClassInstance_22(SwigDirectorMethodsetComment);
    if (SwigDerivedClassHasMethod("getReviewer", swigMethodTypes23)) swigDelegate23 = new SwigDelegateOdDgCommentClassInstance_23(SwigDirectorMethodgetReviewer);
    if (SwigDerivedClassHasMethod("setReviewer", swigMethodTypes24)) swigDelegate24 = new SwigDelegateOdDgCommentClassInstance_24(SwigDirectorMethodsetReviewer);
    if (SwigDerivedClassHasMethod("getDate", swigMethodTypes25)) swigDelegate25 = new SwigDelegateOdDgCommentClassInstance_25(SwigDirectorMethodgetDate);
    if (SwigDerivedClassHasMethod("setDate", swigMethodTypes26)) swigDelegate26 = new SwigDelegateOdDgCommentClassInstance_26(SwigDirectorMethodsetDate);
    if (SwigDerivedClassHasMethod("getSource", swigMethodTypes27)) swigDelegate27 = new SwigDelegateOdDgCommentClassInstance_27(SwigDirectorMethodgetSource);
    if (SwigDerivedClassHasMethod("setSource", swigMethodTypes28)) swigDelegate28 = new SwigDelegateOdDgCommentClassInstance_28(SwigDirectorMethodsetSource);
    if (SwigDerivedClassHasMethod("getReference", swigMethodTypes29)) swigDelegate29 = new SwigDelegateOdDgCommentClassInstance_29(SwigDirectorMethodgetReference);
    if (SwigDerivedClassHasMethod("setReference", swigMethodTypes30)) swigDelegate30 = new SwigDelegateOdDgCommentClassInstance_30(SwigDirectorMethodsetReference);
    // Argument order must match the delegate indices 0 to 30 exactly, because native code
    // identifies each callback by its position in this list.
    TG_Db_GlobalsPINVOKE.OdDgCommentClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30);
  }

  /// <summary>
  /// Looks up the method with the exact parameter types given, using the runtime type, which
  /// returns the most-derived declaration of a virtual method.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // The result is true only when that declaration lives in a subclass. Example: getComment
    // declared here has DeclaringType OdDgCommentClassInstance, and IsSubclassOf is false for the
    // type itself; a subclass that overrides getComment yields true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgCommentClassInstance));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // The incoming class is wrapped with both flags false, and the result goes back as a raw
    // handle; a null result becomes IntPtr.Zero through getCPtr.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Void callbacks catch exceptions from most specific to least, report each one to native code,
  /// and return, because a managed exception cannot unwind through native frames.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      // The source object is wrapped with both flags false, the same as queryX uses for its
      // argument.
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch(OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      return ;
    }catch(OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      return ;
    }catch(OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      return ;
    }catch(System.Exception ex) {
      // An exception that is not an OdError is reported only as its ToString text.
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
      return ;
    }
        return;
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
  /// Plain value callbacks like this one pass the override's result straight through, with no
  /// conversion and no exception handling.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Uses the same catch-and-report chain as copyFrom, applied to setting the index.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch(OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      return ;
    }catch(OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      return ;
    }catch(OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      return ;
    }catch(System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
      return ;
    }
        return;
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  private IntPtr SwigDirectorMethodgetECClassReference() {
    // A lambda lets this value-returning adapter use the catch chain; after reporting to native
    // code, it rethrows the same exception, since it has no value to return.
    return new Func<IntPtr>(()=>{try{var ret = OdDgECClassReference.getCPtr(getECClassReference()); return ret.Handle; }catch(OdEdEmptyInput ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; }catch(OdEdOtherInput ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; }catch(OdError ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; }catch(System.Exception ex) { TG_Db_Globals.throw_native_exception_string(ex.ToString()); throw ex; }})()
    ;
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // The property instance is wrapped with ownership false, so the managed wrapper never deletes
    // the object the native caller passed in.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index overload, selected by swigMethodTypes14; it returns the native handle of the override's
  /// result.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return new Func<IntPtr>(()=>{try{var ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)); return ret.Handle; }catch(OdEdEmptyInput ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; }catch(OdEdOtherInput ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; }catch(OdError ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; }catch(System.Exception ex) { TG_Db_Globals.throw_native_exception_string(ex.ToString()); throw ex; }})()
    ;
  }

  /// <summary>
  /// Name overload, selected by swigMethodTypes15 with a string parameter; it has the same catch
  /// chain as the index overload.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return new Func<IntPtr>(()=>{try{var ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)); return ret.Handle; }catch(OdEdEmptyInput ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; }catch(OdEdOtherInput ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; }catch(OdError ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; }catch(System.Exception ex) { TG_Db_Globals.throw_native_exception_string(ex.ToString()); throw ex; }})()
    ;
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    // Uses the same non-owning wrapping as addPropertyInstance.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    // Index-and-instance overload; the two setPropertyInstance overloads are told apart only by
    // their parameter-type arrays, swigMethodTypes16 and swigMethodTypes17.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    // The two deletePropertyInstance overloads take a name or an index; their results pass
    // straight through to native code.
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // Unlike the other adapters, this one passes true as the second flag to Helpers.GetRXObject
    // when wrapping the object to compare.
    return isEqualTo(Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetComment() {
    // Passes the override's comment back as a wide string, with no catch chain.
    return getComment();
  }

  /// <summary>
  /// Uses the same catch-and-report chain as the other void callbacks; each string setter adapter
  /// differs only in the virtual method it calls.
  /// </summary>
  private void SwigDirectorMethodsetComment([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setComment(strValue);
    } catch(OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      return ;
    }catch(OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      return ;
    }catch(OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      return ;
    }catch(System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
      return ;
    }
        return;
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetReviewer() {
    return getReviewer();
  }

  private void SwigDirectorMethodsetReviewer([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setReviewer(strValue);
    } catch(OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      return ;
    }catch(OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      return ;
    }catch(OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      return ;
    }catch(System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
      return ;
    }
        return;
  }

  private IntPtr SwigDirectorMethodgetDate() {
    // Returns the native pointer behind the managed timestamp that the override produces.
    return new Func<IntPtr>(()=>{try{var ret = OdTimeStamp.getCPtr(getDate()); return ret.Handle; }catch(OdEdEmptyInput ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; }catch(OdEdOtherInput ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; }catch(OdError ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; }catch(System.Exception ex) { TG_Db_Globals.throw_native_exception_string(ex.ToString()); throw ex; }})()
    ;
  }

  private void SwigDirectorMethodsetDate(IntPtr timeValue) {
    try {
      // The incoming timestamp is wrapped with ownership false, so the native value stays owned by
      // the caller.
      setDate(new OdTimeStamp(timeValue, false));
    } catch(OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      return ;
    }catch(OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      return ;
    }catch(OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      return ;
    }catch(System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
      return ;
    }
        return;
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSource() {
    return getSource();
  }

  private void SwigDirectorMethodsetSource([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setSource(strValue);
    } catch(OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      return ;
    }catch(OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      return ;
    }catch(OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      return ;
    }catch(System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
      return ;
    }
        return;
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetReference() {
    // Returns the override's reference text as a wide string.
    return getReference();
  }

  /// <summary>
  /// This is the last callback adapter; its index 30 matches swigDelegate30 and swigMethodTypes30.
  /// </summary>
  private void SwigDirectorMethodsetReference([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setReference(strValue);
    } catch(OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      return ;
    }catch(OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      return ;
    }catch(OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      return ;
    }catch(System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
      return ;
    }
        return;
  }

  /// <summary>
  /// Static parameter lists that SwigDerivedClassHasMethod passes to GetMethod so it picks the
  /// exact overload; for example index 14 {uint} and index 15 {string} select different
  /// getPropertyInstance overloads, and empty arrays select parameterless methods.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes23 = new Type[] {  };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] {  };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdTimeStamp) };
  private static Type[] swigMethodTypes27 = new Type[] {  };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[] {  };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(string) };
}
}
