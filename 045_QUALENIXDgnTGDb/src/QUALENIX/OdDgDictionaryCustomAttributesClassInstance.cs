/*
 * Wraps a native dictionary custom-attributes class instance for managed code and lets native code
 * call back into managed overrides of its virtual methods. Each public method forwards to
 * TG_Db_GlobalsPINVOKE using the native pointer in swigCPtr, then rethrows any exception the
 * native call left pending. For callbacks, SwigDirectorConnect uses reflection to find which of 31
 * virtual methods the runtime type declares in a subclass, builds a delegate for each one, and
 * hands all 31 slots to native code in one call. The private SwigDirectorMethod handlers turn
 * native pointers into wrappers, call the virtual method and turn results back into handles.
 * Dispose frees the native object only when this wrapper owns it.
 */
namespace QUALENIX {
namespace Dgn {
namespace TG_Db {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base class receives the pointer converted by the upcast entry point, while this class keeps
/// the pointer for its own type, so the two may hold different addresses for the same native
/// object.
/// </summary>
public class OdDgDictionaryCustomAttributesClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer for this type; Dispose zeroes it, and any forwarding call made afterwards
  /// passes IntPtr.Zero to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates handed to native code by SwigDirectorConnect, one per overridable method, numbered
  /// to match the delegate type and swigMethodTypes array of the same index. Holding them in fields
  /// keeps them reachable by the garbage collector while this wrapper lives; a slot whose method
  /// the subclass does not declare stays null.
  /// </summary>
  private SwigDelegateOdDgDictionaryCustomAttributesClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgDictionaryCustomAttributesClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgDictionaryCustomAttributesClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgDictionaryCustomAttributesClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgDictionaryCustomAttributesClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgDictionaryCustomAttributesClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgDictionaryCustomAttributesClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgDictionaryCustomAttributesClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgDictionaryCustomAttributesClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgDictionaryCustomAttributesClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgDictionaryCustomAttributesClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgDictionaryCustomAttributesClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgDictionaryCustomAttributesClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgDictionaryCustomAttributesClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgDictionaryCustomAttributesClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgDictionaryCustomAttributesClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgDictionaryCustomAttributesClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgDictionaryCustomAttributesClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgDictionaryCustomAttributesClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgDictionaryCustomAttributesClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgDictionaryCustomAttributesClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgDictionaryCustomAttributesClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgDictionaryCustomAttributesClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgDictionaryCustomAttributesClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgDictionaryCustomAttributesClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgDictionaryCustomAttributesClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgDictionaryCustomAttributesClassInstance_26 swigDelegate26;
  private SwigDelegateOdDgDictionaryCustomAttributesClassInstance_27 swigDelegate27;
  private SwigDelegateOdDgDictionaryCustomAttributesClassInstance_28 swigDelegate28;
  private SwigDelegateOdDgDictionaryCustomAttributesClassInstance_29 swigDelegate29;
  private SwigDelegateOdDgDictionaryCustomAttributesClassInstance_30 swigDelegate30;
  private object locker = new object();

