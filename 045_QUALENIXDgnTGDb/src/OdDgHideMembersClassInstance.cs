/*
 * Exposes a native EC class instance with three boolean flags (array members, if-2D, if-3D) to
 * managed code through P/Invoke calls into TG_Db_GlobalsPINVOKE. It keeps the native pointer in a
 * HandleRef and frees it in Dispose only when this wrapper owns it. Each method from cast through
 * getRealClassName calls one native entry point and then checks SWIGPendingException, so a native
 * error becomes a managed exception before any result is returned. The second half lets C#
 * subclasses override virtual methods: SwigDirectorConnect finds which of 27 callback slots the
 * runtime type overrides, builds a delegate for each one and registers the set with native code.
 * Each delegate lands in a SwigDirectorMethod trampoline that turns raw pointers into wrappers,
 * calls the managed virtual and returns a raw handle, with some trampolines reporting exceptions
 * to native code.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native object whose pointer is held twice: once here as the exact class pointer and
/// once in the base class as the upcast pointer. Calls specific to this class use swigCPtr, and
/// inherited calls go through the base class's copy.
/// </summary>
public class OdDgHideMembersClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Pointer to the native object as this class sees it. It is zeroed in Dispose, and afterwards
  /// getCPtr hands out a zero handle for this instance.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer after SWIGUpcast has converted it to the base view, while
  /// this class stores the unconverted cPtr. Both views must refer to the same native object for
  /// the inherited and own calls to agree. cMemoryOwn goes to the base, which keeps it in the
  /// swigCMemOwn field that Dispose reads here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDgHideMembersClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgHideMembersClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the stored native handle, or a HandleRef with IntPtr.Zero when obj is null, so callers
  /// can pass a null wrapper into a native call without a null check of their own.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgHideMembersClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock lets only one thread release the native object at a time. The handle is zeroed inside
  /// the lock, so a second call finds IntPtr.Zero and skips the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the native delete, so neither a repeated Dispose nor the
        // base class's Dispose can delete the same native object a second time.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgHideMembersClassInstance(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object. A non-owning wrapper
        // therefore also stops referring to the native object after Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the same lock, after swigCMemOwn has already been set to false here, so the
      // base class's release step sees the flag as cleared.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to convert pObj to this class and wraps the result. A null pObj is passed as
  /// a zero handle, because OdRxObject.getCPtr follows the same null rule as getCPtr here.
  /// </summary>
  public static OdDgHideMembersClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgHideMembersClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgHideMembersClassInstance>(TG_Db_GlobalsPINVOKE.OdDgHideMembersClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
// Native errors are not thrown across the P/Invoke boundary. They are recorded as pending and
// rethrown here, so ret is discarded whenever the native call failed.
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native runtime class descriptor for this type. Unlike cast and createObject, it
  /// passes false as the second GetRXObject argument.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgHideMembersClassInstance_desc(), false, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between two native entry points by whether the runtime type overrides isA. When a C#
  /// subclass overrides it, the call goes to the entry point named
  /// SwigExplicitOdDgHideMembersClassInstance. That entry point is the one a base.isA() call from
  /// inside the override reaches.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgHideMembersClassInstance_isASwigExplicitOdDgHideMembersClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgHideMembersClassInstance_isA(swigCPtr), false, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, with swigMethodTypes0 as the parameter list, to pick the
  /// explicit or ordinary native queryX. protocolClass is passed as its raw handle, or zero when it
  /// is null.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgHideMembersClassInstance_queryXSwigExplicitOdDgHideMembersClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgHideMembersClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and returns it wrapped, passing true as the second GetRXObject
  /// argument, the same as cast.
  /// </summary>
  public static OdDgHideMembersClassInstance createObject() {
    OdDgHideMembersClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgHideMembersClassInstance>(TG_Db_GlobalsPINVOKE.OdDgHideMembersClassInstance_createObject(), true, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the array-members flag straight from the native object each time. No copy of the flag is
  /// kept on the managed side.
  /// </summary>
  public virtual bool getArrayMembersFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgHideMembersClassInstance_getArrayMembersFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the array-members flag on the native object. A native failure surfaces as the exception
  /// thrown by the pending-exception check.
  /// </summary>
  public virtual void setArrayMembersFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgHideMembersClassInstance_setArrayMembersFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the if-2D flag from the native object. It is independent of getIf3DFlag, and this class
  /// does not enforce any relationship between the two.
  /// </summary>
  public virtual bool getIf2DFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgHideMembersClassInstance_getIf2DFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the if-2D flag on the native object. Like the other setters, it is virtual, so a
  /// subclass can override it and be reached from native code through slot 24.
  /// </summary>
  public virtual void setIf2DFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgHideMembersClassInstance_setIf2DFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the if-3D flag from the native object on every call.
  /// </summary>
  public virtual bool getIf3DFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgHideMembersClassInstance_getIf3DFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the if-3D flag on the native object. A subclass override is reachable from native code
  /// through slot 26.
  /// </summary>
  public virtual void setIf3DFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgHideMembersClassInstance_setIf3DFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no instance. It builds the OdDgECClassReference wrapper directly with its
  /// constructor and true as the second argument, instead of going through GetRXObject.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgHideMembersClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw native pointer rather than a wrapper, so it can name the native class of an object
  /// before any managed wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgHideMembersClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures for the 27 native slots, numbered 0 to 26. Each number matches the field
  /// swigDelegateN, the type list swigMethodTypesN and the argument position in director_connect.
  /// Pointer-typed objects travel as IntPtr, and the wrapper is rebuilt in the trampoline.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgHideMembersClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgHideMembersClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgHideMembersClassInstance_2();
  public delegate void SwigDelegateOdDgHideMembersClassInstance_3(IntPtr pSource);
  /// <summary>
  /// String results are marshalled as null-terminated UTF-16 pointers (LPWStr), which is how the
  /// native side reads the names returned by the getName, getClassName and getSchemaName overrides.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgHideMembersClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgHideMembersClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgHideMembersClassInstance_6();
  public delegate int SwigDelegateOdDgHideMembersClassInstance_7();
  public delegate void SwigDelegateOdDgHideMembersClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgHideMembersClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgHideMembersClassInstance_10();
  public delegate ulong SwigDelegateOdDgHideMembersClassInstance_11();
  public delegate uint SwigDelegateOdDgHideMembersClassInstance_12();
  public delegate bool SwigDelegateOdDgHideMembersClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgHideMembersClassInstance_14(uint uIndex);
  /// <summary>
  /// The string parameter arrives from native code as an LPWStr pointer and is converted to a
  /// managed string before the trampoline runs.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgHideMembersClassInstance_15([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName);
  public delegate bool SwigDelegateOdDgHideMembersClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgHideMembersClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgHideMembersClassInstance_18([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName);
  public delegate bool SwigDelegateOdDgHideMembersClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgHideMembersClassInstance_20(IntPtr pObj);
  public delegate bool SwigDelegateOdDgHideMembersClassInstance_21();
  public delegate void SwigDelegateOdDgHideMembersClassInstance_22(bool bValue);
  public delegate bool SwigDelegateOdDgHideMembersClassInstance_23();
  public delegate void SwigDelegateOdDgHideMembersClassInstance_24(bool bValue);
  public delegate bool SwigDelegateOdDgHideMembersClassInstance_25();
  public delegate void SwigDelegateOdDgHideMembersClassInstance_26(bool bValue);

  /// <summary>
  /// The delegates are stored in instance fields so they stay reachable for as long as this object
  /// does. Native code keeps only function pointers to them, and without these fields the delegates
  /// could be garbage-collected while still registered.
  /// </summary>
  private SwigDelegateOdDgHideMembersClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgHideMembersClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgHideMembersClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgHideMembersClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgHideMembersClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgHideMembersClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgHideMembersClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgHideMembersClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgHideMembersClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgHideMembersClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgHideMembersClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgHideMembersClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgHideMembersClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgHideMembersClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgHideMembersClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgHideMembersClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgHideMembersClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgHideMembersClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgHideMembersClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgHideMembersClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgHideMembersClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgHideMembersClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgHideMembersClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgHideMembersClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgHideMembersClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgHideMembersClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgHideMembersClassInstance_26 swigDelegate26;

  /// <summary>
  /// For each slot, creates a delegate only when the runtime type overrides the matching method.
  /// Slots without an override stay null and are passed to native code as null. For a subclass that
  /// overrides only getIf2DFlag, swigDelegate23 is set and the other 26 arguments are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgHideMembersClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgHideMembersClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgHideMembersClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgHideMembersClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgHideMembersClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgHideMembersClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgHideMembersClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgHideMembersClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgHideMembersClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgHideMembersClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgHideMembersClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgHideMembersClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgHideMembersClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgHideMembersClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgHideMembersClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    // Overloads share one name and are told apart only by their type lists: swigMethodTypes14 is
    // uint and swigMethodTypes15 is string. The two getPropertyInstance slots can therefore be
    // overridden separately.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgHideMembersClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgHideMembersClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgHideMembersClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgHideMembersClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgHideMembersClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgHideMembersClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getArrayMembersFlag", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgHideMembersClassInstance_21(SwigDirectorMethodgetArrayMembersFlag);
    if (SwigDerivedClassHasMethod("setArrayMembersFlag", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgHideMembersClassInstance_22(SwigDirectorMethodsetArrayMembersFlag);
    if (SwigDerivedClassHasMethod("getIf2DFlag", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgHideMembersClassInstance_23(SwigDirectorMethodgetIf2DFlag);
    if (SwigDerivedClassHasMethod("setIf2DFlag", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgHideMembersClassInstance_24(SwigDirectorMethodsetIf2DFlag);
    if (SwigDerivedClassHasMethod("getIf3DFlag", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgHideMembersClassInstance_25(SwigDirectorMethodgetIf3DFlag);
    if (SwigDerivedClassHasMethod("setIf3DFlag", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgHideMembersClassInstance_26(SwigDirectorMethodsetIf3DFlag);

    // The delegate arguments must stay in slot order 0 to 26. Native code matches callbacks by
    // position, not by name.
    TG_Db_GlobalsPINVOKE.OdDgHideMembersClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26);
  }

  /// <summary>
  /// Looks up methodName with exactly methodTypes as parameters on the runtime type, including
  /// non-public instance methods. It returns true only when the declaring type is a strict subclass
  /// of this class. IsSubclassOf is false for the class itself, so a method declared here or
  /// inherited from a base returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgHideMembersClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Rebuilds an OdRxClass wrapper around the native protocolClass pointer, calls the managed
  /// queryX, and returns the handle of its result. A null result yields IntPtr.Zero through
  /// getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the OdRxClass that the managed isA override produces. A null result
  /// becomes IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Returns the handle of the managed clone result. clone is inherited, so it is the override
  /// found for swigMethodTypes2 that runs here.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// The copyFrom override runs on a wrapper rebuilt around pSource. Any exception is caught and
  /// passed to native code, so it does not unwind through the native frames that made the callback.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // Empty-input and other-input errors go through throw_native_OdError, the same as any
      // OdError. They are caught in the order written, which controls which catch handles a given
      // error.
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // Anything that is not an OdError reaches native code only as the text of e.ToString(), so
      // its managed type is not preserved on the native side.
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the managed getName result back as a UTF-16 pointer, as the return attribute requires.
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
  /// Passes the managed local index straight through as int. There is no try/catch here, unlike the
  /// setter in slot 8.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Setter counterpart of slot 7. Exceptions from setLocalIndex are reported to native code
  /// through the same four catch clauses as copyFrom.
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
  /// Returns the managed isDefault result unchanged.
  /// </summary>
  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Runs the call inside a lambda that must either return a handle or throw on every path. Each
  /// catch therefore reports the error to native code first and then throws again, which satisfies
  /// the compiler's requirement. A null class reference yields IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return new Func<IntPtr>(() => { try { HandleRef h = OdDgECClassReference.getCPtr(getECClassReference()); return h.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; }; })();
  }

  /// <summary>
  /// Passes the managed schema id through as a 64-bit unsigned value, matching delegate 11.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// Passes the managed property-instance count through as uint, matching delegate 12.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps the native pAttribute pointer in a new OdDgECPropertyInstance, passing false as the
  /// second argument, before calling the managed addPropertyInstance.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index-based lookup for slot 14. It uses the same return-or-rethrow lambda as
  /// getECClassReference, and a null result becomes IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return new Func<IntPtr>(() => { try { HandleRef h = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)); return h.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; }; })();
  }

  /// <summary>
  /// Name-based lookup for slot 15, identical to slot 14 except that the key is the marshalled
  /// property name.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return new Func<IntPtr>(() => { try { HandleRef h = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)); return h.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; }; })();
  }

  /// <summary>
  /// Slot 16: the single-argument setPropertyInstance, called on a new wrapper built with false as
  /// the second argument.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Slot 17: the indexed setPropertyInstance. uIndex is passed unchanged, with the same wrapping
  /// as slot 16.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Slot 18 deletes by name and slot 19 deletes by index. Both return the managed bool result
  /// directly, with no exception handling.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Unlike the other trampolines, this rebuilds its argument through GetRXObject as an
  /// OdDgECCustomClassInstance with true as the second argument.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Slot 21: returns the overridden array-members flag to native code.
  /// </summary>
  private bool SwigDirectorMethodgetArrayMembersFlag() {
    return getArrayMembersFlag();
  }

  /// <summary>
  /// Slot 22: calls the overridden setter and reports any exception to native code.
  /// </summary>
  private void SwigDirectorMethodsetArrayMembersFlag(bool bValue) {
    try {
      setArrayMembersFlag(bValue);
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
  /// Slot 23: returns the overridden if-2D flag.
  /// </summary>
  private bool SwigDirectorMethodgetIf2DFlag() {
    return getIf2DFlag();
  }

  /// <summary>
  /// Slot 24: calls the overridden if-2D setter, with the same exception forwarding as slot 22.
  /// </summary>
  private void SwigDirectorMethodsetIf2DFlag(bool bValue) {
    try {
      setIf2DFlag(bValue);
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
  /// Slot 25: returns the overridden if-3D flag.
  /// </summary>
  private bool SwigDirectorMethodgetIf3DFlag() {
    return getIf3DFlag();
  }

  /// <summary>
  /// Slot 26: calls the overridden if-3D setter and reports any exception to native code.
  /// </summary>
  private void SwigDirectorMethodsetIf3DFlag(bool bValue) {
    try {
      setIf3DFlag(bValue);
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

  private object locker = new object();

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod to pick one exact overload per slot.
  /// Entry N belongs to slot N. An empty array selects the parameterless overload of that name.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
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
  /// Slots 13 and 16 both take OdDgECPropertyInstance, but they search under different method names
  /// (addPropertyInstance and setPropertyInstance), so the lookups do not collide.
  /// </summary>
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Two parameters in declaration order, uint then OdDgECPropertyInstance. Only an override with
  /// exactly this order counts for slot 17.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(uint) };
  /// <summary>
  /// Must name OdDgECCustomClassInstance exactly. An isEqualTo override taking any other parameter
  /// type is not detected, and slot 20 stays null.
  /// </summary>
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(bool) };
  private static Type[] swigMethodTypes23 = new Type[]{  };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(bool) };
  private static Type[] swigMethodTypes25 = new Type[]{  };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(bool) };
}

}
