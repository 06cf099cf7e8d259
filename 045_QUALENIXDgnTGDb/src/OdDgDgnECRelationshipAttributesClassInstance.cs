/*
 * Wraps a native relationship-attributes EC class instance in a managed class, so its source and
 * target host types and query flags can be read and written through P/Invoke calls into
 * TG_Db_GlobalsPINVOKE. Each managed call passes the stored native pointer, then checks
 * SWIGPendingException and rethrows any error the native side recorded. Managed subclasses are
 * supported too: SwigDirectorConnect uses reflection to find which virtual methods the runtime
 * type overrides, and gives native code one callback delegate per overridden method and null for
 * the rest. Each callback turns native pointers into managed wrappers, calls the managed virtual
 * method, and hands the result or any exception back to the native caller.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;

/** 

    @TG_REF=<OdDgDgnECRelationshipAttributesClassInstance>


  Managed analogue of OdDgDgnECRelationshipAttributesClassInstance
*/
public class OdDgDgnECRelationshipAttributesClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer as this class uses it for its own calls. The base class gets an upcast copy, so
  /// the two pointers need not be equal. Dispose zeroes it, and getCPtr hands it out.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Takes a raw native pointer and an ownership flag. The base receives the pointer converted by
  /// the native upcast helper, with the same ownership flag. This class keeps the unconverted
  /// pointer for its own native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgDgnECRelationshipAttributesClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipAttributesClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef ties the pointer to this wrapper, so the wrapper stays reachable for the
    // length of any native call that uses the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle that native functions expect.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgDgnECRelationshipAttributesClassInstance obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // lookup failing on a null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so concurrent Dispose calls cannot both reach the native
  /// delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The native delete happens only when the handle is non-zero and the inherited ownership
        // flag is set. A wrapper built with cMemoryOwn false never deletes its native object.
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose cannot delete the same
          // object twice.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgDgnECRelationshipAttributesClassInstance(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose skip this block. Native calls made after
        // this point receive a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not this level deleted anything, so the base wrapper can release its own
      // upcast pointer too.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast any RX object to this type and wraps the resulting pointer. A null
  /// pObj is sent as a zero handle through OdRxObject.getCPtr. It uses the same GetRXObject flag
  /// pair as createObject, unlike desc, isA and queryX.
  /// </summary>
  public static OdDgDgnECRelationshipAttributesClassInstance cast(OdRxObject pObj) {
    OdDgDgnECRelationshipAttributesClassInstance ret = Helpers.GetRXObject<OdDgDgnECRelationshipAttributesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipAttributesClassInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native code cannot throw across the interop boundary, so it records errors in
    // SWIGPendingException. The error is rethrown here. Each wrapper below repeats this check
    // straight after its native call and before returning.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: returns the RX class descriptor of this type without needing an instance, whereas isA
  /// reports the class of a given object.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipAttributesClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type overrides isA, this body can only be reached as base.isA() from that
  /// override. It then calls the explicit native entry, which runs the native implementation
  /// directly. The plain virtual entry would dispatch back through the director callback into the
  /// managed override and recurse. An instance with no override uses the ordinary virtual entry.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipAttributesClassInstance_isASwigExplicitOdDgDgnECRelationshipAttributesClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipAttributesClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as isA, checked against the single OdRxClass parameter in swigMethodTypes0.
  /// protocolClass is passed as its native handle, or as a zero handle when null.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipAttributesClassInstance_queryXSwigExplicitOdDgDgnECRelationshipAttributesClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipAttributesClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it, so the caller needs no existing pointer as the
  /// constructor does.
  /// </summary>
  public static OdDgDgnECRelationshipAttributesClassInstance createObject() {
    OdDgDgnECRelationshipAttributesClassInstance ret = Helpers.GetRXObject<OdDgDgnECRelationshipAttributesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipAttributesClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The host-type and query-flag properties each pass a plain int straight through, with no range
  /// check on the managed side. Being virtual, they can be overridden, and overrides are reported
  /// to native code through delegates 21 to 28.
  /// </summary>
  public virtual int getSourceHostType() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipAttributesClassInstance_getSourceHostType(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores iValue on the native object. A later getSourceHostType reads it back from native
  /// storage, since no managed field keeps a copy.
  /// </summary>
  public virtual void setSourceHostType(int iValue) {
    TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipAttributesClassInstance_setSourceHostType(swigCPtr, iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the target host type from the native object, independent of the source host type.
  /// </summary>
  public virtual int getTargetHostType() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipAttributesClassInstance_getTargetHostType(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes only the target host type. The source value set through setSourceHostType is not
  /// touched.
  /// </summary>
  public virtual void setTargetHostType(int iValue) {
    TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipAttributesClassInstance_setTargetHostType(swigCPtr, iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned as a plain int, with no managed interpretation of its bits.
  /// </summary>
  public virtual int getSourceQueryFlags() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipAttributesClassInstance_getSourceQueryFlags(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes iValue to native code unchanged, including negative values.
  /// </summary>
  public virtual void setSourceQueryFlags(int iValue) {
    TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipAttributesClassInstance_setSourceQueryFlags(swigCPtr, iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of getSourceQueryFlags for the target side of the relationship.
  /// </summary>
  public virtual int getTargetQueryFlags() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipAttributesClassInstance_getTargetQueryFlags(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes iValue unchanged to the target-side flag storage on the native object.
  /// </summary>
  public virtual void setTargetQueryFlags(int iValue) {
    TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipAttributesClassInstance_setTargetQueryFlags(swigCPtr, iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: wraps the returned pointer in a new OdDgECClassReference with its ownership flag set,
  /// so it needs no instance of this class.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipAttributesClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can be called for an object that has no
  /// managed wrapper yet. It is protected and static, so subclasses can use it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipAttributesClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures for the director. Delegate N matches swigDelegateN, swigMethodTypesN and
  /// the N-th callback passed to director_connect. Native objects cross as IntPtr, and string
  /// returns are marshalled as UTF-16 LPWStr.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_2();
  public delegate void SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_3(IntPtr pSource);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_6();
  public delegate int SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_7();
  public delegate void SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_10();
  public delegate ulong SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_11();
  public delegate uint SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_12();
  public delegate bool SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_13(IntPtr pAttribute);
  /// <summary>
  /// Delegates 14 and 15 are the index and name overloads of getPropertyInstance. 16/17 and 18/19
  /// pair the setPropertyInstance and deletePropertyInstance overloads in the same way.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_20(IntPtr pObj);
  public delegate int SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_21();
  public delegate void SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_22(int iValue);
  public delegate int SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_23();
  public delegate void SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_24(int iValue);
  public delegate int SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_25();
  public delegate void SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_26(int iValue);
  public delegate int SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_27();
  public delegate void SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_28(int iValue);

  
  /// <summary>
  /// Builds the callback table for native code. For each of the 29 virtual methods, a delegate is
  /// created only when SwigDerivedClassHasMethod reports an override; otherwise the field stays
  /// null and native code receives null for that slot. Example: a subclass overriding only
  /// getSourceHostType sets swigDelegate21 and leaves the other 28 null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getSourceHostType", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_21(SwigDirectorMethodgetSourceHostType);
    if (SwigDerivedClassHasMethod("setSourceHostType", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_22(SwigDirectorMethodsetSourceHostType);
    if (SwigDerivedClassHasMethod("getTargetHostType", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_23(SwigDirectorMethodgetTargetHostType);
    if (SwigDerivedClassHasMethod("setTargetHostType", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_24(SwigDirectorMethodsetTargetHostType);
    if (SwigDerivedClassHasMethod("getSourceQueryFlags", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_25(SwigDirectorMethodgetSourceQueryFlags);
    if (SwigDerivedClassHasMethod("setSourceQueryFlags", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_26(SwigDirectorMethodsetSourceQueryFlags);
    if (SwigDerivedClassHasMethod("getTargetQueryFlags", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_27(SwigDirectorMethodgetTargetQueryFlags);
    if (SwigDerivedClassHasMethod("setTargetQueryFlags", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_28(SwigDirectorMethodsetTargetQueryFlags);
    // All 29 delegates go over in one call and in index order, so the argument order must match
    // the native side. They are also held in instance fields, because the garbage collector does
    // not track the function pointers native code keeps.
    TG_Db_GlobalsPINVOKE.OdDgDgnECRelationshipAttributesClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up methodName with exactly the parameter types in methodTypes, among the public and
  /// non-public instance methods of the runtime type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself. So a plain instance gets false for every method,
    // including those declared here such as getSourceHostType. A method declared on a base, such
    // as getName, also gives false unless a subclass overrides it, because DeclaringType then
    // names the overriding subclass.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDgnECRelationshipAttributesClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the native protocol class without taking ownership, calls the virtual queryX so the
  /// subclass override runs, and returns the raw handle. A null result becomes a zero handle
  /// through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of whatever class descriptor the managed isA override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Returns the handle of the object produced by the managed clone override.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and pass it to TG_Db_Globals to be raised for the native
  /// caller, instead of letting it unwind through native frames. OdError-family exceptions go
  /// through throw_native_OdError.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // Any other managed exception reaches native code only as its ToString text, so its type is
      // not kept.
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The return attribute makes the managed string reach native code as a UTF-16 string pointer.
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

  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Wrapped in the same exception translation as the other void callbacks, so an override that
  /// rejects an index raises the error on the native side.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Value-returning callbacks that can fail wrap their body in an immediately invoked Func, so the
  /// try/catch can sit inside an expression. After forwarding the error, each catch rethrows with
  /// throw, because every path of the lambda must return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return ((Func<IntPtr>)(() => { try { return OdDgECClassReference.getCPtr(getECClassReference()).Handle; } catch (OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw;  } catch (OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw;  } catch (OdError e) { TG_Db_Globals.throw_native_OdError(e); throw;  } catch (Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw;  } }))();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The native pointer is wrapped with its ownership flag false, so this short-lived wrapper is
  /// not marked as owning the caller's property instance.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index overload, chosen through the uint signature in swigMethodTypes14.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return ((Func<IntPtr>)(() => { try { return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle; } catch (OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw;  } catch (OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw;  } catch (OdError e) { TG_Db_Globals.throw_native_OdError(e); throw;  } catch (Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw;  } }))();
  }

  /// <summary>
  /// Name overload: the string arrives already converted from a UTF-16 native pointer by the
  /// parameter attribute.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return ((Func<IntPtr>)(() => { try { return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle; } catch (OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw;  } catch (OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw;  } catch (OdError e) { TG_Db_Globals.throw_native_OdError(e); throw;  } catch (Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw;  } }))();
  }

  /// <summary>
  /// Single-argument form; the wrapper does not own the native property instance.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Passes both the index and the wrapped property instance to the two-argument
  /// setPropertyInstance overload.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Wraps pObj as an OdDgECCustomClassInstance, using a different GetRXObject flag pair from the
  /// other callbacks, and compares through the virtual isEqualTo.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  private int SwigDirectorMethodgetSourceHostType() {
    return getSourceHostType();
  }

  /// <summary>
  /// Setter callbacks translate exceptions as copyFrom does, so an override that rejects a value
  /// raises the error on the native side.
  /// </summary>
  private void SwigDirectorMethodsetSourceHostType(int iValue) {
    try {
      setSourceHostType(iValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodgetTargetHostType() {
    return getTargetHostType();
  }

  private void SwigDirectorMethodsetTargetHostType(int iValue) {
    try {
      setTargetHostType(iValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodgetSourceQueryFlags() {
    return getSourceQueryFlags();
  }

  private void SwigDirectorMethodsetSourceQueryFlags(int iValue) {
    try {
      setSourceQueryFlags(iValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodgetTargetQueryFlags() {
    return getTargetQueryFlags();
  }

  private void SwigDirectorMethodsetTargetQueryFlags(int iValue) {
    try {
      setTargetQueryFlags(iValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Each created callback stays alive as long as this wrapper. Fields left unset stay null and are
  /// sent to native code as null.
  /// </summary>
  private SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_26 swigDelegate26;
  private SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_27 swigDelegate27;
  private SwigDelegateOdDgDgnECRelationshipAttributesClassInstance_28 swigDelegate28;

  /// <summary>
  /// Parameter type lists that SwigDerivedClassHasMethod uses to pick the exact overload. An empty
  /// array matches only a parameterless form. Index N belongs with delegate N.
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
  /// <summary>
  /// swigMethodTypes14 and 15 tell the two getPropertyInstance overloads apart by uint versus
  /// string. 18 and 19 do the same for deletePropertyInstance.
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// A two-element list: it matches only setPropertyInstance(uint, OdDgECPropertyInstance), never
  /// the single-argument overload in 16.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  /// <summary>
  /// isEqualTo is matched only on an OdDgECCustomClassInstance parameter, so an overload taking
  /// another type is not detected as an override.
  /// </summary>
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes23 = new Type[] {  };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes25 = new Type[] {  };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes27 = new Type[] {  };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(int) };
}

}
