/*
 * Wraps a native relationship-options class instance in a managed object, and lets native code
 * call back into managed overrides of its virtual methods. Managed calls pass the stored handle to
 * TG_Db_GlobalsPINVOKE, and after each call any error the native side left pending is rethrown as
 * a managed exception. For callbacks, SwigDirectorConnect uses reflection to find which virtuals a
 * subclass declares, wraps each one in a delegate and hands them all to the native object. Native
 * code then invokes the private SwigDirectorMethod bridges, which turn pointers into wrappers and
 * back and forward exceptions to the native side. The handle, the ownership flag and the delegate
 * fields are state that Dispose and the bridges all rely on.
 */
namespace QUALENIX.Dgn.TG_Db {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Holds two views of one native object. The base class is built from the upcast pointer, while
/// swigCPtr keeps the pointer as this class's own type, and every native call in this class passes
/// swigCPtr. Both must refer to the same object, so swigCPtr is set only in the constructor and
/// cleared only in Dispose.
/// </summary>
public class OdDgDgnECRelationshipOptionsClassInstance : OdDgECClassInstance {
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field keeps its callback reachable for as long as this object lives. A delegate
  /// handed to native code as a function pointer and held only in a local could be collected while
  /// the native side still calls it. A field left null means that virtual is not overridden.
  /// </summary>
  SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_0 swigDelegate0;
  SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_1 swigDelegate1;
  SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_2 swigDelegate2;
  SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_3 swigDelegate3;
  SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_4 swigDelegate4;
  SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_5 swigDelegate5;
  SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_6 swigDelegate6;
  SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_7 swigDelegate7;
  SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_8 swigDelegate8;
  SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_9 swigDelegate9;
  SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_10 swigDelegate10;
  SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_11 swigDelegate11;
  SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_12 swigDelegate12;
  SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_13 swigDelegate13;
  SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_14 swigDelegate14;
  SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_15 swigDelegate15;
  SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_16 swigDelegate16;
  SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_17 swigDelegate17;
  SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_18 swigDelegate18;
  SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_19 swigDelegate19;
  SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_20 swigDelegate20;
  SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_21 swigDelegate21;
  SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_22 swigDelegate22;
  SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_23 swigDelegate23;
  SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_24 swigDelegate24;
  SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_25 swigDelegate25;
  SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_26 swigDelegate26;
  SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_27 swigDelegate27;
  SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_28 swigDelegate28;
  private object locker = new object();
  /// <summary>
  /// Native-callable signatures of the 29 callbacks, numbered like the fields and the
  /// swigMethodTypes arrays. Index n in each of these must describe the same virtual. Object
  /// arguments and results cross as raw IntPtr, and the enum of getPointerPersistence crosses as
  /// int.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_2();
  public delegate void SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_3(IntPtr pSource);
  /// <summary>
  /// String results are marshaled as null-terminated UTF-16, matching the LPWStr attribute on the
  /// bridge methods that back these three delegates.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_4();
  [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_5();
  [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_6();
  public delegate int SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_7();
  public delegate void SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_10();
  public delegate ulong SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_11();
  public delegate uint SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_12();
  public delegate bool SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_14(uint uIndex);
  /// <summary>
  /// String overload of getPropertyInstance. Delegate 14 is the uint overload, and the two are told
  /// apart only by these parameter types.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_15([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPWStr)]
      string strPropertyName);
  public delegate bool SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_18([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPWStr)]
      string strPropertyName);
  public delegate bool SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_20(IntPtr pObj);
  public delegate int SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_21();
  public delegate void SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_22(int iValue);
  public delegate bool SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_23();
  public delegate void SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_24(bool bValue);
  public delegate bool SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_25();
  public delegate void SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_26(bool bValue);
  public delegate bool SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_27();
  public delegate void SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_28(bool bValue);

