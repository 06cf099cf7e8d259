/*
 * Wraps a native index-description object so managed code can read and change its index name,
 * unique flag, list of property-name strings and where text; each call passes the held native
 * pointer to a TG_Db_GlobalsPINVOKE entry point and then rethrows any exception the native side
 * left pending. The ownership flag given at construction decides whether Dispose deletes the
 * native object. For managed subclasses, reflection finds which virtual methods a subclass
 * overrides, and only those get delegates handed to the native object. Native calls to those
 * methods then run the managed override through private adapter methods, which turn pointers into
 * wrappers and back and turn managed exceptions into native errors.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base class receives the pointer after OdDgECDbIndexClassInstance_SWIGUpcast, while this
/// class keeps the pointer it was given. The two levels can therefore hold different addresses for
/// one native object, and each level must use its own pointer.
/// </summary>
public class OdDgECDbIndexClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer used by every instance call in this class; Dispose resets it to IntPtr.Zero.
  /// HandleRef keeps this wrapper reachable until the P/Invoke call returns, so it is not finalized
  /// while native code is still running on its pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegate k is paired with swigMethodTypes k, and the fields run from 0 to 31. A field stays
  /// null when the runtime type does not override that method. Holding the delegates in fields
  /// keeps them alive while native code holds their function pointers; a collected delegate would
  /// leave the native side calling a freed thunk.
  /// </summary>
  SwigDelegateOdDgECDbIndexClassInstance_0 swigDelegate0;
  SwigDelegateOdDgECDbIndexClassInstance_1 swigDelegate1;
  SwigDelegateOdDgECDbIndexClassInstance_2 swigDelegate2;
  SwigDelegateOdDgECDbIndexClassInstance_3 swigDelegate3;
  SwigDelegateOdDgECDbIndexClassInstance_4 swigDelegate4;
  SwigDelegateOdDgECDbIndexClassInstance_5 swigDelegate5;
  SwigDelegateOdDgECDbIndexClassInstance_6 swigDelegate6;
  SwigDelegateOdDgECDbIndexClassInstance_7 swigDelegate7;
  SwigDelegateOdDgECDbIndexClassInstance_8 swigDelegate8;
  SwigDelegateOdDgECDbIndexClassInstance_9 swigDelegate9;
  SwigDelegateOdDgECDbIndexClassInstance_10 swigDelegate10;
  SwigDelegateOdDgECDbIndexClassInstance_11 swigDelegate11;
  SwigDelegateOdDgECDbIndexClassInstance_12 swigDelegate12;
  SwigDelegateOdDgECDbIndexClassInstance_13 swigDelegate13;
  SwigDelegateOdDgECDbIndexClassInstance_14 swigDelegate14;
  SwigDelegateOdDgECDbIndexClassInstance_15 swigDelegate15;
  SwigDelegateOdDgECDbIndexClassInstance_16 swigDelegate16;
  SwigDelegateOdDgECDbIndexClassInstance_17 swigDelegate17;
  SwigDelegateOdDgECDbIndexClassInstance_18 swigDelegate18;
  SwigDelegateOdDgECDbIndexClassInstance_19 swigDelegate19;
  SwigDelegateOdDgECDbIndexClassInstance_20 swigDelegate20;
  SwigDelegateOdDgECDbIndexClassInstance_21 swigDelegate21;
  SwigDelegateOdDgECDbIndexClassInstance_22 swigDelegate22;
  SwigDelegateOdDgECDbIndexClassInstance_23 swigDelegate23;
  SwigDelegateOdDgECDbIndexClassInstance_24 swigDelegate24;
  SwigDelegateOdDgECDbIndexClassInstance_25 swigDelegate25;
  SwigDelegateOdDgECDbIndexClassInstance_26 swigDelegate26;
  SwigDelegateOdDgECDbIndexClassInstance_27 swigDelegate27;
  SwigDelegateOdDgECDbIndexClassInstance_28 swigDelegate28;
  SwigDelegateOdDgECDbIndexClassInstance_29 swigDelegate29;
  SwigDelegateOdDgECDbIndexClassInstance_30 swigDelegate30;
  SwigDelegateOdDgECDbIndexClassInstance_31 swigDelegate31;
  object locker = new object();
  
  /// <summary>
  /// Takes a raw native pointer; cMemoryOwn is passed to the base class and becomes the swigCMemOwn
  /// flag that Dispose checks, so false leaves the native object alive after Dispose. Hidden from
  /// editor completion because callers normally obtain instances through createObject or cast.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgECDbIndexClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgECDbIndexClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // The handle's wrapper is this object, which ties the pointer's lifetime during interop calls
    // to this instance.
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Lets callers pass a null wrapper: it becomes a zero handle that reaches native code as a null
  /// pointer, instead of causing a NullReferenceException on obj.swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgECDbIndexClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Runs the whole release under a lock on this instance, so two threads disposing at once cannot
  /// both pass the non-zero check and delete the same native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this level was already released, so repeated Dispose calls skip
      // straight to the base class.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a second Dispose cannot delete again
          // even if the native delete throws partway.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgECDbIndexClassInstance(swigCPtr);
        }
        // Zeroing the pointer is done for owned and non-owned wrappers alike; any later instance
        // call then passes a null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base level always runs its own release, even when this level was already released,
      // because it holds its own upcast pointer and ownership state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts a generic OdRxObject to this type through the native cast function. A null pObj
  /// becomes a zero handle through OdRxObject.getCPtr. The flags passed to GetRXObject here (true,
  /// true) differ from those used in desc and isA (false, true).
  /// </summary>
  public new static OdDgECDbIndexClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgECDbIndexClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECDbIndexClassInstance>(TG_Db_GlobalsPINVOKE.OdDgECDbIndexClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native code cannot throw across the interop boundary, so it records a pending exception.
    // This check rethrows it on the managed side right after the call, and the result computed
    // above is discarded. The same pattern follows every native call in this class.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance pointer. It returns the native class descriptor for this type,
  /// and the `new` modifier hides the base class's desc.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgECDbIndexClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the call goes to the SwigExplicit entry point, which
  /// runs this class's native implementation directly. A subclass that calls base.isA() therefore
  /// gets the native answer instead of being routed back into its own override without end. Without
  /// an override, the ordinary entry point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgECDbIndexClassInstance_isASwigExplicitOdDgECDbIndexClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgECDbIndexClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, with swigMethodTypes0 matching the single OdRxClass
  /// parameter. A null protocolClass is passed to native code as a null pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgECDbIndexClassInstance_queryXSwigExplicitOdDgECDbIndexClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgECDbIndexClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native factory for a new instance. The wrapper is built with the same flag pattern (true,
  /// true) as cast.
  /// </summary>
  public static OdDgECDbIndexClassInstance createObject() {
    OdDgECDbIndexClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECDbIndexClassInstance>(TG_Db_GlobalsPINVOKE.OdDgECDbIndexClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the index name from the native object. Like the other accessors below, it uses only the
  /// ordinary entry point and ignores the override test that isA and queryX apply.
  /// </summary>
  public virtual string getECDbIndexName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECDbIndexClassInstance_getECDbIndexName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores strValue on the native object. A native failure surfaces as an exception only after the
  /// call returns, through the pending check.
  /// </summary>
  public virtual void setECDbIndexName(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgECDbIndexClassInstance_setECDbIndexName(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the unique flag kept by the native object. It pairs with setIsUniqueFlag and has no
  /// managed copy.
  /// </summary>
  public virtual bool getIsUniqueFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECDbIndexClassInstance_getIsUniqueFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setIsUniqueFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgECDbIndexClassInstance_setIsUniqueFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Number of entries in the native property-name list. getPropertiesItem, setPropertiesItem and
  /// deletePropertiesItem address entries by a uint index, and this count is the only size
  /// information the wrapper offers.
  /// </summary>
  public virtual uint getPropertiesItemCount() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgECDbIndexClassInstance_getPropertiesItemCount(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the entry at uIndex. Index checking happens only on the native side, and any error it
  /// reports arrives through the pending-exception check.
  /// </summary>
  public virtual string getPropertiesItem(uint uIndex) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECDbIndexClassInstance_getPropertiesItem(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the entry at uIndex in place; it takes an index, unlike addPropertiesItem, which
  /// takes none.
  /// </summary>
  public virtual void setPropertiesItem(uint uIndex, string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgECDbIndexClassInstance_setPropertiesItem(swigCPtr, uIndex, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds an entry to the native list without an index argument; compare getPropertiesItemCount
  /// before and after to find where it landed.
  /// </summary>
  public virtual void addPropertiesItem(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgECDbIndexClassInstance_addPropertiesItem(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes the entry at uIndex. Indices held from before the call may no longer point at the same
  /// entries afterwards.
  /// </summary>
  public virtual void deletePropertiesItem(uint uIndex) {
    TG_Db_GlobalsPINVOKE.OdDgECDbIndexClassInstance_deletePropertiesItem(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the stored where text as a managed string.
  /// </summary>
  public virtual string getWhere() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECDbIndexClassInstance_getWhere(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the where text on the native object with strValue.
  /// </summary>
  public virtual void setWhere(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgECDbIndexClassInstance_setWhere(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and hiding the base version through `new`. The returned pointer is wrapped in a new
  /// OdDgECClassReference, with true as the second constructor argument.
  /// </summary>
  public new static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgECDbIndexClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be called before any wrapper exists for
  /// that pointer, and returns the native object's class name.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECDbIndexClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signatures that native code uses to call back into managed overrides. Each delegate k matches
  /// adapter method k and swigMethodTypes k, and object arguments and results cross as IntPtr.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgECDbIndexClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgECDbIndexClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgECDbIndexClassInstance_2();
  public delegate void SwigDelegateOdDgECDbIndexClassInstance_3(IntPtr pSource);
  /// <summary>
  /// LPWStr makes returned strings cross as null-terminated UTF-16 text, the same encoding used for
  /// string parameters in the delegates below.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbIndexClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbIndexClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbIndexClassInstance_6();
  public delegate int SwigDelegateOdDgECDbIndexClassInstance_7();
  public delegate void SwigDelegateOdDgECDbIndexClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgECDbIndexClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgECDbIndexClassInstance_10();
  public delegate ulong SwigDelegateOdDgECDbIndexClassInstance_11();
  public delegate uint SwigDelegateOdDgECDbIndexClassInstance_12();
  /// <summary>
  /// Numbers 14 and 15, 16 and 17, and 18 and 19 are the two overloads of getPropertyInstance,
  /// setPropertyInstance and deletePropertyInstance; only their parameter lists tell them apart.
  /// </summary>
  public delegate bool SwigDelegateOdDgECDbIndexClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgECDbIndexClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgECDbIndexClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgECDbIndexClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgECDbIndexClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgECDbIndexClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgECDbIndexClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgECDbIndexClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbIndexClassInstance_21();
  public delegate void SwigDelegateOdDgECDbIndexClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  public delegate bool SwigDelegateOdDgECDbIndexClassInstance_23();
  public delegate void SwigDelegateOdDgECDbIndexClassInstance_24(bool bValue);
  public delegate uint SwigDelegateOdDgECDbIndexClassInstance_25();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbIndexClassInstance_26(uint uIndex);
  public delegate void SwigDelegateOdDgECDbIndexClassInstance_27(uint uIndex, [MarshalAs(UnmanagedType.LPWStr)] string strValue);
  public delegate void SwigDelegateOdDgECDbIndexClassInstance_28([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  public delegate void SwigDelegateOdDgECDbIndexClassInstance_29(uint uIndex);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbIndexClassInstance_30();
  public delegate void SwigDelegateOdDgECDbIndexClassInstance_31([MarshalAs(UnmanagedType.LPWStr)] string strValue);

  /// <summary>
  /// Builds a delegate for each overridden method and passes all 32 slots to native code in one
  /// call; a null slot leaves that native method on its own implementation. The field assignments
  /// are what keep the passed delegates alive.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgECDbIndexClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgECDbIndexClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgECDbIndexClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgECDbIndexClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgECDbIndexClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgECDbIndexClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgECDbIndexClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgECDbIndexClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgECDbIndexClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgECDbIndexClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgECDbIndexClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgECDbIndexClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgECDbIndexClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgECDbIndexClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // Both overloads are looked up under the same name, getPropertyInstance; the type arrays
    // swigMethodTypes14 (uint) and swigMethodTypes15 (string) decide which one is found.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgECDbIndexClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgECDbIndexClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgECDbIndexClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgECDbIndexClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgECDbIndexClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgECDbIndexClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgECDbIndexClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getECDbIndexName", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgECDbIndexClassInstance_21(SwigDirectorMethodgetECDbIndexName);
    if (SwigDerivedClassHasMethod("setECDbIndexName", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgECDbIndexClassInstance_22(SwigDirectorMethodsetECDbIndexName);
    if (SwigDerivedClassHasMethod("getIsUniqueFlag", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgECDbIndexClassInstance_23(SwigDirectorMethodgetIsUniqueFlag);
    if (SwigDerivedClassHasMethod("setIsUniqueFlag", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgECDbIndexClassInstance_24(SwigDirectorMethodsetIsUniqueFlag);
    if (SwigDerivedClassHasMethod("getPropertiesItemCount", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgECDbIndexClassInstance_25(SwigDirectorMethodgetPropertiesItemCount);
    if (SwigDerivedClassHasMethod("getPropertiesItem", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgECDbIndexClassInstance_26(SwigDirectorMethodgetPropertiesItem);
    if (SwigDerivedClassHasMethod("setPropertiesItem", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgECDbIndexClassInstance_27(SwigDirectorMethodsetPropertiesItem);
    if (SwigDerivedClassHasMethod("addPropertiesItem", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgECDbIndexClassInstance_28(SwigDirectorMethodaddPropertiesItem);
    if (SwigDerivedClassHasMethod("deletePropertiesItem", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgECDbIndexClassInstance_29(SwigDirectorMethoddeletePropertiesItem);
    if (SwigDerivedClassHasMethod("getWhere", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDgECDbIndexClassInstance_30(SwigDirectorMethodgetWhere);
    if (SwigDerivedClassHasMethod("setWhere", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDgECDbIndexClassInstance_31(SwigDirectorMethodsetWhere);

    // Argument order must match the order native code expects. Delegate k always sits in position
    // k, so swapping two fields would wire a callback to the wrong method.
    TG_Db_GlobalsPINVOKE.OdDgECDbIndexClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31);
  }

  /// <summary>
  /// Checks the runtime type, not the declared type. For a subclass that overrides getWhere,
  /// GetMethod returns the subclass's method and the result is true. For a plain
  /// OdDgECDbIndexClassInstance, or for a method declared only in a base class such as
  /// OdDgECClassInstance, the result is false, because IsSubclassOf is false for the class itself
  /// and for its ancestors.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The exact parameter-type array picks one overload. The Public and NonPublic flags together
    // also find overrides with non-public access.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgECDbIndexClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry point for native code: wraps the incoming class pointer, calls the virtual queryX so the
  /// subclass override runs, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Forwards to the virtual clone and hands the resulting object's raw handle back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// A void callback cannot return an error, so every exception is caught here and passed to native
  /// code instead of unwinding through native frames.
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

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The try/catch sits inside a lambda so the conversion and the error handling form one
  /// expression. After the native error is raised, `throw e` ends each catch, because a
  /// value-returning lambda must return or throw on every path.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return 
        ((System.Func<IntPtr>)(delegate() { try { return OdDgECClassReference.getCPtr(getECClassReference()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; } })).Invoke(
    );
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// Returns the override's count unchanged as uint, matching delegate 12.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps the incoming pointer in a new OdDgECPropertyInstance with false as the second argument
  /// before calling the virtual addPropertyInstance.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Calls the index overload of getPropertyInstance and returns the raw handle of the result.
  /// Errors follow the same lambda pattern as getECClassReference.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return 
        ((System.Func<IntPtr>)(delegate() { try { return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; } })).Invoke(
    );
  }

  /// <summary>
  /// String overload: strPropertyName arrives already converted from UTF-16 by the LPWStr
  /// marshalling.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return 
        ((System.Func<IntPtr>)(delegate() { try { return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; } })).Invoke(
    );
  }

  /// <summary>
  /// Two adapters serve setPropertyInstance. This one has no index, and the next one passes uIndex
  /// through before the wrapped pointer.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Passes the name straight through to the string overload of deletePropertyInstance.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Wraps the other object as OdDgECCustomClassInstance, with flags (true, false) that differ from
  /// those used for queryX's argument, then calls the virtual isEqualTo.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetECDbIndexName() {
    return getECDbIndexName();
  }

  /// <summary>
  /// Lets a managed override of setECDbIndexName handle a native call, with managed exceptions
  /// turned into native errors as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetECDbIndexName([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setECDbIndexName(strValue);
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
  /// Returns the override's bool directly; this adapter catches no exceptions.
  /// </summary>
  private bool SwigDirectorMethodgetIsUniqueFlag() {
    return getIsUniqueFlag();
  }

  /// <summary>
  /// Same exception-to-native conversion as the other void adapters, applied to setIsUniqueFlag.
  /// </summary>
  private void SwigDirectorMethodsetIsUniqueFlag(bool bValue) {
    try {
      setIsUniqueFlag(bValue);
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
  /// Supplies the list size to native code from the managed override, so an override that changes
  /// the list must keep this count consistent with getPropertiesItem.
  /// </summary>
  private uint SwigDirectorMethodgetPropertiesItemCount() {
    return getPropertiesItemCount();
  }

  /// <summary>
  /// The returned string is marshalled back as UTF-16 text.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetPropertiesItem(uint uIndex) {
    return getPropertiesItem(uIndex);
  }

  /// <summary>
  /// Both arguments are passed to setPropertiesItem in the order the native signature gives them,
  /// index first.
  /// </summary>
  private void SwigDirectorMethodsetPropertiesItem(uint uIndex, [MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setPropertiesItem(uIndex, strValue);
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
  /// Forwards an append to the managed override of addPropertiesItem and converts failures to
  /// native errors.
  /// </summary>
  private void SwigDirectorMethodaddPropertiesItem([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      addPropertiesItem(strValue);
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
  /// Forwards the deletion of the entry at uIndex to the managed override.
  /// </summary>
  private void SwigDirectorMethoddeletePropertiesItem(uint uIndex) {
    try {
      deletePropertiesItem(uIndex);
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
  /// Supplies the where text from the managed override to native callers.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetWhere() {
    return getWhere();
  }

  /// <summary>
  /// Last adapter, matching delegate 31 and swigMethodTypes31.
  /// </summary>
  private void SwigDirectorMethodsetWhere([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setWhere(strValue);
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
  /// Parameter-type arrays used by the reflection lookup. Array k describes the overload whose
  /// delegate is stored in swigDelegatek, and an empty array selects the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  /// <summary>
  /// swigMethodTypes13 and swigMethodTypes16 are identical, but they are looked up under different
  /// names, addPropertyInstance and setPropertyInstance, so they find different methods.
  /// </summary>
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// The two-element arrays swigMethodTypes17 and swigMethodTypes27 must list their types in
  /// declaration order; uint comes first in both.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  /// <summary>
  /// This must be OdDgECCustomClassInstance, not this class, because it has to match the parameter
  /// type of the isEqualTo overload a subclass would override.
  /// </summary>
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes23 = new Type[] {  };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes25 = new Type[] {  };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(uint), typeof(string) };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes30 = new Type[] {  };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(string) };
}

}
