/*
 * Wraps a native standard-values class instance so managed code can read and set its
 * must-be-from-list flag and work with its indexed list of value-map items. Each call forwards a
 * stored native handle through TG_Db_GlobalsPINVOKE and then throws any exception the native side
 * left pending. Instances come from createObject, cast or the IntPtr constructor, and Dispose
 * deletes the native object only while this wrapper still owns it. The second half lets a managed
 * subclass override virtual methods: SwigDirectorConnect uses reflection to find which of 28
 * methods a subclass declares, builds a delegate for each one found, and passes all 28 slots to
 * native code, with null where nothing is overridden. Those delegates point at the
 * SwigDirectorMethod adapters, which turn raw pointers into wrappers, call the managed method and
 * forward managed exceptions back as native errors.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed proxy over a native object; it keeps its own handle as well as the one the base class
/// receives through the upcast pointer.
/// </summary>
public class OdDgStandardValuesClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Handle to the native object as this type; Dispose replaces it with a zero handle, so a
  /// disposed wrapper passes IntPtr.Zero to every later native call made through it.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();


  /// <summary>
  /// The pointer goes through the upcast call before it reaches the base constructor, so the base
  /// stores the upcast address, which may differ from cPtr, while this class keeps cPtr itself;
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgStandardValuesClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgStandardValuesClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgStandardValuesClassInstance obj) {
    // A null wrapper maps to a zero handle, so passing null into a native call sends IntPtr.Zero
    // rather than throwing NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repeat calls make no second native delete: the first pass zeroes the handle, so later passes
  /// skip straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a repeated or re-entrant Dispose on
          // the same thread cannot issue a second delete for the same pointer.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgStandardValuesClassInstance(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so a non-owning
        // wrapper also stops referring to the native object after Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when swigCPtr was already zero, so the base class always gets to release its own
      // handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast any RX object to this type; GetRXObject builds the managed wrapper
  /// from the returned pointer, and the C# cast throws InvalidCastException if that wrapper is of
  /// another type. A null pObj is sent as IntPtr.Zero.
  /// </summary>
  public static OdDgStandardValuesClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgStandardValuesClassInstance ret = (OdDgStandardValuesClassInstance)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject(TG_Db_GlobalsPINVOKE.OdDgStandardValuesClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Every wrapper method in this class follows the same pattern: if the native call set the
    // pending flag, the stored exception is retrieved and thrown before the return value is used.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of the runtime class descriptor for this type; it needs no instance and no
  /// handle.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject(TG_Db_GlobalsPINVOKE.OdDgStandardValuesClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Calls the explicit native entry only when a subclass declares its own parameterless isA
    // (swigMethodTypes1), and otherwise calls the ordinary one. Example: for a plain instance, the
    // reflection check finds isA declared on this class, returns false, and
    // OdDgStandardValuesClassInstance_isA is called.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgStandardValuesClassInstance_isASwigExplicitOdDgStandardValuesClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgStandardValuesClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Makes the same choice as isA, keyed on a subclass declaring queryX(OdRxClass); the protocol
    // class is passed by handle.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgStandardValuesClassInstance_queryXSwigExplicitOdDgStandardValuesClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgStandardValuesClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgStandardValuesClassInstance createObject() {
    // Wraps a new native instance through GetRXObject with the same flag values that cast uses.
    OdDgStandardValuesClassInstance ret = (OdDgStandardValuesClassInstance)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject(TG_Db_GlobalsPINVOKE.OdDgStandardValuesClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is not cached on the managed side, so every get and set crosses into native code.
  /// </summary>
  public virtual bool getMustBeFromListFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgStandardValuesClassInstance_getMustBeFromListFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setMustBeFromListFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgStandardValuesClassInstance_setMustBeFromListFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned as uint straight from native code; none of the index-taking methods below checks an
  /// index against this count before forwarding it.
  /// </summary>
  public virtual uint getValueMapItemCount() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgStandardValuesClassInstance_getValueMapItemCount(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDgValueMapClassInstance getValueMapItem(uint uIndex) {
    // The index goes to native code unchanged, and the returned pointer is wrapped with the same
    // GetRXObject flags as createObject.
    OdDgValueMapClassInstance ret = (OdDgValueMapClassInstance)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject(TG_Db_GlobalsPINVOKE.OdDgStandardValuesClassInstance_getValueMapItem(swigCPtr, uIndex), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setValueMapItem(uint uIndex, OdDgValueMapClassInstance value) {
    // Only the item's handle is passed, so a null value is sent as IntPtr.Zero; this class keeps
    // no reference to the managed wrapper.
    TG_Db_GlobalsPINVOKE.OdDgStandardValuesClassInstance_setValueMapItem(swigCPtr, uIndex, OdDgValueMapClassInstance.getCPtr(value));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addValueMapItem(OdDgValueMapClassInstance value) {
    // Like setValueMapItem, this passes the item by handle, and the managed wrapper is not stored
    // here.
    TG_Db_GlobalsPINVOKE.OdDgStandardValuesClassInstance_addValueMapItem(swigCPtr, OdDgValueMapClassInstance.getCPtr(value));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void deleteValueMapItem(uint uIndex) {
    // The index goes to native code without a range check here; any failure comes back through the
    // pending-exception check.
    TG_Db_GlobalsPINVOKE.OdDgStandardValuesClassInstance_deleteValueMapItem(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // Unlike the other factories, this wraps the pointer with the OdDgECClassReference constructor
    // directly and passes true as its second argument, the position this class's constructor uses
    // for cMemoryOwn.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgStandardValuesClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and given a raw pointer rather than a wrapper, so it needs no managed wrapper for
    // that object.
    string ret = TG_Db_GlobalsPINVOKE.OdDgStandardValuesClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  // 
  //       virtual methods from base class intended to
  //       be overriden in your derived class:
  //       OdDgECClassInstance::queryX
  //       OdDgECClassInstance::isA
  //       OdDgECClassInstance::clone
  //       OdDgECClassInstance::copyFrom
  //       OdDgECClassInstance::getName
  //       OdDgECClassInstance::getClassName
  //       OdDgECClassInstance::getSchemaName
  //       OdDgECClassInstance::getLocalIndex
  //       OdDgECClassInstance::setLocalIndex
  //       OdDgECClassInstance::isDefault
  //       OdDgECClassInstance::getECClassReference
  //       OdDgECClassInstance::getECSchemaId
  //       OdDgECClassInstance::getPropertyInstanceCount
  //       OdDgECClassInstance::addPropertyInstance
  //       OdDgECClassInstance::getPropertyInstance
  //       OdDgECClassInstance::getPropertyInstance
  //       OdDgECClassInstance::setPropertyInstance
  //       OdDgECClassInstance::setPropertyInstance
  //       OdDgECClassInstance::deletePropertyInstance
  //       OdDgECClassInstance::deletePropertyInstance
  //       OdDgECClassInstance::isEqualTo
  //       OdDgECClassInstance::getMustBeFromListFlag
  //       OdDgECClassInstance::setMustBeFromListFlag
  //       OdDgECClassInstance::getValueMapItemCount
  //       OdDgECClassInstance::getValueMapItem
  //       OdDgECClassInstance::setValueMapItem
  //       OdDgECClassInstance::addValueMapItem
  //       OdDgECClassInstance::deleteValueMapItem

  public delegate IntPtr SwigDelegateOdDgStandardValuesClassInstance_0(IntPtr protocolClass);
  /// <summary>
  /// The delegate types are numbered 0 to 27 in the same order as the delegate fields and the
  /// swigMethodTypes arrays, with each wrapper type replaced by IntPtr; _1 and _2 both take nothing
  /// and return a pointer, for isA and clone.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgStandardValuesClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgStandardValuesClassInstance_2();
  public delegate void SwigDelegateOdDgStandardValuesClassInstance_3(IntPtr pSource);
  /// <summary>
  /// LPWStr on the return makes the marshaler hand these strings over as null-terminated UTF-16
  /// pointers; _4, _5 and _6 serve getName, getClassName and getSchemaName.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgStandardValuesClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgStandardValuesClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgStandardValuesClassInstance_6();
  public delegate int SwigDelegateOdDgStandardValuesClassInstance_7();
  public delegate void SwigDelegateOdDgStandardValuesClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgStandardValuesClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgStandardValuesClassInstance_10();
  public delegate ulong SwigDelegateOdDgStandardValuesClassInstance_11();
  public delegate uint SwigDelegateOdDgStandardValuesClassInstance_12();
  public delegate bool SwigDelegateOdDgStandardValuesClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgStandardValuesClassInstance_14(uint uIndex);
  /// <summary>
  /// The string parameter is marshaled as UTF-16 as well, so the property name arrives as a managed
  /// string.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgStandardValuesClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgStandardValuesClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgStandardValuesClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgStandardValuesClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgStandardValuesClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgStandardValuesClassInstance_20(IntPtr pObj);
  public delegate bool SwigDelegateOdDgStandardValuesClassInstance_21();
  public delegate void SwigDelegateOdDgStandardValuesClassInstance_22(bool bValue);
  public delegate uint SwigDelegateOdDgStandardValuesClassInstance_23();
  public delegate IntPtr SwigDelegateOdDgStandardValuesClassInstance_24(uint uIndex);
  public delegate void SwigDelegateOdDgStandardValuesClassInstance_25(uint uIndex, IntPtr value);
  public delegate void SwigDelegateOdDgStandardValuesClassInstance_26(IntPtr value);
  public delegate void SwigDelegateOdDgStandardValuesClassInstance_27(uint uIndex);

  /// <summary>
  /// There is one field per delegate type. Keeping the delegates in instance fields keeps them
  /// reachable for as long as this wrapper is, which matters because native code holds only a
  /// function pointer that the garbage collector cannot see.
  /// </summary>
  SwigDelegateOdDgStandardValuesClassInstance_0 swigDelegate0;
  SwigDelegateOdDgStandardValuesClassInstance_1 swigDelegate1;
  SwigDelegateOdDgStandardValuesClassInstance_2 swigDelegate2;
  SwigDelegateOdDgStandardValuesClassInstance_3 swigDelegate3;
  SwigDelegateOdDgStandardValuesClassInstance_4 swigDelegate4;
  SwigDelegateOdDgStandardValuesClassInstance_5 swigDelegate5;
  SwigDelegateOdDgStandardValuesClassInstance_6 swigDelegate6;
  SwigDelegateOdDgStandardValuesClassInstance_7 swigDelegate7;
  SwigDelegateOdDgStandardValuesClassInstance_8 swigDelegate8;
  SwigDelegateOdDgStandardValuesClassInstance_9 swigDelegate9;
  SwigDelegateOdDgStandardValuesClassInstance_10 swigDelegate10;
  SwigDelegateOdDgStandardValuesClassInstance_11 swigDelegate11;
  SwigDelegateOdDgStandardValuesClassInstance_12 swigDelegate12;
  SwigDelegateOdDgStandardValuesClassInstance_13 swigDelegate13;
  SwigDelegateOdDgStandardValuesClassInstance_14 swigDelegate14;
  SwigDelegateOdDgStandardValuesClassInstance_15 swigDelegate15;
  SwigDelegateOdDgStandardValuesClassInstance_16 swigDelegate16;
  SwigDelegateOdDgStandardValuesClassInstance_17 swigDelegate17;
  SwigDelegateOdDgStandardValuesClassInstance_18 swigDelegate18;
  SwigDelegateOdDgStandardValuesClassInstance_19 swigDelegate19;
  SwigDelegateOdDgStandardValuesClassInstance_20 swigDelegate20;
  SwigDelegateOdDgStandardValuesClassInstance_21 swigDelegate21;
  SwigDelegateOdDgStandardValuesClassInstance_22 swigDelegate22;
  SwigDelegateOdDgStandardValuesClassInstance_23 swigDelegate23;
  SwigDelegateOdDgStandardValuesClassInstance_24 swigDelegate24;
  SwigDelegateOdDgStandardValuesClassInstance_25 swigDelegate25;
  SwigDelegateOdDgStandardValuesClassInstance_26 swigDelegate26;
  SwigDelegateOdDgStandardValuesClassInstance_27 swigDelegate27;

  /// <summary>
  /// Must run after swigCPtr is set, since it passes that handle to director_connect.
  /// </summary>
  void SwigDirectorConnect() {
    // Example: for a subclass that overrides only getName, only swigDelegate4 is created, and the
    // other 27 fields stay null and are passed as null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgStandardValuesClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgStandardValuesClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgStandardValuesClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgStandardValuesClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgStandardValuesClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgStandardValuesClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgStandardValuesClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgStandardValuesClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgStandardValuesClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgStandardValuesClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgStandardValuesClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgStandardValuesClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgStandardValuesClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgStandardValuesClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgStandardValuesClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgStandardValuesClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgStandardValuesClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgStandardValuesClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgStandardValuesClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgStandardValuesClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgStandardValuesClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getMustBeFromListFlag", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgStandardValuesClassInstance_21(SwigDirectorMethodgetMustBeFromListFlag);
    if (SwigDerivedClassHasMethod("setMustBeFromListFlag", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgStandardValuesClassInstance_22(SwigDirectorMethodsetMustBeFromListFlag);
    if (SwigDerivedClassHasMethod("getValueMapItemCount", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgStandardValuesClassInstance_23(SwigDirectorMethodgetValueMapItemCount);
    if (SwigDerivedClassHasMethod("getValueMapItem", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgStandardValuesClassInstance_24(SwigDirectorMethodgetValueMapItem);
    if (SwigDerivedClassHasMethod("setValueMapItem", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgStandardValuesClassInstance_25(SwigDirectorMethodsetValueMapItem);
    if (SwigDerivedClassHasMethod("addValueMapItem", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgStandardValuesClassInstance_26(SwigDirectorMethodaddValueMapItem);
    if (SwigDerivedClassHasMethod("deleteValueMapItem", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgStandardValuesClassInstance_27(SwigDirectorMethoddeleteValueMapItem);
    // All 28 slots go across in the fixed order 0 to 27, and a positional call is the only way
    // native code can tell them apart, so reordering an argument here would route callbacks to the
    // wrong method.
    TG_Db_GlobalsPINVOKE.OdDgStandardValuesClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches the runtime type for an instance method of any visibility with exactly these
    // parameter types. GetMethod returns null when nothing matches, so every name and type-array
    // pair used with this helper must describe a method that exists.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. For a plain instance, getName is declared on a
    // base class, so the result is false; for a class derived from OdDgStandardValuesClassInstance
    // that declares getName, the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgStandardValuesClassInstance));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Native code calls this with a raw class pointer: it is wrapped with GetRXObject, the virtual
    // queryX runs (possibly a subclass override), and the raw handle of the result goes back.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX((QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Calls the virtual isA, so a subclass override supplies the class descriptor that native code
    // sees; only the handle is returned.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    // clone is inherited from the base class; whatever object it returns, only its handle goes
    // back to native code.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Every exception is caught here, so no managed exception propagates into the native caller:
    // the three Od error types are re-raised through throw_native_OdError, and anything else
    // through its ToString text.
    try {
      copyFrom((QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      // The System.Exception handler comes last, so it catches only what the three Od handlers
      // above did not.
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The string result is marshaled as UTF-16, matching delegate type _4.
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
  /// The int passes straight through, with no try block around the call.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// setLocalIndex is matched with an int parameter (swigMethodTypes8), so a subclass method taking
  /// uint would not count as an override and would get no delegate.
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
  /// The bool result of the virtual isDefault passes straight back.
  /// </summary>
  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  private IntPtr SwigDirectorMethodgetECClassReference() {
    try {
      // Returns only the handle of the class reference the virtual getter produces.
      return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      // To C#, throw_native_OdError is an ordinary call, and a value-returning method must still
      // return or throw on this path, so the exception is thrown again.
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
  }

  /// <summary>
  /// The ulong schema id passes straight through to native code.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // The incoming pointer is wrapped with false as the second constructor argument, the position
    // this class uses for cMemoryOwn, and a fresh wrapper is created on each callback.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Uses the same forward-then-rethrow pattern as the class reference adapter, keyed on the uint
  /// overload (index 14).
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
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
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// This is the string overload of getPropertyInstance, paired with delegate 15 and
  /// swigMethodTypes15; index 14 is the uint overload.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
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
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    // Wraps the pointer the same way as addPropertyInstance, with false in the ownership position.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    // Two-argument overload (index 17): the index and the wrapped property instance are passed in
    // that order, matching swigMethodTypes17.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The delete overloads are numbered the other way round from getPropertyInstance: 18 takes a
  /// name and 19 takes an index.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // The pointer is wrapped through GetRXObject and cast to OdDgECCustomClassInstance, the
    // parameter type in swigMethodTypes20; an object whose wrapper is of another type raises
    // InvalidCastException here.
    return isEqualTo((OdDgECCustomClassInstance)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject(pObj, true, false));
  }

  /// <summary>
  /// Calls the virtual getter, so a subclass override decides the flag that native code reads.
  /// </summary>
  private bool SwigDirectorMethodgetMustBeFromListFlag() {
    return getMustBeFromListFlag();
  }

  /// <summary>
  /// Uses the same catch-and-forward pattern as copyFrom, because this callback returns nothing to
  /// native code.
  /// </summary>
  private void SwigDirectorMethodsetMustBeFromListFlag(bool bValue) {
    try {
      setMustBeFromListFlag(bValue);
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
  /// The uint count from the virtual getter passes straight back.
  /// </summary>
  private uint SwigDirectorMethodgetValueMapItemCount() {
    return getValueMapItemCount();
  }

  /// <summary>
  /// Returns the handle of the item the virtual getValueMapItem yields, with no try block around
  /// the call.
  /// </summary>
  private IntPtr SwigDirectorMethodgetValueMapItem(uint uIndex) {
    return OdDgValueMapClassInstance.getCPtr(getValueMapItem(uIndex)).Handle;
  }

  private void SwigDirectorMethodsetValueMapItem(uint uIndex, IntPtr value) {
    try {
      // The value pointer is wrapped with the GetRXObject flags true, false, as in isEqualTo, and
      // cast inside the try, so a failed cast is forwarded to native code as an exception string.
      setValueMapItem(uIndex, (OdDgValueMapClassInstance)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject(value, true, false));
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

  private void SwigDirectorMethodaddValueMapItem(IntPtr value) {
    try {
      // Converts the pointer the same way as setValueMapItem before calling the virtual
      // addValueMapItem.
      addValueMapItem((OdDgValueMapClassInstance)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject(value, true, false));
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

  private void SwigDirectorMethoddeleteValueMapItem(uint uIndex) {
    try {
      // The index goes to the virtual method unchanged; any exception it throws is forwarded as in
      // the other void adapters.
      deleteValueMapItem(uIndex);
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

  // Method signatures for generating director class
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Indexed 1 to 27 here and 0 above, like the delegates. Each array is the exact parameter list
  /// GetMethod must match, so an empty array selects the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] { };
  private static Type[] swigMethodTypes2 = new Type[] { };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes4 = new Type[] { };
  private static Type[] swigMethodTypes5 = new Type[] { };
  private static Type[] swigMethodTypes6 = new Type[] { };
  private static Type[] swigMethodTypes7 = new Type[] { };
  /// <summary>
  /// int, not uint, as noted for setLocalIndex; changing it would stop overrides of
  /// setLocalIndex(int) being detected.
  /// </summary>
  private static Type[] swigMethodTypes8 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes9 = new Type[] { };
  private static Type[] swigMethodTypes10 = new Type[] { };
  private static Type[] swigMethodTypes11 = new Type[] { };
  private static Type[] swigMethodTypes12 = new Type[] { };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// The uint and string arrays at 14 and 15 are the only thing that tells the two
  /// getPropertyInstance overloads apart during the reflection check.
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// The types must be listed in the method's parameter order, index first, or GetMethod finds no
  /// match.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  /// <summary>
  /// Matches isEqualTo declared with an OdDgECCustomClassInstance parameter, the type the adapter
  /// casts to.
  /// </summary>
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] { };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes23 = new Type[] { };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(uint) };
  /// <summary>
  /// Index first, then item, in the same order as setValueMapItem's parameters.
  /// </summary>
  private static Type[] swigMethodTypes25 = new Type[] { typeof(uint), typeof(OdDgValueMapClassInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDgValueMapClassInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(uint) };
}

}