  /// <summary>
  /// Takes a native pointer and whether this wrapper owns it; with cMemoryOwn true, Dispose later
  /// deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgDictionaryCustomAttributesClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDictionaryCustomAttributesClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a handle with IntPtr.Zero, so native code receives a null pointer rather
  /// than this method dereferencing null.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgDictionaryCustomAttributesClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance so two threads disposing at once cannot both reach the
  /// native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete, so a later Dispose on this wrapper cannot free
        // the same native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgDictionaryCustomAttributesClassInstance(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose skip this block, whether or not the wrapper
        // owned the object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base cleanup runs on every call, repeated ones included, and still inside the lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj to this type and wraps the returned pointer; the second
  /// GetRXObject flag is true here, as in createObject.
  /// </summary>
  public new static OdDgDictionaryCustomAttributesClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgDictionaryCustomAttributesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDictionaryCustomAttributesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDictionaryCustomAttributesClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native calls record errors instead of throwing across the boundary; this check rethrows the
    // recorded exception on the managed side, and every forwarding method below repeats it right
    // after its native call.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it returns the native class descriptor without needing an instance, unlike isA,
  /// which works through swigCPtr.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDictionaryCustomAttributesClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type is a subclass that declares isA, this body can only run as a base call
  /// from that override, so it takes the SwigExplicit entry point; otherwise it takes the plain
  /// one. Example: a subclass overriding isA and calling base.isA() gets the explicit path, while a
  /// plain instance of this class gets the ordinary path.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgDictionaryCustomAttributesClassInstance_isASwigExplicitOdDgDictionaryCustomAttributesClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDictionaryCustomAttributesClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same selection as isA, with swigMethodTypes0 matching the single OdRxClass parameter; the
  /// protocol class is passed by its native handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgDictionaryCustomAttributesClassInstance_queryXSwigExplicitOdDgDictionaryCustomAttributesClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDictionaryCustomAttributesClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the native object through the native factory entry point and wraps the returned
  /// pointer, rather than calling this class's constructor directly.
  /// </summary>
  public static OdDgDictionaryCustomAttributesClassInstance createObject() {
    OdDgDictionaryCustomAttributesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDictionaryCustomAttributesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDictionaryCustomAttributesClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag accessors read and write native state; being virtual, a subclass override replaces
  /// them for managed callers and, once SwigDirectorConnect has run, for native callers through
  /// slots 21 and 22 for this pair.
  /// </summary>
  public virtual bool getIsClassDictionaryFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgDictionaryCustomAttributesClassInstance_getIsClassDictionaryFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setters return nothing, so a native failure shows up only as the pending exception rethrown
  /// right after the call.
  /// </summary>
  public virtual void setIsClassDictionaryFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgDictionaryCustomAttributesClassInstance_setIsClassDictionaryFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as the class dictionary pair, for the property dictionary flag; its callback
  /// slots are 23 and 24.
  /// </summary>
  public virtual bool getIsPropertyDictionaryFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgDictionaryCustomAttributesClassInstance_getIsPropertyDictionaryFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setIsPropertyDictionaryFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgDictionaryCustomAttributesClassInstance_setIsPropertyDictionaryFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Units dictionary flag pair; callback slots 25 and 26.
  /// </summary>
  public virtual bool getIsUnitsDictionaryFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgDictionaryCustomAttributesClassInstance_getIsUnitsDictionaryFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setIsUnitsDictionaryFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgDictionaryCustomAttributesClassInstance_setIsUnitsDictionaryFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Dimension dictionary flag pair; callback slots 27 and 28.
  /// </summary>
  public virtual bool getIsDimensionDictionaryFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgDictionaryCustomAttributesClassInstance_getIsDimensionDictionaryFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setIsDimensionDictionaryFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgDictionaryCustomAttributesClassInstance_setIsDimensionDictionaryFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Kind-of-quantity dictionary flag pair; callback slots 29 and 30.
  /// </summary>
  public virtual bool getIsKindOfQuantityDictionaryFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgDictionaryCustomAttributesClassInstance_getIsKindOfQuantityDictionaryFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setIsKindOfQuantityDictionaryFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgDictionaryCustomAttributesClassInstance_setIsKindOfQuantityDictionaryFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static; wraps the returned native class reference passing true as the second constructor
  /// argument, the slot this class's own constructor uses for ownership.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgDictionaryCustomAttributesClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for the class name of the object at ptr; it takes a raw pointer rather than a
  /// wrapper, and subclasses can call it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDictionaryCustomAttributesClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each slot gets a delegate only when SwigDerivedClassHasMethod reports the method as declared
  /// by a subclass; all other slots stay null. Example: a subclass that overrides only getName
  /// leaves every slot except 4 null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgDictionaryCustomAttributesClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgDictionaryCustomAttributesClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgDictionaryCustomAttributesClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgDictionaryCustomAttributesClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgDictionaryCustomAttributesClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgDictionaryCustomAttributesClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgDictionaryCustomAttributesClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgDictionaryCustomAttributesClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgDictionaryCustomAttributesClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgDictionaryCustomAttributesClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgDictionaryCustomAttributesClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgDictionaryCustomAttributesClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgDictionaryCustomAttributesClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgDictionaryCustomAttributesClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // Two overloads share the name getPropertyInstance; slots 14 and 15 are told apart only by the
    // parameter lists in swigMethodTypes14 (uint) and swigMethodTypes15 (string).
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgDictionaryCustomAttributesClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgDictionaryCustomAttributesClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    // setPropertyInstance and deletePropertyInstance each also have two overloads, again separated
    // only by their type arrays.
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgDictionaryCustomAttributesClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgDictionaryCustomAttributesClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgDictionaryCustomAttributesClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgDictionaryCustomAttributesClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgDictionaryCustomAttributesClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getIsClassDictionaryFlag", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgDictionaryCustomAttributesClassInstance_21(SwigDirectorMethodgetIsClassDictionaryFlag);
    if (SwigDerivedClassHasMethod("setIsClassDictionaryFlag", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgDictionaryCustomAttributesClassInstance_22(SwigDirectorMethodsetIsClassDictionaryFlag);
    if (SwigDerivedClassHasMethod("getIsPropertyDictionaryFlag", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgDictionaryCustomAttributesClassInstance_23(SwigDirectorMethodgetIsPropertyDictionaryFlag);
    if (SwigDerivedClassHasMethod("setIsPropertyDictionaryFlag", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgDictionaryCustomAttributesClassInstance_24(SwigDirectorMethodsetIsPropertyDictionaryFlag);
    if (SwigDerivedClassHasMethod("getIsUnitsDictionaryFlag", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgDictionaryCustomAttributesClassInstance_25(SwigDirectorMethodgetIsUnitsDictionaryFlag);
    if (SwigDerivedClassHasMethod("setIsUnitsDictionaryFlag", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgDictionaryCustomAttributesClassInstance_26(SwigDirectorMethodsetIsUnitsDictionaryFlag);
    if (SwigDerivedClassHasMethod("getIsDimensionDictionaryFlag", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgDictionaryCustomAttributesClassInstance_27(SwigDirectorMethodgetIsDimensionDictionaryFlag);
    if (SwigDerivedClassHasMethod("setIsDimensionDictionaryFlag", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgDictionaryCustomAttributesClassInstance_28(SwigDirectorMethodsetIsDimensionDictionaryFlag);
    if (SwigDerivedClassHasMethod("getIsKindOfQuantityDictionaryFlag", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgDictionaryCustomAttributesClassInstance_29(SwigDirectorMethodgetIsKindOfQuantityDictionaryFlag);
    if (SwigDerivedClassHasMethod("setIsKindOfQuantityDictionaryFlag", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDgDictionaryCustomAttributesClassInstance_30(SwigDirectorMethodsetIsKindOfQuantityDictionaryFlag);
    // Passes all 31 slots in index order, nulls included; arguments are positional, so adding or
    // reordering a method means changing the delegate types, the type arrays, the field list and
    // this argument list together.
    TG_Db_GlobalsPINVOKE.OdDgDictionaryCustomAttributesClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30);
  }

  /// <summary>
  /// Looks up an instance method of the runtime type by name and exact parameter types, public or
  /// not, and reports whether its declaring type is a strict subclass of this class. IsSubclassOf
  /// is false for this class itself, so a plain instance reports false for every method, while a
  /// subclass overriding getName reports true for getName.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDictionaryCustomAttributesClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code: the incoming protocol class pointer is wrapped, the virtual queryX
  /// runs, so a subclass override takes effect, and the result goes back as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the virtual isA result; like clone below, it has no catch, unlike
  /// the void callbacks.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every managed exception so none leaves through the delegate: library
  /// errors go to throw_native_OdError, anything else is passed as its string form to
  /// throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The string goes back to native code marshalled as a null-terminated UTF-16 string (LPWStr),
  /// matching the attribute on delegate type 4; getClassName and getSchemaName below do the same.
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
  /// Local index travels as a plain int in both directions.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Same catch-and-forward pattern as copyFrom, for the int index.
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
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the virtual result directly, with no catch.
  /// </summary>
  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Callbacks that return a value and may throw run their body in a Func so each catch can forward
  /// the error to native code and then end with throw e; every catch needs that exit because the
  /// method must otherwise yield an IntPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return new Func<IntPtr>(() => {
      try {
          HandleRef ret = OdDgECClassReference.getCPtr(getECClassReference());
          return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// The schema id travels as a 64-bit unsigned value, matching delegate type 11.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// The count travels as uint, matching delegate type 12.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps the native attribute pointer passing false as the second constructor argument, the slot
  /// this class's constructor uses for ownership, before calling the virtual addPropertyInstance.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index overload of getPropertyInstance, slot 14; it follows the Func pattern of
  /// SwigDirectorMethodgetECClassReference.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return new Func<IntPtr>(() => {
      try {
          HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
          return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// Name overload, slot 15; the name arrives as an LPWStr and is marshalled to a managed string
  /// before the virtual call.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return new Func<IntPtr>(() => {
      try {
          HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
          return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// One-argument overload, slot 16; the property pointer is wrapped with false in the ownership
  /// slot, as in addPropertyInstance.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Index-and-instance overload, slot 17; the uint index is passed through unchanged.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Delete by name, slot 18; the LPWStr name is marshalled to a managed string.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  /// <summary>
  /// Delete by index, slot 19.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// The other object is wrapped as OdDgECCustomClassInstance, the parameter type in
  /// swigMethodTypes20, with flags true and false, where the other pointer-taking callbacks here
  /// pass false and false.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// The five flag getters return the virtual result directly; their setters use the
  /// catch-and-forward pattern of copyFrom.
  /// </summary>
  private bool SwigDirectorMethodgetIsClassDictionaryFlag() {
    return getIsClassDictionaryFlag();
  }

  /// <summary>
  /// Slot 22; a managed exception from the override is converted, not rethrown.
  /// </summary>
  private void SwigDirectorMethodsetIsClassDictionaryFlag(bool bValue) {
    try {
      setIsClassDictionaryFlag(bValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodgetIsPropertyDictionaryFlag() {
    return getIsPropertyDictionaryFlag();
  }

  /// <summary>
  /// Slot 24, property dictionary flag setter.
  /// </summary>
  private void SwigDirectorMethodsetIsPropertyDictionaryFlag(bool bValue) {
    try {
      setIsPropertyDictionaryFlag(bValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodgetIsUnitsDictionaryFlag() {
    return getIsUnitsDictionaryFlag();
  }

  /// <summary>
  /// Slot 26, units dictionary flag setter.
  /// </summary>
  private void SwigDirectorMethodsetIsUnitsDictionaryFlag(bool bValue) {
    try {
      setIsUnitsDictionaryFlag(bValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodgetIsDimensionDictionaryFlag() {
    return getIsDimensionDictionaryFlag();
  }

  /// <summary>
  /// Slot 28, dimension dictionary flag setter.
  /// </summary>
  private void SwigDirectorMethodsetIsDimensionDictionaryFlag(bool bValue) {
    try {
      setIsDimensionDictionaryFlag(bValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodgetIsKindOfQuantityDictionaryFlag() {
    return getIsKindOfQuantityDictionaryFlag();
  }

  /// <summary>
  /// Slot 30, kind-of-quantity dictionary flag setter.
  /// </summary>
  private void SwigDirectorMethodsetIsKindOfQuantityDictionaryFlag(bool bValue) {
    try {
      setIsKindOfQuantityDictionaryFlag(bValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameter type lists for SwigDerivedClassHasMethod, one per slot; an empty array matches only
  /// a parameterless overload, so swigMethodTypes1 finds isA() and no isA that takes arguments.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{};
  private static Type[] swigMethodTypes3 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(int)};
  private static Type[] swigMethodTypes9 = new Type[]{};
  private static Type[] swigMethodTypes10 = new Type[]{};
  private static Type[] swigMethodTypes11 = new Type[]{};
  private static Type[] swigMethodTypes12 = new Type[]{};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(OdDgECPropertyInstance)};
  /// <summary>
  /// Arrays 14 and 19 both hold uint, and 15 and 18 both hold string; the method name passed with
  /// each keeps getPropertyInstance and deletePropertyInstance apart.
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[]{typeof(uint)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes16 = new Type[]{typeof(OdDgECPropertyInstance)};
  /// <summary>
  /// GetMethod matches parameter types by position, so (uint, OdDgECPropertyInstance) finds only
  /// the two-argument setPropertyInstance.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[]{typeof(uint), typeof(OdDgECPropertyInstance)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(uint)};
  private static Type[] swigMethodTypes20 = new Type[]{typeof(OdDgECCustomClassInstance)};
  private static Type[] swigMethodTypes21 = new Type[]{};
  private static Type[] swigMethodTypes22 = new Type[]{typeof(bool)};
  private static Type[] swigMethodTypes23 = new Type[]{};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(bool)};
  private static Type[] swigMethodTypes25 = new Type[]{};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(bool)};
  private static Type[] swigMethodTypes27 = new Type[]{};
  private static Type[] swigMethodTypes28 = new Type[]{typeof(bool)};
  private static Type[] swigMethodTypes29 = new Type[]{};
  private static Type[] swigMethodTypes30 = new Type[]{typeof(bool)};
  /// <summary>
  /// Callback signatures exposed to native code; each number matches a swigDelegate field, a
  /// swigMethodTypes array and a position in the director_connect call. Object arguments and
  /// results travel as IntPtr.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDictionaryCustomAttributesClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgDictionaryCustomAttributesClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgDictionaryCustomAttributesClassInstance_2();
  public delegate void SwigDelegateOdDgDictionaryCustomAttributesClassInstance_3(IntPtr pSource);
  /// <summary>
  /// String results of delegate types 4, 5 and 6 are marshalled as LPWStr, matching the handlers
  /// that are bound to them.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDictionaryCustomAttributesClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDictionaryCustomAttributesClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDictionaryCustomAttributesClassInstance_6();
  public delegate int SwigDelegateOdDgDictionaryCustomAttributesClassInstance_7();
  public delegate void SwigDelegateOdDgDictionaryCustomAttributesClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgDictionaryCustomAttributesClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgDictionaryCustomAttributesClassInstance_10();
  /// <summary>
  /// Schema id as ulong and property count as uint, matching the handlers bound to slots 11 and 12.
  /// </summary>
  public delegate ulong SwigDelegateOdDgDictionaryCustomAttributesClassInstance_11();
  public delegate uint SwigDelegateOdDgDictionaryCustomAttributesClassInstance_12();
  public delegate bool SwigDelegateOdDgDictionaryCustomAttributesClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgDictionaryCustomAttributesClassInstance_14(uint uIndex);
  /// <summary>
  /// String parameters of slots 15 and 18 arrive as LPWStr, matching the handlers' parameter
  /// attributes.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDictionaryCustomAttributesClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDictionaryCustomAttributesClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDictionaryCustomAttributesClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDictionaryCustomAttributesClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDictionaryCustomAttributesClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgDictionaryCustomAttributesClassInstance_20(IntPtr pObj);
  public delegate bool SwigDelegateOdDgDictionaryCustomAttributesClassInstance_21();
  /// <summary>
  /// Flag setters take a single bool; the paired getters in types 21 to 29 return one.
  /// </summary>
  public delegate void SwigDelegateOdDgDictionaryCustomAttributesClassInstance_22(bool bValue);
  public delegate bool SwigDelegateOdDgDictionaryCustomAttributesClassInstance_23();
  public delegate void SwigDelegateOdDgDictionaryCustomAttributesClassInstance_24(bool bValue);
  public delegate bool SwigDelegateOdDgDictionaryCustomAttributesClassInstance_25();
  public delegate void SwigDelegateOdDgDictionaryCustomAttributesClassInstance_26(bool bValue);
  public delegate bool SwigDelegateOdDgDictionaryCustomAttributesClassInstance_27();
  public delegate void SwigDelegateOdDgDictionaryCustomAttributesClassInstance_28(bool bValue);
  public delegate bool SwigDelegateOdDgDictionaryCustomAttributesClassInstance_29();
  public delegate void SwigDelegateOdDgDictionaryCustomAttributesClassInstance_30(bool bValue);
}
}
}
}
