/*
 * Wraps a native unit-attributes class instance for managed code. Each public accessor forwards
 * the stored native handle to an entry point in TG_Db_GlobalsPINVOKE, then rethrows any exception
 * the native side left pending. Dispose releases the native object only while this wrapper still
 * owns it. The second half runs the other way: SwigDirectorConnect uses reflection to find which
 * virtual methods a managed subclass overrides, builds a delegate for each, and passes all 37
 * slots in a fixed order to native code. Native code then calls back through the
 * SwigDirectorMethod handlers, which turn raw pointers into managed objects, call the virtual
 * method, and convert results or exceptions back.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed wrapper around one native object. Its string and double properties are read and written
/// only through native calls; no value is cached on the managed side.
/// </summary>
public class OdDgUnit_AttributesClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Handle to the native object as this class sees it. The base class is given the upcast pointer
  /// instead, so the two can hold different addresses for the same object. HandleRef keeps this
  /// wrapper reachable until each native call that receives it returns.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Takes an existing native pointer and an ownership flag. The upcast conversion runs before the
  /// base constructor, so the base stores its own view of the pointer while this class keeps the
  /// original cPtr. Pass true for cMemoryOwn only when disposing this wrapper should delete the
  /// native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgUnit_AttributesClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgUnit_AttributesClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stored after the base constructor has run. Every instance method here reads swigCPtr, never
    // the base's pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the raw handle for passing to native entry points. A null wrapper maps to a zero handle
  /// rather than throwing, so callers can pass null objects straight through.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgUnit_AttributesClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native side at most once. The lock serialises concurrent Dispose calls on the
  /// same wrapper, so two threads cannot both see a non-zero handle and both delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper that does not own the native object skips the delete but still clears its
        // handle below.
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete. A re-entrant Dispose during
          // deletion then finds nothing left to free.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgUnit_AttributesClassInstance(swigCPtr);
        }
        // The handle is zeroed whether or not a delete happened. A second Dispose therefore skips
        // this whole block, and getCPtr returns a zero handle from now on.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base cleanup runs after this class's handle is cleared, still inside the same lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to convert a generic OdRxObject into this type and wraps the resulting
  /// pointer. The result follows whatever the native cast returns for an object of another class.
  /// </summary>
  public static OdDgUnit_AttributesClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgUnit_AttributesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgUnit_AttributesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgUnit_AttributesClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native code records an error instead of throwing across the boundary. This check rethrows it
    // as a managed exception before the result is used, so a failed cast never returns silently.
    // Every native call in this file follows the same pattern.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static class descriptor from native code. Unlike cast and createObject, it is wrapped with
  /// false as the first GetRXObject flag.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgUnit_AttributesClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a managed subclass overrides isA, the explicit native entry point is called instead of the
  /// virtual one. A subclass calling base.isA() then reaches this class's native implementation
  /// rather than being routed back to its own override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgUnit_AttributesClassInstance_isASwigExplicitOdDgUnit_AttributesClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgUnit_AttributesClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as isA. The SwigExplicit entry point is used only when reflection finds a
  /// queryX override, declared below this class, that takes exactly one OdRxClass.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgUnit_AttributesClassInstance_queryXSwigExplicitOdDgUnit_AttributesClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgUnit_AttributesClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native instance and wraps it with the same flag values that cast uses.
  /// </summary>
  public static OdDgUnit_AttributesClassInstance createObject() {
    OdDgUnit_AttributesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgUnit_AttributesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgUnit_AttributesClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The six string properties that follow (dimension, unit system, label, short label, conversion
  /// type, base unit) each have a getter and a setter that read and write the native object
  /// directly. They are virtual, so a subclass override is also what native callers reach once
  /// directors are connected.
  /// </summary>
  public virtual string getDimension() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgUnit_AttributesClassInstance_getDimension(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the string straight through. Any validation or error comes from native code and
  /// surfaces through the pending-exception check.
  /// </summary>
  public virtual void setDimension(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgUnit_AttributesClassInstance_setDimension(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the unit system string from native code. Nothing is held on the managed side between
  /// calls.
  /// </summary>
  public virtual string getUnitSystem() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgUnit_AttributesClassInstance_getUnitSystem(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the unit system value. Native errors surface as managed exceptions on the next line.
  /// </summary>
  public virtual void setUnitSystem(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgUnit_AttributesClassInstance_setUnitSystem(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Label getter. It uses the same native round trip as the other string properties.
  /// </summary>
  public virtual string getLabel() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgUnit_AttributesClassInstance_getLabel(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Label setter. It is paired with getLabel and overridable in the same way.
  /// </summary>
  public virtual void setLabel(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgUnit_AttributesClassInstance_setLabel(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Short label getter.
  /// </summary>
  public virtual string getShortLabel() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgUnit_AttributesClassInstance_getShortLabel(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Short label setter.
  /// </summary>
  public virtual void setShortLabel(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgUnit_AttributesClassInstance_setShortLabel(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Conversion type getter. The string is returned as native code supplies it, with no parsing
  /// here.
  /// </summary>
  public virtual string getConversionType() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgUnit_AttributesClassInstance_getConversionType(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Conversion type setter. Nothing here checks the value against the factor or offset.
  /// </summary>
  public virtual void setConversionType(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgUnit_AttributesClassInstance_setConversionType(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Base unit getter.
  /// </summary>
  public virtual string getBaseUnit() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgUnit_AttributesClassInstance_getBaseUnit(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Base unit setter.
  /// </summary>
  public virtual void setBaseUnit(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgUnit_AttributesClassInstance_setBaseUnit(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Conversion factor as a double read from native code. No formula combining factor and offset is
  /// applied anywhere in this class.
  /// </summary>
  public virtual double getConversionFactor() {
    double ret = TG_Db_GlobalsPINVOKE.OdDgUnit_AttributesClassInstance_getConversionFactor(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the factor as given. Zero, negative or NaN values are not rejected on the managed side.
  /// </summary>
  public virtual void setConversionFactor(double dValue) {
    TG_Db_GlobalsPINVOKE.OdDgUnit_AttributesClassInstance_setConversionFactor(swigCPtr, dValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Conversion offset getter. It is kept separately from the factor.
  /// </summary>
  public virtual double getConversionOffset() {
    double ret = TG_Db_GlobalsPINVOKE.OdDgUnit_AttributesClassInstance_getConversionOffset(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Offset setter. Like the factor, it is passed through unchecked.
  /// </summary>
  public virtual void setConversionOffset(double dValue) {
    TG_Db_GlobalsPINVOKE.OdDgUnit_AttributesClassInstance_setConversionOffset(swigCPtr, dValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new reference wrapper with ownership set to true. Disposing that returned object is
  /// what frees its native copy.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgUnit_AttributesClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup on a raw pointer, so it works before any wrapper exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgUnit_AttributesClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures for native-to-managed calls. The number N in each delegate name matches
  /// field swigDelegateN, array swigMethodTypesN and the Nth argument of director_connect, so
  /// adding or reordering one means renumbering all four together.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgUnit_AttributesClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgUnit_AttributesClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgUnit_AttributesClassInstance_2();
  public delegate void SwigDelegateOdDgUnit_AttributesClassInstance_3(IntPtr pSource);
  /// <summary>
  /// String results cross the boundary as null-terminated UTF-16 pointers because of the LPWStr
  /// marshalling on the return value.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUnit_AttributesClassInstance_4();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUnit_AttributesClassInstance_5();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUnit_AttributesClassInstance_6();
  public delegate int SwigDelegateOdDgUnit_AttributesClassInstance_7();
  /// <summary>
  /// Index is a signed int here, while property-instance indices below are uint.
  /// </summary>
  public delegate void SwigDelegateOdDgUnit_AttributesClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgUnit_AttributesClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgUnit_AttributesClassInstance_10();
  /// <summary>
  /// The schema id is returned as an unsigned 64-bit value.
  /// </summary>
  public delegate ulong SwigDelegateOdDgUnit_AttributesClassInstance_11();
  public delegate uint SwigDelegateOdDgUnit_AttributesClassInstance_12();
  public delegate bool SwigDelegateOdDgUnit_AttributesClassInstance_13(IntPtr pAttribute);
  /// <summary>
  /// Index lookup overload. It is kept apart from the name overload in slot 15 by parameter type
  /// alone.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgUnit_AttributesClassInstance_14(uint uIndex);
  /// <summary>
  /// Incoming property names are marshalled from UTF-16 pointers to managed strings.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgUnit_AttributesClassInstance_15([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgUnit_AttributesClassInstance_16(IntPtr pPropertyInstance);
  /// <summary>
  /// Two-argument overload: index first, then the property-instance pointer.
  /// </summary>
  public delegate bool SwigDelegateOdDgUnit_AttributesClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgUnit_AttributesClassInstance_18([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgUnit_AttributesClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgUnit_AttributesClassInstance_20(IntPtr pObj);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUnit_AttributesClassInstance_21();
  /// <summary>
  /// Each string setter callback receives a UTF-16 string marshalled in from native code.
  /// </summary>
  public delegate void SwigDelegateOdDgUnit_AttributesClassInstance_22([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUnit_AttributesClassInstance_23();
  public delegate void SwigDelegateOdDgUnit_AttributesClassInstance_24([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUnit_AttributesClassInstance_25();
  public delegate void SwigDelegateOdDgUnit_AttributesClassInstance_26([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUnit_AttributesClassInstance_27();
  public delegate void SwigDelegateOdDgUnit_AttributesClassInstance_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUnit_AttributesClassInstance_29();
  public delegate void SwigDelegateOdDgUnit_AttributesClassInstance_30([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUnit_AttributesClassInstance_31();
  public delegate void SwigDelegateOdDgUnit_AttributesClassInstance_32([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
  /// <summary>
  /// The double getter and setter slots need no marshalling attributes, since doubles pass by
  /// value.
  /// </summary>
  public delegate double SwigDelegateOdDgUnit_AttributesClassInstance_33();
  public delegate void SwigDelegateOdDgUnit_AttributesClassInstance_34(double dValue);
  public delegate double SwigDelegateOdDgUnit_AttributesClassInstance_35();
  public delegate void SwigDelegateOdDgUnit_AttributesClassInstance_36(double dValue);

  /// <summary>
  /// Delegates are kept in instance fields so they stay reachable for the wrapper's lifetime.
  /// Native code holds only function pointers to them. A field stays null when the matching method
  /// is not overridden.
  /// </summary>
  private SwigDelegateOdDgUnit_AttributesClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgUnit_AttributesClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgUnit_AttributesClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgUnit_AttributesClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgUnit_AttributesClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgUnit_AttributesClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgUnit_AttributesClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgUnit_AttributesClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgUnit_AttributesClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgUnit_AttributesClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgUnit_AttributesClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgUnit_AttributesClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgUnit_AttributesClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgUnit_AttributesClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgUnit_AttributesClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgUnit_AttributesClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgUnit_AttributesClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgUnit_AttributesClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgUnit_AttributesClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgUnit_AttributesClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgUnit_AttributesClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgUnit_AttributesClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgUnit_AttributesClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgUnit_AttributesClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgUnit_AttributesClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgUnit_AttributesClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgUnit_AttributesClassInstance_26 swigDelegate26;
  private SwigDelegateOdDgUnit_AttributesClassInstance_27 swigDelegate27;
  private SwigDelegateOdDgUnit_AttributesClassInstance_28 swigDelegate28;
  private SwigDelegateOdDgUnit_AttributesClassInstance_29 swigDelegate29;
  private SwigDelegateOdDgUnit_AttributesClassInstance_30 swigDelegate30;
  private SwigDelegateOdDgUnit_AttributesClassInstance_31 swigDelegate31;
  private SwigDelegateOdDgUnit_AttributesClassInstance_32 swigDelegate32;
  private SwigDelegateOdDgUnit_AttributesClassInstance_33 swigDelegate33;
  private SwigDelegateOdDgUnit_AttributesClassInstance_34 swigDelegate34;
  private SwigDelegateOdDgUnit_AttributesClassInstance_35 swigDelegate35;
  private SwigDelegateOdDgUnit_AttributesClassInstance_36 swigDelegate36;

  private object locker = new object();

  /// <summary>
  /// Fills one delegate per virtual method that a subclass overrides, then registers all 37 slots
  /// with native code in one call. Slots left null tell native code to use its own implementation
  /// for that method.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each test is a reflection lookup on the runtime type. For a plain instance of this class
    // every test is false, and all delegates stay null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgUnit_AttributesClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgUnit_AttributesClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgUnit_AttributesClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgUnit_AttributesClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgUnit_AttributesClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgUnit_AttributesClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgUnit_AttributesClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgUnit_AttributesClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgUnit_AttributesClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgUnit_AttributesClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgUnit_AttributesClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgUnit_AttributesClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgUnit_AttributesClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgUnit_AttributesClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads. Slots 14 and 15 are separated only by their
    // parameter-type arrays, uint and string.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgUnit_AttributesClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgUnit_AttributesClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    // setPropertyInstance likewise has one-argument and two-argument forms, in slots 16 and 17.
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgUnit_AttributesClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgUnit_AttributesClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    // deletePropertyInstance by name is slot 18, and by index is slot 19.
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgUnit_AttributesClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgUnit_AttributesClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgUnit_AttributesClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getDimension", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgUnit_AttributesClassInstance_21(SwigDirectorMethodgetDimension);
    if (SwigDerivedClassHasMethod("setDimension", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgUnit_AttributesClassInstance_22(SwigDirectorMethodsetDimension);
    if (SwigDerivedClassHasMethod("getUnitSystem", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgUnit_AttributesClassInstance_23(SwigDirectorMethodgetUnitSystem);
    if (SwigDerivedClassHasMethod("setUnitSystem", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgUnit_AttributesClassInstance_24(SwigDirectorMethodsetUnitSystem);
    if (SwigDerivedClassHasMethod("getLabel", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgUnit_AttributesClassInstance_25(SwigDirectorMethodgetLabel);
    if (SwigDerivedClassHasMethod("setLabel", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgUnit_AttributesClassInstance_26(SwigDirectorMethodsetLabel);
    if (SwigDerivedClassHasMethod("getShortLabel", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgUnit_AttributesClassInstance_27(SwigDirectorMethodgetShortLabel);
    if (SwigDerivedClassHasMethod("setShortLabel", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgUnit_AttributesClassInstance_28(SwigDirectorMethodsetShortLabel);
    if (SwigDerivedClassHasMethod("getConversionType", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgUnit_AttributesClassInstance_29(SwigDirectorMethodgetConversionType);
    if (SwigDerivedClassHasMethod("setConversionType", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDgUnit_AttributesClassInstance_30(SwigDirectorMethodsetConversionType);
    if (SwigDerivedClassHasMethod("getBaseUnit", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDgUnit_AttributesClassInstance_31(SwigDirectorMethodgetBaseUnit);
    if (SwigDerivedClassHasMethod("setBaseUnit", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDgUnit_AttributesClassInstance_32(SwigDirectorMethodsetBaseUnit);
    if (SwigDerivedClassHasMethod("getConversionFactor", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDgUnit_AttributesClassInstance_33(SwigDirectorMethodgetConversionFactor);
    if (SwigDerivedClassHasMethod("setConversionFactor", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDgUnit_AttributesClassInstance_34(SwigDirectorMethodsetConversionFactor);
    if (SwigDerivedClassHasMethod("getConversionOffset", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDgUnit_AttributesClassInstance_35(SwigDirectorMethodgetConversionOffset);
    if (SwigDerivedClassHasMethod("setConversionOffset", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDgUnit_AttributesClassInstance_36(SwigDirectorMethodsetConversionOffset);
    // The argument order is positional and must match what the native connect function expects.
    // Slot 0 is queryX and slot 36 is setConversionOffset.
    TG_Db_GlobalsPINVOKE.OdDgUnit_AttributesClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36);
  }

  /// <summary>
  /// Finds the instance method with this exact name and parameter list on the runtime type, public
  /// or not. It reports true only when that method is declared in a strict subclass. Example: a
  /// subclass Foo overriding getLabel makes GetMethod return Foo.getLabel, whose declaring type Foo
  /// is a subclass, so true. For getName not overridden, the declaring type is an ancestor, so
  /// false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false when a type is compared with itself. Methods declared in this class,
    // such as isA or getDimension, therefore count as not overridden.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgUnit_AttributesClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for queryX. It wraps the incoming class pointer with GetRXObject, calls the
  /// virtual queryX (the subclass override), and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the descriptor produced by the managed isA override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// Calls the inherited virtual clone and hands its raw handle back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.clone()).Handle;
  }

  /// <summary>
  /// Void callbacks like this one catch managed exceptions and pass them to native code, so no
  /// managed exception propagates out into the native caller.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // Any other exception is forwarded as its full ToString text, stack trace included.
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Plain getter callbacks such as this one have no try block, so an exception in the override is
  /// not translated here.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return this.getName();
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    return this.getClassName();
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    return this.getSchemaName();
  }

  /// <summary>
  /// The local index passes through as an int with no conversion.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return this.getLocalIndex();
  }

  /// <summary>
  /// Same four-way exception translation as copyFrom around the inherited setLocalIndex.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      this.setLocalIndex(iIndex);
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
  /// Boolean result passes straight back to the native caller.
  /// </summary>
  private bool SwigDirectorMethodisDefault() {
    return this.isDefault();
  }

  /// <summary>
  /// Value-returning callbacks translate exceptions the same way and then rethrow. The compiler
  /// cannot tell that the native throw helper does not return, so a throw is needed for every path
  /// to end in a return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    { try {
  return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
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
  TG_Db_Globals.throw_native_exception_string(e.ToString());
  throw e;
} }
  }

  /// <summary>
  /// The 64-bit schema id is returned unchanged.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return this.getECSchemaId();
  }

  /// <summary>
  /// Returns the count from the managed override as uint.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return this.getPropertyInstanceCount();
  }

  /// <summary>
  /// The native property instance is wrapped with false as its second constructor argument, the
  /// same position this class's constructor uses for ownership, before being handed to the
  /// override.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return this.addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index overload. It converts the returned wrapper back to its raw handle under the same
  /// exception handling as getECClassReference.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    { try {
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
} catch (Exception e) {
  TG_Db_Globals.throw_native_exception_string(e.ToString());
  throw e;
} }
  }

  /// <summary>
  /// Name overload. The string arrives already marshalled from UTF-16 and takes the same result and
  /// exception path as the index overload.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    { try {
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
} catch (Exception e) {
  TG_Db_Globals.throw_native_exception_string(e.ToString());
  throw e;
} }
  }

  /// <summary>
  /// One-argument setPropertyInstance. The pointer is wrapped with the flag set to false, as in
  /// addPropertyInstance.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return this.setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Two-argument form. The index is passed first, matching the uint-then-instance order in
  /// swigMethodTypes17.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return this.setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Delete by name. It returns the override's bool without exception handling.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    return this.deletePropertyInstance(strPropertyName);
  }

  /// <summary>
  /// Delete by index, uint as in the other index overloads.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return this.deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Wraps the other object as OdDgECCustomClassInstance before comparing. It passes true as the
  /// first GetRXObject flag, unlike the other incoming pointers here.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return this.isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Dimension getter callback. It returns the override's string marshalled as UTF-16.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDimension() {
    return this.getDimension();
  }

  /// <summary>
  /// Setter callbacks wrap the override call in the same exception translation used by copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetDimension([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
    try {
      this.setDimension(strValue);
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
  /// Unit system getter callback, with no exception handling.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetUnitSystem() {
    return this.getUnitSystem();
  }

  /// <summary>
  /// Unit system setter callback.
  /// </summary>
  private void SwigDirectorMethodsetUnitSystem([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
    try {
      this.setUnitSystem(strValue);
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
  /// Label getter callback.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetLabel() {
    return this.getLabel();
  }

  /// <summary>
  /// Label setter callback. It follows the same catch order as the other setters.
  /// </summary>
  private void SwigDirectorMethodsetLabel([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
    try {
      this.setLabel(strValue);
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
  /// Short label getter callback.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetShortLabel() {
    return this.getShortLabel();
  }

  /// <summary>
  /// Short label setter callback.
  /// </summary>
  private void SwigDirectorMethodsetShortLabel([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
    try {
      this.setShortLabel(strValue);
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
  /// Conversion type getter callback.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetConversionType() {
    return this.getConversionType();
  }

  /// <summary>
  /// Conversion type setter callback.
  /// </summary>
  private void SwigDirectorMethodsetConversionType([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
    try {
      this.setConversionType(strValue);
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
  /// Base unit getter callback.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetBaseUnit() {
    return this.getBaseUnit();
  }

  /// <summary>
  /// Base unit setter callback.
  /// </summary>
  private void SwigDirectorMethodsetBaseUnit([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
    try {
      this.setBaseUnit(strValue);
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
  /// Factor getter callback. The double passes by value with no marshalling.
  /// </summary>
  private double SwigDirectorMethodgetConversionFactor() {
    return this.getConversionFactor();
  }

  /// <summary>
  /// Factor setter callback. Failures in the override are forwarded to native code rather than
  /// escaping.
  /// </summary>
  private void SwigDirectorMethodsetConversionFactor(double dValue) {
    try {
      this.setConversionFactor(dValue);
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
  /// Offset getter callback.
  /// </summary>
  private double SwigDirectorMethodgetConversionOffset() {
    return this.getConversionOffset();
  }

  /// <summary>
  /// Offset setter callback, the last of the 37 slots.
  /// </summary>
  private void SwigDirectorMethodsetConversionOffset(double dValue) {
    try {
      this.setConversionOffset(dValue);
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
  /// Parameter-type lists for the reflection lookups, indexed like the delegate slots. An override
  /// is found only when its parameter types match one of these lists exactly.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload; it is not a wildcard.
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
  /// uint here and string in the next array keep the two getPropertyInstance overloads apart.
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Order matters: uint first, then OdDgECPropertyInstance, matching the two-argument overload.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  /// <summary>
  /// An isEqualTo override must take exactly OdDgECCustomClassInstance to be detected.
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
  /// <summary>
  /// The double setters for factor and offset are matched by a single double parameter.
  /// </summary>
  private static Type[] swigMethodTypes34 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes35 = new Type[] {  };
  private static Type[] swigMethodTypes36 = new Type[] { typeof(double) };
}

}
