/*
 * Wraps a native symbology-options class instance so that managed code can read and write two
 * flags and two display strings on it, and so that a managed subclass can override its virtual
 * methods. Each public method forwards to a TG_Db_GlobalsPINVOKE entry point through the stored
 * handle. After that call it turns any pending native error into a managed exception. In the other
 * direction, SwigDirectorConnect uses reflection to find which virtual methods a subclass
 * overrides, builds a delegate for each one, and registers all 29 slots with the native object.
 * Native calls then come back through the private SwigDirectorMethod adapters, which convert raw
 * pointers into wrappers, call the virtual member and pass the result or the error back.
 */
namespace QUALENIX.Dgn.TG_Db {
/**
<summary>
The OdDgDgnSymbologyOptionsClassInstance instance class.
</summary>
<remarks>
Corresponds to C++ <c>OdDgDgnSymbologyOptionsClassInstance</c> class.
</remarks>
*/
public class OdDgDgnSymbologyOptionsClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Builds a wrapper around an existing native pointer. The base constructor receives the pointer
  /// after OdDgDgnSymbologyOptionsClassInstance_SWIGUpcast has converted it, while this class keeps
  /// the pointer as given for its own entry points. cMemoryOwn goes to the base constructor, and
  /// Dispose below deletes the native object only while swigCMemOwn is true. The attribute hides
  /// the constructor from editor completion; wrappers are otherwise obtained through cast or
  /// createObject.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgDgnSymbologyOptionsClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDgnSymbologyOptionsClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // Assigned after the base call, so this field holds the unconverted pointer rather than the
    // upcast one the base received.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle used to pass a wrapper to native entry points. A null wrapper yields a
  /// HandleRef to IntPtr.Zero, so native code receives a null pointer instead of managed code
  /// failing on a null dereference.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDgDgnSymbologyOptionsClassInstance obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once per wrapper, then lets the base class clean up its own
  /// state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps two threads that call Dispose at the same time from
    // interleaving the handle check with the reset below.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a second pass through Dispose finds no
          // ownership and cannot delete the same object twice.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgDgnSymbologyOptionsClassInstance(swigCPtr);
        }
        // The handle is reset even when the wrapper never owned the object. A non-owning wrapper
        // therefore only forgets the pointer, and later calls see a zero handle.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs on every Dispose, including when the handle was already zero, so the base class
      // always gets its turn.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to convert an arbitrary OdRxObject to this class and wraps whatever comes
  /// back through Helpers.GetRXObject. Like createObject, it passes true as the second wrapper
  /// argument; desc, isA and queryX pass false.
  /// </summary>
  public static OdDgDgnSymbologyOptionsClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgDgnSymbologyOptionsClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDgnSymbologyOptionsClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDgnSymbologyOptionsClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
  // Errors raised inside the native call are parked in SWIGPendingException rather than thrown
  // across the boundary, and this check rethrows them on the managed side. It has to come after
  // the native call and before ret is returned, so that a failed call never hands back a result.
  // Every method in this class follows the same pattern.
  if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}


  /// <summary>
  /// Static, so it needs no native object. isA, by contrast, asks a specific instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDgnSymbologyOptionsClassInstance_desc(), false, true);
  if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}


  /// <summary>
  /// If a managed subclass overrides isA, a plain virtual call would route back through the
  /// director into that override. In that case the SwigExplicit entry point is used, which reaches
  /// the native implementation directly, so an override can call base.isA() without recursing.
  /// Without an override, the ordinary entry point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgDgnSymbologyOptionsClassInstance_isASwigExplicitOdDgDgnSymbologyOptionsClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDgnSymbologyOptionsClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch choice as isA, keyed on the one-parameter OdRxClass signature in
  /// swigMethodTypes0. protocolClass is passed as its raw handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgDgnSymbologyOptionsClassInstance_queryXSwigExplicitOdDgDgnSymbologyOptionsClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDgnSymbologyOptionsClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it. The pending-exception check means a failed
  /// creation throws instead of returning a wrapper.
  /// </summary>
  public static OdDgDgnSymbologyOptionsClassInstance createObject() {
    OdDgDgnSymbologyOptionsClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDgnSymbologyOptionsClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDgnSymbologyOptionsClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the flag from the native object on every call. Nothing is cached in the wrapper, so a
  /// change made through another wrapper of the same pointer is visible here.
  /// </summary>
  public virtual bool getAllowNoneFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgDgnSymbologyOptionsClassInstance_getAllowNoneFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the flag on the native object. Because the method is virtual, a subclass override
  /// replaces this forwarding, and once a director is connected, native callers reach that override
  /// through SwigDirectorMethodsetAllowNoneFlag.
  /// </summary>
  public virtual void setAllowNoneFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgDgnSymbologyOptionsClassInstance_setAllowNoneFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pairs with setNoneDisplayString; the value is fetched from the native object each time rather
  /// than kept in the wrapper.
  /// </summary>
  public virtual string getNoneDisplayString() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDgnSymbologyOptionsClassInstance_getNoneDisplayString(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// strValue is handed to native code unchanged. What happens with null or an empty string is
  /// decided there, and any resulting error surfaces through the pending-exception check.
  /// </summary>
  public virtual void setNoneDisplayString(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgDgnSymbologyOptionsClassInstance_setNoneDisplayString(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same forwarding pattern as the allow-none pair, applied to the by-cell flag.
  /// </summary>
  public virtual bool getAllowByCellFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgDgnSymbologyOptionsClassInstance_getAllowByCellFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the by-cell flag; the override and director rules are the same as for setAllowNoneFlag.
  /// </summary>
  public virtual void setAllowByCellFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgDgnSymbologyOptionsClassInstance_setAllowByCellFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pairs with setByCellDisplayString and, like the none string, is read fresh on each call.
  /// </summary>
  public virtual string getByCellDisplayString() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDgnSymbologyOptionsClassInstance_getByCellDisplayString(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes strValue to native code unchanged; errors surface through the pending-exception check.
  /// </summary>
  public virtual void setByCellDisplayString(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgDgnSymbologyOptionsClassInstance_setByCellDisplayString(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static. It builds an OdDgECClassReference directly rather than through GetRXObject, passing
  /// true in the position this class's own constructor uses for cMemoryOwn.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgDgnSymbologyOptionsClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can be called with a pointer that has no
  /// wrapper yet. It is protected and static, which limits it to this class and its subclasses.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDgnSymbologyOptionsClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegate types for native-to-managed callbacks, one for each overridable virtual method. The
  /// number N ties each type to swigDelegateN, swigMethodTypesN and one test in
  /// SwigDirectorConnect. Wrapper types appear here as IntPtr because only pointers cross the
  /// boundary.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDgDgnSymbologyOptionsClassInstance_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDgDgnSymbologyOptionsClassInstance_1();
  public delegate global::System.IntPtr SwigDelegateOdDgDgnSymbologyOptionsClassInstance_2();
  public delegate void SwigDelegateOdDgDgnSymbologyOptionsClassInstance_3(global::System.IntPtr pSource);
  /// <summary>
  /// With LPWStr on the return value, the managed string travels to native code as a
  /// null-terminated UTF-16 pointer.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDgnSymbologyOptionsClassInstance_4();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDgnSymbologyOptionsClassInstance_5();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDgnSymbologyOptionsClassInstance_6();
  public delegate int SwigDelegateOdDgDgnSymbologyOptionsClassInstance_7();
  /// <summary>
  /// _8 carries the int index of setLocalIndex, while _14, _17 and _19 use uint for their index
  /// overloads.
  /// </summary>
  public delegate void SwigDelegateOdDgDgnSymbologyOptionsClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgDgnSymbologyOptionsClassInstance_9();
  public delegate global::System.IntPtr SwigDelegateOdDgDgnSymbologyOptionsClassInstance_10();
  public delegate ulong SwigDelegateOdDgDgnSymbologyOptionsClassInstance_11();
  public delegate uint SwigDelegateOdDgDgnSymbologyOptionsClassInstance_12();
  public delegate bool SwigDelegateOdDgDgnSymbologyOptionsClassInstance_13(global::System.IntPtr pAttribute);
  public delegate global::System.IntPtr SwigDelegateOdDgDgnSymbologyOptionsClassInstance_14(uint uIndex);
  /// <summary>
  /// The string parameter is also marshalled as LPWStr, so UTF-16 text from native code arrives as
  /// a managed string.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDgDgnSymbologyOptionsClassInstance_15([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDgnSymbologyOptionsClassInstance_16(global::System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDgnSymbologyOptionsClassInstance_17(uint uIndex, global::System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDgnSymbologyOptionsClassInstance_18([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDgnSymbologyOptionsClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgDgnSymbologyOptionsClassInstance_20(global::System.IntPtr pObj);
  public delegate bool SwigDelegateOdDgDgnSymbologyOptionsClassInstance_21();
  public delegate void SwigDelegateOdDgDgnSymbologyOptionsClassInstance_22(bool bValue);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDgnSymbologyOptionsClassInstance_23();
  public delegate void SwigDelegateOdDgDgnSymbologyOptionsClassInstance_24([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
  public delegate bool SwigDelegateOdDgDgnSymbologyOptionsClassInstance_25();
  public delegate void SwigDelegateOdDgDgnSymbologyOptionsClassInstance_26(bool bValue);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDgnSymbologyOptionsClassInstance_27();
  public delegate void SwigDelegateOdDgDgnSymbologyOptionsClassInstance_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
  /// <summary>
  /// Pointer to the native object as this class sees it; Dispose sets it to zero.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// The delegates are kept in fields for the life of the wrapper. Native code holds only function
  /// pointers, and these do not keep a delegate alive, so a delegate held only in a local could be
  /// collected while native code still calls it. Slots for methods that no subclass overrides stay
  /// null.
  /// </summary>
  private SwigDelegateOdDgDgnSymbologyOptionsClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgDgnSymbologyOptionsClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgDgnSymbologyOptionsClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgDgnSymbologyOptionsClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgDgnSymbologyOptionsClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgDgnSymbologyOptionsClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgDgnSymbologyOptionsClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgDgnSymbologyOptionsClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgDgnSymbologyOptionsClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgDgnSymbologyOptionsClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgDgnSymbologyOptionsClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgDgnSymbologyOptionsClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgDgnSymbologyOptionsClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgDgnSymbologyOptionsClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgDgnSymbologyOptionsClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgDgnSymbologyOptionsClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgDgnSymbologyOptionsClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgDgnSymbologyOptionsClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgDgnSymbologyOptionsClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgDgnSymbologyOptionsClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgDgnSymbologyOptionsClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgDgnSymbologyOptionsClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgDgnSymbologyOptionsClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgDgnSymbologyOptionsClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgDgnSymbologyOptionsClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgDgnSymbologyOptionsClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgDgnSymbologyOptionsClassInstance_26 swigDelegate26;
  private SwigDelegateOdDgDgnSymbologyOptionsClassInstance_27 swigDelegate27;
  private SwigDelegateOdDgDgnSymbologyOptionsClassInstance_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Fills the delegate slots for exactly those virtual methods that a subclass of this class
  /// declares, then registers all 29 slots with the native object in a single call. Example: a
  /// subclass that overrides only getAllowNoneFlag gets swigDelegate21 set and passes 28 null
  /// slots.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each test pairs a method name with its parameter-type array, so overloads that share a name
    // are tested separately.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgDgnSymbologyOptionsClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgDgnSymbologyOptionsClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgDgnSymbologyOptionsClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgDgnSymbologyOptionsClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgDgnSymbologyOptionsClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgDgnSymbologyOptionsClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgDgnSymbologyOptionsClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgDgnSymbologyOptionsClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgDgnSymbologyOptionsClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgDgnSymbologyOptionsClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgDgnSymbologyOptionsClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgDgnSymbologyOptionsClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgDgnSymbologyOptionsClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgDgnSymbologyOptionsClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads, one taking a uint index (swigMethodTypes14) and one
    // taking a string name (swigMethodTypes15). Overriding one of them does not connect the other.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgDgnSymbologyOptionsClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgDgnSymbologyOptionsClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    // setPropertyInstance overloads: the instance alone (swigMethodTypes16) and an index plus an
    // instance (swigMethodTypes17). Each is detected on its own.
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgDgnSymbologyOptionsClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgDgnSymbologyOptionsClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    // deletePropertyInstance overloads: by name (swigMethodTypes18) and by index
    // (swigMethodTypes19).
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgDgnSymbologyOptionsClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgDgnSymbologyOptionsClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgDgnSymbologyOptionsClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getAllowNoneFlag", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgDgnSymbologyOptionsClassInstance_21(SwigDirectorMethodgetAllowNoneFlag);
    if (SwigDerivedClassHasMethod("setAllowNoneFlag", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgDgnSymbologyOptionsClassInstance_22(SwigDirectorMethodsetAllowNoneFlag);
    if (SwigDerivedClassHasMethod("getNoneDisplayString", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgDgnSymbologyOptionsClassInstance_23(SwigDirectorMethodgetNoneDisplayString);
    if (SwigDerivedClassHasMethod("setNoneDisplayString", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgDgnSymbologyOptionsClassInstance_24(SwigDirectorMethodsetNoneDisplayString);
    if (SwigDerivedClassHasMethod("getAllowByCellFlag", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgDgnSymbologyOptionsClassInstance_25(SwigDirectorMethodgetAllowByCellFlag);
    if (SwigDerivedClassHasMethod("setAllowByCellFlag", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgDgnSymbologyOptionsClassInstance_26(SwigDirectorMethodsetAllowByCellFlag);
    if (SwigDerivedClassHasMethod("getByCellDisplayString", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgDgnSymbologyOptionsClassInstance_27(SwigDirectorMethodgetByCellDisplayString);
    if (SwigDerivedClassHasMethod("setByCellDisplayString", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgDgnSymbologyOptionsClassInstance_28(SwigDirectorMethodsetByCellDisplayString);
    // Called last, after every slot has been decided. The argument order must match the native
    // director_connect signature index for index, and null slots are passed through unchanged.
    TG_Db_GlobalsPINVOKE.OdDgDgnSymbologyOptionsClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method with exactly the given parameter types among the public and non-public
  /// instance methods of the runtime type, then reports whether the type that declares it is a
  /// strict subclass of this class. IsSubclassOf is false for this class itself, so a method
  /// declared here or in a base class counts as not overridden. Example: for a subclass Foo that
  /// overrides isA, DeclaringType is Foo and the result is true; on a plain instance it is this
  /// class and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDgnSymbologyOptionsClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for queryX. It wraps the incoming class pointer, calls the virtual queryX so
  /// that the subclass override runs, and returns the raw handle of the result.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of whatever descriptor the override of isA produces.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Calls the virtual clone and returns the handle of its result.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// The void callbacks translate managed exceptions instead of letting them unwind into native
  /// frames. The three OD error types go to throw_native_OdError, and anything else is reduced to
  /// its ToString text and passed to throw_native_exception_string. The catches run from the listed
  /// OD types down to System.Exception, which takes everything else.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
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
  /// LPWStr on the return value lets native code receive the override's string as UTF-16.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  /// <summary>
  /// Returns the override's int index unchanged.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Uses the same exception translation as SwigDirectorMethodcopyFrom, so a failing setLocalIndex
  /// override is reported to native code.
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
  /// Forwards to the virtual isDefault and returns its result as is.
  /// </summary>
  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The body runs inside a lambda so that each catch can report the error to native code and then
  /// rethrow. The throw after each report gives every path an exit, which a lambda that must return
  /// IntPtr requires.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetECClassReference() {
    global::System.Func<global::System.IntPtr> retfunc = () => {
    try {
      global::System.Runtime.InteropServices.HandleRef tmp_ret = OdDgECClassReference.getCPtr(getECClassReference());
      return tmp_ret.Handle;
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
};
    // Invokes the lambda immediately; its result is the native handle of the override's class
    // reference.
    return retfunc();
  }

  /// <summary>
  /// Returns the schema id as a ulong with no conversion.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps the incoming pointer with false as the second argument, the position this class's
  /// constructor uses for cMemoryOwn, before handing it to the override.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(global::System.IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index overload, using the same lambda-and-rethrow pattern as
  /// SwigDirectorMethodgetECClassReference. Any range checking of uIndex is left to the override.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    global::System.Func<global::System.IntPtr> retfunc = () => {
    try {
      global::System.Runtime.InteropServices.HandleRef tmp_ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
      return tmp_ret.Handle;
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
};
    return retfunc();
  }

  /// <summary>
  /// Name overload: the LPWStr parameter arrives as a managed string and is passed straight to the
  /// override.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    global::System.Func<global::System.IntPtr> retfunc = () => {
    try {
      global::System.Runtime.InteropServices.HandleRef tmp_ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
      return tmp_ret.Handle;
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
};
    return retfunc();
  }

  /// <summary>
  /// Wraps the native property instance with false as the second argument, as addPropertyInstance
  /// does, and returns the override's bool.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(global::System.IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Index form: uIndex passes through unchanged, and the instance is wrapped the same way as in
  /// the single-argument form.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, global::System.IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Deletes by name; the bool result comes from the override.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  /// <summary>
  /// Deletes by index; uIndex is forwarded without checks.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Wraps the other object as OdDgECCustomClassInstance with the second GetRXObject argument set
  /// to true, unlike the false used for the arguments of queryX and copyFrom.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(global::System.IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Lets native callers read the flag from a subclass override.
  /// </summary>
  private bool SwigDirectorMethodgetAllowNoneFlag() {
    return getAllowNoneFlag();
  }

  /// <summary>
  /// Same exception translation as the other void callbacks, so a throwing override of the flag
  /// setter is reported natively.
  /// </summary>
  private void SwigDirectorMethodsetAllowNoneFlag(bool bValue) {
  try {
    setAllowNoneFlag(bValue);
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
  /// Returns the override's none string to native code as UTF-16.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetNoneDisplayString() {
    return getNoneDisplayString();
  }

  /// <summary>
  /// Same translation pattern; strValue arrives already converted from UTF-16.
  /// </summary>
  private void SwigDirectorMethodsetNoneDisplayString([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
  try {
    setNoneDisplayString(strValue);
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
  /// Lets native callers read the by-cell flag from a subclass override.
  /// </summary>
  private bool SwigDirectorMethodgetAllowByCellFlag() {
    return getAllowByCellFlag();
  }

  /// <summary>
  /// Same exception translation as setAllowNoneFlag's callback.
  /// </summary>
  private void SwigDirectorMethodsetAllowByCellFlag(bool bValue) {
  try {
    setAllowByCellFlag(bValue);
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
  /// Returns the override's by-cell string to native code as UTF-16.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetByCellDisplayString() {
    return getByCellDisplayString();
  }

  /// <summary>
  /// Same translation pattern as the none-string setter callback.
  /// </summary>
  private void SwigDirectorMethodsetByCellDisplayString([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
  try {
    setByCellDisplayString(strValue);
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
  /// Parameter-type signatures for SwigDerivedClassHasMethod, where array N describes the method
  /// behind delegate N. An empty array selects the parameterless overload, and the uint and string
  /// overloads of getPropertyInstance are told apart only by arrays 14 and 15.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(int) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDgECPropertyInstance) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(OdDgECPropertyInstance) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(OdDgECCustomClassInstance) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  /// <summary>
  /// bool describes the two flag setters (22 and 26), and string the two display-string setters (24
  /// and 28).
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] { typeof(string) };
}

}
