/*
 * Wraps a native property-container class instance in a managed object. Each property getter and
 * setter, class lookup and creation call goes to a native entry point in TG_Db_GlobalsPINVOKE
 * through the swigCPtr handle, and any exception the native side left pending is then rethrown. A
 * second path runs the other way: SwigDirectorConnect uses reflection to find the virtual methods
 * a subclass overrides, wraps the matching private callbacks in delegates held in fields, and
 * registers them so native virtual calls reach the managed overrides. Dispose deletes the native
 * object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Dgn.TG_Db {

/// <summary>
/// Several members here, such as cast, desc, createObject and the property accessors, are declared
/// with new. They hide the OdDgECClassInstance versions rather than override them, so the
/// compile-time type of the reference decides which one runs. A call through an OdDgECClassInstance
/// reference reaches the base member, not these.
/// </summary>
public class OdDgAdhocPropertyContainerDefinitionClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Handle to the native object as this class sees it, kept apart from the converted pointer given
  /// to the base constructor. Every instance call in this class passes it. It becomes a zero handle
  /// once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor receives cPtr after the native upcast function has converted it, because
  /// the base wrapper needs the pointer as its own native type. swigCPtr keeps the unconverted cPtr
  /// for this class's own entry points. cMemoryOwn goes to the base constructor, and Dispose here
  /// later reads swigCMemOwn to decide whether to delete.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgAdhocPropertyContainerDefinitionClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgAdhocPropertyContainerDefinitionClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to hand to native calls. A null wrapper gives a zero handle instead of
  /// throwing, so native code receives a null pointer for a missing argument. A disposed wrapper
  /// also yields a zero handle, because Dispose replaces swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgAdhocPropertyContainerDefinitionClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this wrapper. Trace for an owning wrapper: on the first call the handle
  /// is nonzero and swigCMemOwn is true, so the flag is cleared, the native delete runs and the
  /// handle is zeroed. A second call finds a zero handle and goes straight to base.Dispose. A
  /// non-owning wrapper only zeroes its handle and leaves the native object to whoever owns it.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so this wrapper issues at most one delete
          // for the native object.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgAdhocPropertyContainerDefinitionClassInstance(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later calls
        // through this wrapper pass a zero handle rather than the old pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs on every call, including repeated ones and those where the handle was
      // already zero, so the base wrapper can release its own state each time.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj to this class and wraps the result as this type. Both
  /// GetRXObject flags are true here, while desc, isA and queryX pass false as the second flag. The
  /// pending-exception check comes before the return, so a failed cast throws instead of handing
  /// back a wrapper.
  /// </summary>
  new public static OdDgAdhocPropertyContainerDefinitionClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgAdhocPropertyContainerDefinitionClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgAdhocPropertyContainerDefinitionClassInstance>(TG_Db_GlobalsPINVOKE.OdDgAdhocPropertyContainerDefinitionClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // An exception recorded by the native call is retrieved and thrown here. The same check
    // follows every native call in this class, and it must come straight after the call so the
    // error is raised by the call that caused it.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native runtime class descriptor for this class. It is static and hidden with new,
  /// so OdDgECClassInstance.desc stays reachable through the base type.
  /// </summary>
  new public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgAdhocPropertyContainerDefinitionClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides isA, the entry point with the class name appended is called instead of
  /// the plain one. That makes a base call from the override run this class's native implementation
  /// directly, rather than dispatching back into the override and recursing. Without an override,
  /// the plain virtual entry point is used. The reflection check runs on every call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgAdhocPropertyContainerDefinitionClassInstance_isASwigExplicitOdDgAdhocPropertyContainerDefinitionClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgAdhocPropertyContainerDefinitionClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same selection as isA, with swigMethodTypes0 ({OdRxClass}) matching the queryX
  /// overload that takes a protocol class. protocolClass goes down as its handle, and the result is
  /// wrapped as an OdRxObject with false as the second flag.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgAdhocPropertyContainerDefinitionClassInstance_queryXSwigExplicitOdDgAdhocPropertyContainerDefinitionClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgAdhocPropertyContainerDefinitionClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it with both GetRXObject flags true, as cast does.
  /// </summary>
  new public static OdDgAdhocPropertyContainerDefinitionClassInstance createObject() {
    OdDgAdhocPropertyContainerDefinitionClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgAdhocPropertyContainerDefinitionClassInstance>(TG_Db_GlobalsPINVOKE.OdDgAdhocPropertyContainerDefinitionClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the name property from the native object as a string. Like every getter below, it
  /// rethrows a pending native exception before returning the value.
  /// </summary>
  new public virtual string getNameProperty() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgAdhocPropertyContainerDefinitionClassInstance_getNameProperty(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes strValue to the native name property. An error the native side reports comes back as a
  /// managed exception after the call.
  /// </summary>
  new public virtual void setNameProperty(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgAdhocPropertyContainerDefinitionClassInstance_setNameProperty(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the display label property string from the native object.
  /// </summary>
  new public virtual string getDisplayLabelProperty() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgAdhocPropertyContainerDefinitionClassInstance_getDisplayLabelProperty(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the display label property on the native object.
  /// </summary>
  new public virtual void setDisplayLabelProperty(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgAdhocPropertyContainerDefinitionClassInstance_setDisplayLabelProperty(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the value property. It travels as a string, whatever kind of value the property holds.
  /// </summary>
  new public virtual string getValueProperty() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgAdhocPropertyContainerDefinitionClassInstance_getValueProperty(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the value property as a string, and the native side receives the text unchanged from
  /// this wrapper.
  /// </summary>
  new public virtual void setValueProperty(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgAdhocPropertyContainerDefinitionClassInstance_setValueProperty(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the type property string.
  /// </summary>
  new public virtual string getTypeProperty() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgAdhocPropertyContainerDefinitionClassInstance_getTypeProperty(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the type property string.
  /// </summary>
  new public virtual void setTypeProperty(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgAdhocPropertyContainerDefinitionClassInstance_setTypeProperty(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the unit property string.
  /// </summary>
  new public virtual string getUnitProperty() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgAdhocPropertyContainerDefinitionClassInstance_getUnitProperty(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the unit property string.
  /// </summary>
  new public virtual void setUnitProperty(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgAdhocPropertyContainerDefinitionClassInstance_setUnitProperty(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the extend-type property string.
  /// </summary>
  new public virtual string getExtendTypeProperty() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgAdhocPropertyContainerDefinitionClassInstance_getExtendTypeProperty(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the extend-type property string.
  /// </summary>
  new public virtual void setExtendTypeProperty(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgAdhocPropertyContainerDefinitionClassInstance_setExtendTypeProperty(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The read-only flag travels as a string, not a bool, in both the getter and the setter.
  /// </summary>
  new public virtual string getIsReadOnlyProperty() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgAdhocPropertyContainerDefinitionClassInstance_getIsReadOnlyProperty(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the read-only flag as text.
  /// </summary>
  new public virtual void setIsReadOnlyProperty(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgAdhocPropertyContainerDefinitionClassInstance_setIsReadOnlyProperty(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The hidden flag is read as a string, like the read-only flag.
  /// </summary>
  new public virtual string getIsHiddenProperty() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgAdhocPropertyContainerDefinitionClassInstance_getIsHiddenProperty(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the hidden flag as text.
  /// </summary>
  new public virtual void setIsHiddenProperty(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgAdhocPropertyContainerDefinitionClassInstance_setIsHiddenProperty(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static. Builds a new OdDgECClassReference around the pointer native code returns and passes
  /// true as the second constructor argument. The director callbacks below wrap incoming property
  /// instances with false instead.
  /// </summary>
  new public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgAdhocPropertyContainerDefinitionClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for the class name of the object at ptr. It takes a raw pointer instead of a
  /// wrapper, so it needs no wrapper instance to call it, and it hides the base version with new.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgAdhocPropertyContainerDefinitionClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Delegate types for the native callbacks. Index n in the delegate types, the swigDelegate
  /// fields and the swigMethodTypes arrays always refers to the same virtual method, in the order
  /// SwigDirectorConnect checks them. Objects cross as IntPtr native pointers, while ints, uints,
  /// ulongs and bools cross as plain values.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_2();
  public delegate void SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_3(IntPtr pSource);
  /// <summary>
  /// Strings returned to native code are marshalled as LPWStr, a null-terminated UTF-16 string. The
  /// same attribute sits on every string-returning delegate and on the callbacks bound to them.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_6();
  public delegate int SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_7();
  public delegate void SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_10();
  public delegate ulong SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_11();
  public delegate uint SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_12();
  public delegate bool SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_13(IntPtr pAttribute);
  /// <summary>
  /// The two getPropertyInstance callbacks differ only in their parameter: 14 takes uIndex as a
  /// uint and 15 takes strPropertyName. Pairs 16/17 and 18/19 split setPropertyInstance and
  /// deletePropertyInstance the same way.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_14(uint uIndex);
  /// <summary>
  /// String parameters arriving from native code are also marshalled from LPWStr, so the callback
  /// receives an ordinary managed string.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_15([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName);
  public delegate bool SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_18([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName);
  public delegate bool SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_21();
  public delegate void SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_22([MarshalAs(UnmanagedType.LPWStr)]string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_23();
  public delegate void SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_24([MarshalAs(UnmanagedType.LPWStr)]string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_25();
  public delegate void SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_26([MarshalAs(UnmanagedType.LPWStr)]string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_27();
  public delegate void SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_28([MarshalAs(UnmanagedType.LPWStr)]string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_29();
  public delegate void SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_30([MarshalAs(UnmanagedType.LPWStr)]string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_31();
  public delegate void SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_32([MarshalAs(UnmanagedType.LPWStr)]string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_33();
  public delegate void SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_34([MarshalAs(UnmanagedType.LPWStr)]string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_35();
  public delegate void SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_36([MarshalAs(UnmanagedType.LPWStr)]string strValue);

  /// <summary>
  /// Each delegate stays referenced by a field of this wrapper for as long as the wrapper lives.
  /// Native code holds only a function pointer, which does not keep a delegate reachable, so
  /// without these fields the garbage collector could reclaim a delegate native code still calls. A
  /// field stays null when the matching method is not overridden.
  /// </summary>
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_26 swigDelegate26;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_27 swigDelegate27;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_28 swigDelegate28;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_29 swigDelegate29;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_30 swigDelegate30;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_31 swigDelegate31;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_32 swigDelegate32;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_33 swigDelegate33;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_34 swigDelegate34;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_35 swigDelegate35;
  private SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_36 swigDelegate36;

  /// <summary>
  /// For each of the 37 virtual methods, in index order 0 to 36, checks by reflection whether a
  /// subclass overrides it, and only then creates the delegate bound to the matching
  /// SwigDirectorMethod callback. All 37 fields, null ones included, go to director_connect in a
  /// single call, and a null delegate marshals as a null function pointer. swigCPtr must already
  /// hold the native object's handle, since it names the object being connected.
  /// </summary>
  private void SwigDirectorConnect() {
    // Example: a subclass that overrides only getNameProperty gets swigDelegate21 and nothing
    // else, so native code receives one non-null callback among 37.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    // The two getPropertyInstance checks share a name, so only the type arrays tell them apart:
    // swigMethodTypes14 ({uint}) against swigMethodTypes15 ({string}). Overriding just the index
    // overload sets swigDelegate14 and leaves swigDelegate15 null.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getNameProperty", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_21(SwigDirectorMethodgetNameProperty);
    if (SwigDerivedClassHasMethod("setNameProperty", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_22(SwigDirectorMethodsetNameProperty);
    if (SwigDerivedClassHasMethod("getDisplayLabelProperty", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_23(SwigDirectorMethodgetDisplayLabelProperty);
    if (SwigDerivedClassHasMethod("setDisplayLabelProperty", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_24(SwigDirectorMethodsetDisplayLabelProperty);
    if (SwigDerivedClassHasMethod("getValueProperty", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_25(SwigDirectorMethodgetValueProperty);
    if (SwigDerivedClassHasMethod("setValueProperty", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_26(SwigDirectorMethodsetValueProperty);
    if (SwigDerivedClassHasMethod("getTypeProperty", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_27(SwigDirectorMethodgetTypeProperty);
    if (SwigDerivedClassHasMethod("setTypeProperty", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_28(SwigDirectorMethodsetTypeProperty);
    if (SwigDerivedClassHasMethod("getUnitProperty", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_29(SwigDirectorMethodgetUnitProperty);
    if (SwigDerivedClassHasMethod("setUnitProperty", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_30(SwigDirectorMethodsetUnitProperty);
    if (SwigDerivedClassHasMethod("getExtendTypeProperty", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_31(SwigDirectorMethodgetExtendTypeProperty);
    if (SwigDerivedClassHasMethod("setExtendTypeProperty", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_32(SwigDirectorMethodsetExtendTypeProperty);
    if (SwigDerivedClassHasMethod("getIsReadOnlyProperty", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_33(SwigDirectorMethodgetIsReadOnlyProperty);
    if (SwigDerivedClassHasMethod("setIsReadOnlyProperty", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_34(SwigDirectorMethodsetIsReadOnlyProperty);
    if (SwigDerivedClassHasMethod("getIsHiddenProperty", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_35(SwigDirectorMethodgetIsHiddenProperty);
    if (SwigDerivedClassHasMethod("setIsHiddenProperty", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDgAdhocPropertyContainerDefinitionClassInstance_36(SwigDirectorMethodsetIsHiddenProperty);
    // The delegates are passed by position, so this argument order must match the native
    // director_connect parameters. Reordering the fields or the arguments would attach callbacks
    // to the wrong native slots.
    TG_Db_GlobalsPINVOKE.OdDgAdhocPropertyContainerDefinitionClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36);
  }

  /// <summary>
  /// Looks up methodName on the runtime type with the exact parameter types, over public and
  /// non-public instance methods. It reports true only when the declaring type is a strict subclass
  /// of this class. Trace: on a plain instance, isA resolves to this class's own declaration, and
  /// IsSubclassOf of a type against itself is false. On a subclass overriding isA, the declaring
  /// type is that subclass, giving true. Methods declared only in a base class, such as getName
  /// when not overridden, also give false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgAdhocPropertyContainerDefinitionClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code reaches this only once the queryX override is connected. The incoming protocol
  /// class pointer is wrapped with flags false, false, the virtual queryX dispatches to the
  /// override, and the result's handle goes back as a raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class descriptor the managed isA override produces.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the object the managed clone override creates.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Every exception from the managed copyFrom is caught here, so none unwinds through the native
  /// caller's frames. OdEdEmptyInput, OdEdOtherInput and OdError go to throw_native_OdError, and
  /// anything else is reduced to its ToString text for throw_native_exception_string. The specific
  /// clauses come first because C# runs the first clause that matches.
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
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString ());
    }
  }

  /// <summary>
  /// Returns the override's name as an LPWStr string for native code.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  /// <summary>
  /// Returns the override's class name to native code.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  /// <summary>
  /// Returns the override's schema name to native code.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  /// <summary>
  /// Passes the override's local index back as an int.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Forwards iIndex to the override and converts exceptions the same way as the copyFrom callback.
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
      TG_Db_Globals.throw_native_exception_string(e.ToString ());
    }
  }

  /// <summary>
  /// Returns the override's default flag as a bool.
  /// </summary>
  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Wraps the call in an immediately invoked Func so a value-returning callback can use the same
  /// catch clauses as the void ones. Each clause reports the error through a throw_native call and
  /// then throws e, because the lambda must return an IntPtr or throw on every path.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return new Func<IntPtr>(() => {
      try {
        IntPtr temp = OdDgECClassReference.getCPtr(getECClassReference()).Handle;
        return temp;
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
        TG_Db_Globals.throw_native_exception_string(e.ToString ());
        throw e;
      }
    } ).Invoke();
  }

  /// <summary>
  /// Returns the override's schema id as a ulong value.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// Returns the override's property instance count as a uint.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps the incoming pointer in a new OdDgECPropertyInstance with false as the second argument,
  /// then returns the override's bool result.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Same Func pattern as getECClassReference; the lambda captures uIndex and returns the handle of
  /// the property instance the override finds.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return new Func<IntPtr>(() => {
      try {
        IntPtr temp = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
        return temp;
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
        TG_Db_Globals.throw_native_exception_string(e.ToString ());
        throw e;
      }
    } ).Invoke();
  }

  /// <summary>
  /// Name-based overload; strPropertyName arrives marshalled from LPWStr and the lambda captures
  /// it.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName) {
    return new Func<IntPtr>(() => {
      try {
        IntPtr temp = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
        return temp;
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
        TG_Db_Globals.throw_native_exception_string(e.ToString ());
        throw e;
      }
    } ).Invoke();
  }

  /// <summary>
  /// Wraps the incoming property instance without the true flag and passes it to the
  /// single-argument setPropertyInstance override.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Index overload: uIndex and the wrapped instance are handed to the two-argument
  /// setPropertyInstance override, in that order.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Forwards the property name to the name-based deletePropertyInstance override and returns its
  /// result.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  /// <summary>
  /// Forwards the index to the index-based deletePropertyInstance override.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Wraps pObj as OdDgECCustomClassInstance with flags true, false, unlike the false, false used
  /// for the queryX and copyFrom arguments.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Native reads of the name property on a connected object end up here and return the override's
  /// string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetNameProperty() {
    return getNameProperty();
  }

  /// <summary>
  /// Passes strValue to the override and converts its exceptions into native errors, as every
  /// property setter callback below does.
  /// </summary>
  private void SwigDirectorMethodsetNameProperty([MarshalAs(UnmanagedType.LPWStr)]string strValue) {
    try {
      setNameProperty(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString ());
    }
  }

  /// <summary>
  /// Returns the override's display label.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDisplayLabelProperty() {
    return getDisplayLabelProperty();
  }

  /// <summary>
  /// Display label setter callback, with the shared exception conversion.
  /// </summary>
  private void SwigDirectorMethodsetDisplayLabelProperty([MarshalAs(UnmanagedType.LPWStr)]string strValue) {
    try {
      setDisplayLabelProperty(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString ());
    }
  }

  /// <summary>
  /// Returns the override's value property.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetValueProperty() {
    return getValueProperty();
  }

  /// <summary>
  /// Value setter callback, with the shared exception conversion.
  /// </summary>
  private void SwigDirectorMethodsetValueProperty([MarshalAs(UnmanagedType.LPWStr)]string strValue) {
    try {
      setValueProperty(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString ());
    }
  }

  /// <summary>
  /// Returns the override's type property.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetTypeProperty() {
    return getTypeProperty();
  }

  /// <summary>
  /// Type setter callback, with the shared exception conversion.
  /// </summary>
  private void SwigDirectorMethodsetTypeProperty([MarshalAs(UnmanagedType.LPWStr)]string strValue) {
    try {
      setTypeProperty(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString ());
    }
  }

  /// <summary>
  /// Returns the override's unit property.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetUnitProperty() {
    return getUnitProperty();
  }

  /// <summary>
  /// Unit setter callback, with the shared exception conversion.
  /// </summary>
  private void SwigDirectorMethodsetUnitProperty([MarshalAs(UnmanagedType.LPWStr)]string strValue) {
    try {
      setUnitProperty(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString ());
    }
  }

  /// <summary>
  /// Returns the override's extend-type property.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetExtendTypeProperty() {
    return getExtendTypeProperty();
  }

  /// <summary>
  /// Extend-type setter callback, with the shared exception conversion.
  /// </summary>
  private void SwigDirectorMethodsetExtendTypeProperty([MarshalAs(UnmanagedType.LPWStr)]string strValue) {
    try {
      setExtendTypeProperty(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString ());
    }
  }

  /// <summary>
  /// Returns the override's read-only flag as text.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetIsReadOnlyProperty() {
    return getIsReadOnlyProperty();
  }

  /// <summary>
  /// Read-only setter callback, with the shared exception conversion.
  /// </summary>
  private void SwigDirectorMethodsetIsReadOnlyProperty([MarshalAs(UnmanagedType.LPWStr)]string strValue) {
    try {
      setIsReadOnlyProperty(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString ());
    }
  }

  /// <summary>
  /// Returns the override's hidden flag as text.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetIsHiddenProperty() {
    return getIsHiddenProperty();
  }

  /// <summary>
  /// Hidden setter callback, with the shared exception conversion.
  /// </summary>
  private void SwigDirectorMethodsetIsHiddenProperty([MarshalAs(UnmanagedType.LPWStr)]string strValue) {
    try {
      setIsHiddenProperty(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString ());
    }
  }

  /// <summary>
  /// Parameter-type lists for SwigDerivedClassHasMethod, indexed like the delegates. They are
  /// static and shared by all instances, and only read during the reflection lookups.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload, for example isA() or clone().
  /// </summary>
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
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// swigMethodTypes14 and swigMethodTypes15 separate the index and name overloads of
  /// getPropertyInstance.
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// A two-element array matches setPropertyInstance(uint, OdDgECPropertyInstance). The types must
  /// follow the parameter order, or the lookup finds no method.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  /// <summary>
  /// isEqualTo is matched on an OdDgECCustomClassInstance parameter, the same type its callback
  /// wraps the incoming pointer as.
  /// </summary>
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes23 = new Type[] {  };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] {  };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes27 = new Type[] {  };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[] {  };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes31 = new Type[] {  };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes33 = new Type[] {  };
  private static Type[] swigMethodTypes34 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes35 = new Type[] {  };
  private static Type[] swigMethodTypes36 = new Type[] { typeof(string) };

  private object locker = new object ();

}

}