  /// <summary>
  /// cMemoryOwn goes to the base, and Dispose later reads it as swigCMemOwn. When it is true,
  /// disposing this wrapper deletes the native object; when it is false, only the handle is
  /// dropped. The base gets the pointer after the native upcast entry has converted it, while cPtr
  /// itself is kept for this class's own native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(
      global::System.ComponentModel.EditorBrowsableState.Never)]
  public
  OdDgDgnECRelationshipOptionsClassInstance(IntPtr cPtr,
                                            bool cMemoryOwn)
      : base(TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipOptionsClassInstance_SWIGUpcast(
                 cPtr),
             cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null reference becomes a zero handle,
  /// so the native side receives a null pointer and this method does not throw.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(
      global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef
  getCPtr(OdDgDgnECRelationshipOptionsClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locking on the instance stops two concurrent Dispose calls from both deleting the native
  /// object. Once the handle is zeroed, a later call skips the whole block. base.Dispose runs every
  /// time, even when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Cleared before the native delete, so a repeated Dispose finds it false even if the
          // delete itself throws.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgDgnECRelationshipOptionsClassInstance(
              swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the object, so getCPtr afterwards hands out a
        // zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native cast entry for pObj viewed as this class and wraps whatever pointer comes back
  /// through Helpers.GetRXObject. It passes true as the first flag, as createObject does, whereas
  /// desc, isA and queryX pass false.
  /// </summary>
  public static OdDgDgnECRelationshipOptionsClassInstance
  cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgDgnECRelationshipOptionsClassInstance ret =
        QUALENIX.Kernel.TD_RootIntegrated.Helpers
            .GetRXObject<OdDgDgnECRelationshipOptionsClassInstance>(
                TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipOptionsClassInstance_cast(
                    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)),
                true, true);
    // Errors recorded by the native call are held as pending and rethrown here. This check must
    // come after the native call and before the result is returned, or the failure would be lost
    // and a wrapper around a bad result would reach the caller.
    if(TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it returns the descriptor of this native type rather than of one instance. isA asks
  /// a particular instance, and a subclass override can answer differently.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret =
        QUALENIX.Kernel.TD_RootIntegrated.Helpers
            .GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(
                TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipOptionsClassInstance_desc(),
                false, true);
    if(TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicitly qualified native entry is called, so this
  /// class's own native implementation runs. The plain entry dispatches virtually, and once
  /// director_connect has registered the override, it would route straight back into the managed
  /// override. Without an override, the plain entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret =
        QUALENIX.Kernel.TD_RootIntegrated.Helpers
            .GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(
                SwigDerivedClassHasMethod("isA", swigMethodTypes1)
                    ? TG_Db_GlobalsPINVOKE.
                          OdDgDgnECRelationshipOptionsClassInstance_isASwigExplicitOdDgDgnECRelationshipOptionsClassInstance(
                              swigCPtr)
                    : TG_Db_GlobalsPINVOKE.
                          OdDgDgnECRelationshipOptionsClassInstance_isA(
                              swigCPtr),
                false, true);
    if(TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks the native entry the same way isA does; swigMethodTypes0 matches an override taking one
  /// OdRxClass. protocolClass crosses as its handle, and the returned pointer is wrapped as an
  /// OdRxObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret =
        QUALENIX.Kernel.TD_RootIntegrated.Helpers
            .GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(
                SwigDerivedClassHasMethod("queryX", swigMethodTypes0)
                    ? TG_Db_GlobalsPINVOKE.
                          OdDgDgnECRelationshipOptionsClassInstance_queryXSwigExplicitOdDgDgnECRelationshipOptionsClassInstance(
                              swigCPtr,
                              QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(
                                  protocolClass))
                    : TG_Db_GlobalsPINVOKE.
                          OdDgDgnECRelationshipOptionsClassInstance_queryX(
                              swigCPtr,
                              QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(
                                  protocolClass)),
                false, true);
    if(TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it, passing true as the first GetRXObject flag, as
  /// cast does.
  /// </summary>
  public static OdDgDgnECRelationshipOptionsClassInstance createObject() {
    OdDgDgnECRelationshipOptionsClassInstance ret =
        QUALENIX.Kernel.TD_RootIntegrated.Helpers
            .GetRXObject<OdDgDgnECRelationshipOptionsClassInstance>(
                TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipOptionsClassInstance_createObject(),
                true, true);
    if(TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native value arrives as an int and is cast to the enum without a range check. A number
  /// with no named member therefore comes back as that same number in enum form, and no exception
  /// is raised.
  /// </summary>
  public
  virtual OdDgDgnECRelationshipOptionsClassInstance_OdDgDgnECRelationshipOptionsPointerPersistenceType
  getPointerPersistence() {
    int ret =
        TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipOptionsClassInstance_getPointerPersistence(
            swigCPtr);
    if(TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgDgnECRelationshipOptionsClassInstance_OdDgDgnECRelationshipOptionsPointerPersistenceType)
        ret;
  }

  /// <summary>
  /// The enum is sent as its underlying int. Any value, named or not, is passed through unchanged.
  /// </summary>
  public virtual void setPointerPersistence(
      OdDgDgnECRelationshipOptionsClassInstance_OdDgDgnECRelationshipOptionsPointerPersistenceType
          iValue) {
    TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipOptionsClassInstance_setPointerPersistence(
        swigCPtr, (int)iValue);
    if(TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the flag straight from the native object. No managed copy is kept for any of the three
  /// flag pairs, so a value set through the setter is seen at once by native code and by this
  /// getter.
  /// </summary>
  public virtual bool getBidirectionallyTraversableFlag() {
    bool ret =
        TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipOptionsClassInstance_getBidirectionallyTraversableFlag(
            swigCPtr);
    if(TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes through to the native object, then checks for a pending native error like every other
  /// call here.
  /// </summary>
  public virtual void setBidirectionallyTraversableFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipOptionsClassInstance_setBidirectionallyTraversableFlag(
        swigCPtr, bValue);
    if(TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same read-through pattern as the flag above, for the back-pointer flag.
  /// </summary>
  public virtual bool getSameFileDifferentModelBackPointerFlag() {
    bool ret =
        TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipOptionsClassInstance_getSameFileDifferentModelBackPointerFlag(
            swigCPtr);
    if(TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSameFileDifferentModelBackPointerFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipOptionsClassInstance_setSameFileDifferentModelBackPointerFlag(
        swigCPtr, bValue);
    if(TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same read-through pattern, for the local key persistence flag; its setter follows below.
  /// </summary>
  public virtual bool getUseNewLocalKeyPersistenceFlag() {
    bool ret =
        TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipOptionsClassInstance_getUseNewLocalKeyPersistenceFlag(
            swigCPtr);
    if(TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setUseNewLocalKeyPersistenceFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipOptionsClassInstance_setUseNewLocalKeyPersistenceFlag(
        swigCPtr, bValue);
    if(TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no instance. The native pointer is wrapped in a new OdDgECClassReference
  /// with true as the second argument, which is the position where this class's own constructor
  /// takes cMemoryOwn.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(
        TG_Db_GlobalsPINVOKE.
            OdDgDgnECRelationshipOptionsClassInstance_getDefaultClassReference(),
        true);
    if(TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and given a raw pointer instead of swigCPtr, so it reports on whatever native object
  /// ptr refers to, not on this wrapper.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret =
        TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipOptionsClassInstance_getRealClassName(
            ptr);
    if(TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the callback table for native code. Each of the 29 virtuals gets a delegate only if
  /// SwigDerivedClassHasMethod finds it declared in a subclass. A plain instance therefore passes
  /// all nulls, and a subclass that overrides only getPointerPersistence passes just
  /// swigDelegate21.
  /// </summary>
  private void SwigDirectorConnect() {
    if(SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_0(
          SwigDirectorMethodqueryX);
    if(SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_1(
          SwigDirectorMethodisA);
    if(SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_2(
          SwigDirectorMethodclone);
    if(SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_3(
          SwigDirectorMethodcopyFrom);
    if(SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_4(
          SwigDirectorMethodgetName);
    if(SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_5(
          SwigDirectorMethodgetClassName);
    if(SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_6(
          SwigDirectorMethodgetSchemaName);
    if(SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_7(
          SwigDirectorMethodgetLocalIndex);
    if(SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_8(
          SwigDirectorMethodsetLocalIndex);
    if(SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_9(
          SwigDirectorMethodisDefault);
    if(SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_10(
          SwigDirectorMethodgetECClassReference);
    if(SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_11(
          SwigDirectorMethodgetECSchemaId);
    if(SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_12(
          SwigDirectorMethodgetPropertyInstanceCount);
    if(SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_13(
          SwigDirectorMethodaddPropertyInstance);
    // Two checks on one name: swigMethodTypes14 (uint) and swigMethodTypes15 (string) select the
    // index and name overloads, and each override found gets its own delegate.
    if(SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_14(
          SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if(SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_15(
          SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if(SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_16(
          SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if(SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_17(
          SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if(SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_18(
          SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if(SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_19(
          SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if(SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_20(
          SwigDirectorMethodisEqualTo);
    if(SwigDerivedClassHasMethod("getPointerPersistence", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_21(
          SwigDirectorMethodgetPointerPersistence);
    if(SwigDerivedClassHasMethod("setPointerPersistence", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_22(
          SwigDirectorMethodsetPointerPersistence);
    if(SwigDerivedClassHasMethod("getBidirectionallyTraversableFlag",
                                 swigMethodTypes23))
      swigDelegate23 =
          new SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_23(
              SwigDirectorMethodgetBidirectionallyTraversableFlag);
    if(SwigDerivedClassHasMethod("setBidirectionallyTraversableFlag",
                                 swigMethodTypes24))
      swigDelegate24 =
          new SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_24(
              SwigDirectorMethodsetBidirectionallyTraversableFlag);
    if(SwigDerivedClassHasMethod(
           "getSameFileDifferentModelBackPointerFlag", swigMethodTypes25))
      swigDelegate25 =
          new SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_25(
              SwigDirectorMethodgetSameFileDifferentModelBackPointerFlag);
    if(SwigDerivedClassHasMethod(
           "setSameFileDifferentModelBackPointerFlag", swigMethodTypes26))
      swigDelegate26 =
          new SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_26(
              SwigDirectorMethodsetSameFileDifferentModelBackPointerFlag);
    if(SwigDerivedClassHasMethod("getUseNewLocalKeyPersistenceFlag",
                                 swigMethodTypes27))
      swigDelegate27 =
          new SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_27(
              SwigDirectorMethodgetUseNewLocalKeyPersistenceFlag);
    if(SwigDerivedClassHasMethod("setUseNewLocalKeyPersistenceFlag",
                                 swigMethodTypes28))
      swigDelegate28 =
          new SwigDelegateOdDgDgnECRelationshipOptionsClassInstance_28(
              SwigDirectorMethodsetUseNewLocalKeyPersistenceFlag);
    // The arguments are positional: delegate n must stand in position n, because native code binds
    // each slot to one virtual. Reordering them would send native calls to the wrong bridge with a
    // mismatched signature.
    TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipOptionsClassInstance_director_connect(
        swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3,
        swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7,
        swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11,
        swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15,
        swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19,
        swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23,
        swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27,
        swigDelegate28);
  }

  /// <summary>
  /// Looks up an instance method, public or not, whose parameter types match methodTypes exactly,
  /// then asks whether its declaring type is a strict subclass of this class. For a plain instance,
  /// isA resolves to the override declared here, and IsSubclassOf of a type with itself is false.
  /// In a subclass that overrides isA, the declaring type is that subclass, so the result is true.
  /// </summary>
  private bool
  SwigDerivedClassHasMethod(string methodName,
                            global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(
        methodName, System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.Instance,
        null, methodTypes, null);
    bool hasDerivedMethod =
        methodInfo.DeclaringType
            .IsSubclassOf(typeof(OdDgDgnECRelationshipOptionsClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code for an overridden queryX. It wraps the incoming pointer, calls the
  /// virtual (which reaches the subclass override) and returns the raw handle of the result.
  /// </summary>
  private IntPtr
  SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(
        queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers
                   .GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(
                       protocolClass, false, false)))
        .Handle;
  }

  /// <summary>
  /// Native code receives the handle of whatever descriptor the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Any exception from the override is caught and handed to the native side instead of escaping
  /// into the native caller. Library errors go through throw_native_OdError, and any other
  /// exception is sent as its ToString text. Being void, the bridge then returns normally.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers
                   .GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(
                       pSource, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// String bridges return the override's result directly with no try block, and the LPWStr
  /// attribute marshals it as UTF-16 for the native caller.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() { return getName();
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() { return getClassName();
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() { return getSchemaName();
  }

  private int SwigDirectorMethodgetLocalIndex() { return getLocalIndex();
  }

  /// <summary>
  /// Follows the copyFrom pattern: the int index is passed unchanged, and exceptions are forwarded
  /// to the native side, not rethrown.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bool and numeric bridges like this one pass the override's result straight back, with no
  /// conversion and no try block.
  /// </summary>
  private bool SwigDirectorMethodisDefault() { return isDefault();
  }

  /// <summary>
  /// A value-returning bridge. After forwarding an exception it still rethrows e, because every
  /// path of a method returning IntPtr must either return or throw, and there is no handle to
  /// return.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    try {
      return QUALENIX.Dgn.TG_Db.OdDgECClassReference.getCPtr(getECClassReference())
          .Handle;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch(global::System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private ulong SwigDirectorMethodgetECSchemaId() { return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps the incoming native pointer in a fresh OdDgECPropertyInstance, with false in the
  /// position where this class's constructor takes cMemoryOwn. A new wrapper is made on every call,
  /// so the override never sees the same managed object twice.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index overload; it forwards and then rethrows exceptions as the getECClassReference bridge
  /// does.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex))
          .Handle;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch(global::System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Name overload. The incoming UTF-16 string is marshaled to a managed string before the override
  /// runs.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1(
      [global::System
           .Runtime
           .InteropServices
           .MarshalAs(UnmanagedType.LPWStr)]
      string strPropertyName) {
    try {
      return OdDgECPropertyInstance.getCPtr(
                 getPropertyInstance(strPropertyName))
          .Handle;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch(global::System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Pointer-only form; it wraps the pointer with false in the cMemoryOwn position, as
  /// addPropertyInstance does.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(
      IntPtr pPropertyInstance) {
    return setPropertyInstance(
        new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Index form; uIndex is passed unchanged next to the freshly wrapped property instance.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(
      uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(
        uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The name and index overloads of deletePropertyInstance pass their argument straight through,
  /// and the override's bool result goes back unchanged.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0(
      [global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPWStr)]
      string strPropertyName) { return deletePropertyInstance(strPropertyName);
  }

  private bool
  SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Wraps the pointer as OdDgECCustomClassInstance, the type listed in swigMethodTypes20, with
  /// flags true and false. The override's parameter must have exactly that type, or reflection will
  /// not detect it.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers
                         .GetRXObject<QUALENIX.Dgn.TG_Db.OdDgECCustomClassInstance>(
                             pObj, true, false));
  }

  /// <summary>
  /// The enum result is cast back to int for the native caller, the inverse of the cast in
  /// getPointerPersistence.
  /// </summary>
  private int SwigDirectorMethodgetPointerPersistence() {
    return (int)getPointerPersistence();
  }

  /// <summary>
  /// The int from native code becomes the enum without any check before the override sees it, so
  /// the override can receive values that have no named member.
  /// </summary>
  private void SwigDirectorMethodsetPointerPersistence(int iValue) {
    try {
      setPointerPersistence(
          (OdDgDgnECRelationshipOptionsClassInstance_OdDgDgnECRelationshipOptionsPointerPersistenceType)
              iValue);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's flag to native code unchanged.
  /// </summary>
  private bool SwigDirectorMethodgetBidirectionallyTraversableFlag() {
    return getBidirectionallyTraversableFlag();
  }

  /// <summary>
  /// Same forwarding pattern as setPointerPersistence, here for the bidirectional traversal flag.
  /// </summary>
  private void SwigDirectorMethodsetBidirectionallyTraversableFlag(
      bool bValue) {
    try {
      setBidirectionallyTraversableFlag(bValue);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodgetSameFileDifferentModelBackPointerFlag() {
    return getSameFileDifferentModelBackPointerFlag();
  }

  /// <summary>
  /// Same forwarding pattern, for the back-pointer flag.
  /// </summary>
  private void SwigDirectorMethodsetSameFileDifferentModelBackPointerFlag(
      bool bValue) {
    try {
      setSameFileDifferentModelBackPointerFlag(bValue);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodgetUseNewLocalKeyPersistenceFlag() {
    return getUseNewLocalKeyPersistenceFlag();
  }

  /// <summary>
  /// Same forwarding pattern, for the local key persistence flag.
  /// </summary>
  private void SwigDirectorMethodsetUseNewLocalKeyPersistenceFlag(bool bValue) {
    try {
      setUseNewLocalKeyPersistenceFlag(bValue);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameter signatures for the reflection lookup, indexed like the delegates. They are static,
  /// so they are built once per type. Each must list the managed parameter types of the override it
  /// matches, not the native delegate types.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 =
      new global::System.Type[] {
          typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static global::System.Type[] swigMethodTypes1 =
      new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes2 =
      new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes3 =
      new global::System.Type[] {
          typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static global::System.Type[] swigMethodTypes4 =
      new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes5 =
      new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes6 =
      new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes7 =
      new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes8 =
      new global::System.Type[] {typeof(int)};
  private static global::System.Type[] swigMethodTypes9 =
      new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes10 =
      new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes11 =
      new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes12 =
      new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes13 =
      new global::System.Type[] {typeof(OdDgECPropertyInstance)};
  private static global::System.Type[] swigMethodTypes14 =
      new global::System.Type[] {typeof(uint)};
  private static global::System.Type[] swigMethodTypes15 =
      new global::System.Type[] {typeof(string)};
  private static global::System.Type[] swigMethodTypes16 =
      new global::System.Type[] {typeof(OdDgECPropertyInstance)};
  private static global::System.Type[] swigMethodTypes17 =
      new global::System.Type[] {typeof(uint), typeof(OdDgECPropertyInstance)};
  private static global::System.Type[] swigMethodTypes18 =
      new global::System.Type[] {typeof(string)};
  private static global::System.Type[] swigMethodTypes19 =
      new global::System.Type[] {typeof(uint)};
  private static global::System.Type[] swigMethodTypes20 =
      new global::System.Type[] {typeof(OdDgECCustomClassInstance)};
  private static global::System.Type[] swigMethodTypes21 =
      new global::System.Type[]{};
  /// <summary>
  /// Uses the enum type rather than the int carried by delegate 22, because it must match the
  /// managed setPointerPersistence signature that GetMethod searches for.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System
      .Type[] {typeof(OdDgDgnECRelationshipOptionsClassInstance_OdDgDgnECRelationshipOptionsPointerPersistenceType)};
  private static global::System.Type[] swigMethodTypes23 =
      new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes24 =
      new global::System.Type[] {typeof(bool)};
  private static global::System.Type[] swigMethodTypes25 =
      new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes26 =
      new global::System.Type[] {typeof(bool)};
  private static global::System.Type[] swigMethodTypes27 =
      new global::System.Type[]{};
  /// <summary>
  /// Last of the 29 arrays. Adding a virtual means adding an array, a delegate type, a field, a
  /// check in SwigDirectorConnect and a position in the director_connect call, all with the same
  /// index.
  /// </summary>
  private static global::System.Type[] swigMethodTypes28 =
      new global::System.Type[] {typeof(bool)};
}
}
