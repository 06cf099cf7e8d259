/*
 * Wraps a native dimension-attributes EC class instance for managed code. Each public call goes to
 * TG_Db_GlobalsPINVOKE with the native pointer held in swigCPtr, and afterwards rethrows any
 * exception the native side left pending. Static members (cast, createObject, desc,
 * getDefaultClassReference) turn pointers returned by native calls into wrappers. The second half
 * handles calls in the other direction. SwigDirectorConnect uses reflection and the
 * swigMethodTypes tables to find which virtual methods a C# subclass overrides, builds delegates
 * only for those, and passes all 31 slots to native code so it can call back into the overrides.
 * Each callback wraps native pointers, calls the virtual method and passes managed exceptions to
 * TG_Db_Globals.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Managed wrapper whose state lives in the native object; the C# side caches none of the attribute
/// strings, so every getter reads the native value again.
/// </summary>
public class OdDgDimension_AttributesClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer to this object typed as this class, separate from the pointer kept by the base
  /// class. HandleRef keeps this wrapper reachable until each P/Invoke call that receives it
  /// returns.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  // Constructor used by SWIG to type a C++ OdDgDimension_AttributesClassInstance instance C# side.
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDgDimension_AttributesClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDimension_AttributesClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class receives the pointer after SWIGUpcast, which can differ from cPtr when the
    // native base part sits at an offset inside the object. This class keeps the original cPtr for
    // its own calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Get the C pointer from the C# object
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgDimension_AttributesClassInstance obj) {
    // A null wrapper yields a zero handle, so native code receives a null pointer rather than the
    // call failing with a NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Releases the native object at most once and only when this wrapper owns it. Locking on this
  /// serializes concurrent Dispose calls. The ownership flag is cleared before the delete call, and
  /// the handle is zeroed whether or not it was owned, so any later call skips the whole block.
  /// base.Dispose still runs on every call. Example: a wrapper built with cMemoryOwn false only has
  /// its handle zeroed here and never calls delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgDimension_AttributesClassInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /* TOOLKIT_EXPOSE */ public static OdDgDimension_AttributesClassInstance cast(OdRxObject pObj) {
    // Runs the native cast on pObj's pointer and wraps whatever comes back with
    // Helpers.GetRXObject, using the same flags as createObject.
    OdDgDimension_AttributesClassInstance ret = (OdDgDimension_AttributesClassInstance)Helpers.GetRXObject<OdDgDimension_AttributesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDimension_AttributesClassInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native entry points record exceptions instead of throwing across the boundary. This check
    // after each call rethrows the recorded exception in C#, and every wrapper method in the file
    // repeats it after its native call.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* TOOLKIT_EXPOSE */ public static OdRxClass desc() {
    // Returns the native class descriptor for this type. It is wrapped with a false first flag,
    // unlike cast and createObject, which pass true.
    OdRxClass ret = (OdRxClass)Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDimension_AttributesClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public /* QUALENIX_VIRTUAL */ override OdRxClass isA() {
    // When a C# subclass overrides isA, the SwigExplicit entry point is used so the native side
    // runs this class's own implementation. Without that, a subclass calling base.isA() would be
    // sent back through the director to its own override and recurse. For an instance of exactly
    // this class, the check is false and the plain native isA is called.
    OdRxClass ret = (OdRxClass)Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgDimension_AttributesClassInstance_isASwigExplicitOdDgDimension_AttributesClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDimension_AttributesClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public /* QUALENIX_VIRTUAL */ override OdRxObject queryX(OdRxClass protocolClass) {
    // Uses the same dispatch choice as isA; protocolClass reaches native code through
    // OdRxClass.getCPtr.
    OdRxObject ret = (OdRxObject)Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgDimension_AttributesClassInstance_queryXSwigExplicitOdDgDimension_AttributesClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDimension_AttributesClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* TOOLKIT_EXPOSE */ public static OdDgDimension_AttributesClassInstance createObject() {
    // Creates a new native instance and wraps it with the same flags as cast.
    OdDgDimension_AttributesClassInstance ret = (OdDgDimension_AttributesClassInstance)Helpers.GetRXObject<OdDgDimension_AttributesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDimension_AttributesClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* TOOLKIT_EXPOSE */ public virtual string getDimensionName() {
    // Reads the value from the native object on each call. Nothing is stored on the C# side, so a
    // value set through native code is visible here at once.
    string ret = TG_Db_GlobalsPINVOKE.OdDgDimension_AttributesClassInstance_getDimensionName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* TOOLKIT_EXPOSE */ public virtual void setDimensionName(string strValue) {
    // Writes straight into the native object. The five get/set pairs below (dimension name,
    // display name, short label, description, derivation) all follow this shape.
    TG_Db_GlobalsPINVOKE.OdDgDimension_AttributesClassInstance_setDimensionName(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /* TOOLKIT_EXPOSE */ public virtual string getDisplayName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDimension_AttributesClassInstance_getDisplayName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* TOOLKIT_EXPOSE */ public virtual void setDisplayName(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgDimension_AttributesClassInstance_setDisplayName(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /* TOOLKIT_EXPOSE */ public virtual string getShortLabel() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDimension_AttributesClassInstance_getShortLabel(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* TOOLKIT_EXPOSE */ public virtual void setShortLabel(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgDimension_AttributesClassInstance_setShortLabel(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /* TOOLKIT_EXPOSE */ public virtual string getDimensionalDescription() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDimension_AttributesClassInstance_getDimensionalDescription(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* TOOLKIT_EXPOSE */ public virtual void setDimensionalDescription(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgDimension_AttributesClassInstance_setDimensionalDescription(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /* TOOLKIT_EXPOSE */ public virtual string getDimensionalDerivation() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDimension_AttributesClassInstance_getDimensionalDerivation(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* TOOLKIT_EXPOSE */ public virtual void setDimensionalDerivation(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgDimension_AttributesClassInstance_setDimensionalDerivation(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /* TOOLKIT_EXPOSE */ public static OdDgECClassReference getDefaultClassReference() {
    // Wraps the returned native reference with ownership true. The director callbacks further down
    // pass false when they wrap incoming pointers.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgDimension_AttributesClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper instance, so it can be asked about a native object
  /// for which no wrapper exists yet.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDimension_AttributesClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures for native code. Index n matches swigDelegateN, swigMethodTypesN, the nth
  /// delegate argument of director_connect and one SwigDirectorMethod callback. Object arguments
  /// and results cross as raw IntPtr and are wrapped or unwrapped inside the callbacks.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDimension_AttributesClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgDimension_AttributesClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgDimension_AttributesClassInstance_2();
  public delegate void SwigDelegateOdDgDimension_AttributesClassInstance_3(IntPtr pSource);
  
  /// <summary>
  /// The returned string is marshalled to native code as a null-terminated UTF-16 string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDimension_AttributesClassInstance_4();
  
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDimension_AttributesClassInstance_5();
  
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDimension_AttributesClassInstance_6();
  public delegate int SwigDelegateOdDgDimension_AttributesClassInstance_7();
  public delegate void SwigDelegateOdDgDimension_AttributesClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgDimension_AttributesClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgDimension_AttributesClassInstance_10();
  public delegate ulong SwigDelegateOdDgDimension_AttributesClassInstance_11();
  public delegate uint SwigDelegateOdDgDimension_AttributesClassInstance_12();
  public delegate bool SwigDelegateOdDgDimension_AttributesClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgDimension_AttributesClassInstance_14(uint uIndex);
  
  /// <summary>
  /// Here the LPWStr rule applies to the incoming parameter, so native wide text becomes a managed
  /// string.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDimension_AttributesClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDimension_AttributesClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDimension_AttributesClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  
  public delegate bool SwigDelegateOdDgDimension_AttributesClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDimension_AttributesClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgDimension_AttributesClassInstance_20(IntPtr pObj);
  
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDimension_AttributesClassInstance_21();
  
  /// <summary>
  /// Setter delegates take the new value as a wide string and return nothing; errors go back
  /// through the catch chain in the matching callback.
  /// </summary>
  public delegate void SwigDelegateOdDgDimension_AttributesClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDimension_AttributesClassInstance_23();
  
  public delegate void SwigDelegateOdDgDimension_AttributesClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDimension_AttributesClassInstance_25();
  
  public delegate void SwigDelegateOdDgDimension_AttributesClassInstance_26([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDimension_AttributesClassInstance_27();
  
  public delegate void SwigDelegateOdDgDimension_AttributesClassInstance_28([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDimension_AttributesClassInstance_29();
  
  public delegate void SwigDelegateOdDgDimension_AttributesClassInstance_30([MarshalAs(UnmanagedType.LPWStr)] string strValue);

  /// <summary>
  /// The delegates are stored in instance fields so they stay alive as long as this wrapper. Native
  /// code holds only function pointers, and those do not keep a delegate from being collected. A
  /// field that SwigDirectorConnect does not set stays null.
  /// </summary>
  private SwigDelegateOdDgDimension_AttributesClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgDimension_AttributesClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgDimension_AttributesClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgDimension_AttributesClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgDimension_AttributesClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgDimension_AttributesClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgDimension_AttributesClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgDimension_AttributesClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgDimension_AttributesClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgDimension_AttributesClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgDimension_AttributesClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgDimension_AttributesClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgDimension_AttributesClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgDimension_AttributesClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgDimension_AttributesClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgDimension_AttributesClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgDimension_AttributesClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgDimension_AttributesClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgDimension_AttributesClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgDimension_AttributesClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgDimension_AttributesClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgDimension_AttributesClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgDimension_AttributesClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgDimension_AttributesClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgDimension_AttributesClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgDimension_AttributesClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgDimension_AttributesClassInstance_26 swigDelegate26;
  private SwigDelegateOdDgDimension_AttributesClassInstance_27 swigDelegate27;
  private SwigDelegateOdDgDimension_AttributesClassInstance_28 swigDelegate28;
  private SwigDelegateOdDgDimension_AttributesClassInstance_29 swigDelegate29;
  private SwigDelegateOdDgDimension_AttributesClassInstance_30 swigDelegate30;

  /// <summary>
  /// Builds a delegate only for methods that a C# subclass overrides. Each test pairs a method name
  /// with the swigMethodTypes array of the same index, which is how overloads are told apart. For
  /// example, getPropertyInstance is checked against { uint } for slot 14 and { string } for slot
  /// 15.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgDimension_AttributesClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgDimension_AttributesClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgDimension_AttributesClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgDimension_AttributesClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgDimension_AttributesClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgDimension_AttributesClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgDimension_AttributesClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgDimension_AttributesClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgDimension_AttributesClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgDimension_AttributesClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgDimension_AttributesClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgDimension_AttributesClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgDimension_AttributesClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgDimension_AttributesClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgDimension_AttributesClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgDimension_AttributesClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgDimension_AttributesClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgDimension_AttributesClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgDimension_AttributesClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgDimension_AttributesClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgDimension_AttributesClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getDimensionName", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgDimension_AttributesClassInstance_21(SwigDirectorMethodgetDimensionName);
    if (SwigDerivedClassHasMethod("setDimensionName", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgDimension_AttributesClassInstance_22(SwigDirectorMethodsetDimensionName);
    if (SwigDerivedClassHasMethod("getDisplayName", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgDimension_AttributesClassInstance_23(SwigDirectorMethodgetDisplayName);
    if (SwigDerivedClassHasMethod("setDisplayName", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgDimension_AttributesClassInstance_24(SwigDirectorMethodsetDisplayName);
    if (SwigDerivedClassHasMethod("getShortLabel", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgDimension_AttributesClassInstance_25(SwigDirectorMethodgetShortLabel);
    if (SwigDerivedClassHasMethod("setShortLabel", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgDimension_AttributesClassInstance_26(SwigDirectorMethodsetShortLabel);
    if (SwigDerivedClassHasMethod("getDimensionalDescription", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgDimension_AttributesClassInstance_27(SwigDirectorMethodgetDimensionalDescription);
    if (SwigDerivedClassHasMethod("setDimensionalDescription", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgDimension_AttributesClassInstance_28(SwigDirectorMethodsetDimensionalDescription);
    if (SwigDerivedClassHasMethod("getDimensionalDerivation", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgDimension_AttributesClassInstance_29(SwigDirectorMethodgetDimensionalDerivation);
    if (SwigDerivedClassHasMethod("setDimensionalDerivation", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDgDimension_AttributesClassInstance_30(SwigDirectorMethodsetDimensionalDerivation);

    // All 31 delegates are passed by position, so their order must match the numbering above.
    // Slots left null reach native code as null function pointers.
    TG_Db_GlobalsPINVOKE.OdDgDimension_AttributesClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30);
  }

  /// <summary>
  /// Looks up a public or non-public instance method on the runtime type with exactly the given
  /// parameter types. It returns true only when the method's declaring type is a strict subclass of
  /// this class. Example: if MyAttr derives from this class and overrides getShortLabel, the method
  /// is found on MyAttr and IsSubclassOf gives true. Without that override, the declaring type is
  /// this class (or its base), and IsSubclassOf of a type against itself or its ancestor gives
  /// false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    var methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);    
    var isDerived =  methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDimension_AttributesClassInstance));
    return isDerived;
  }

  /// <summary>
  /// Wraps the incoming protocol class pointer, calls the virtual queryX (which lands in the
  /// override) and returns the raw native handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the native pointer of the descriptor chosen by the overriding isA.
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// The catch clauses are tried in order and the first match wins, so OdEdEmptyInput and
  /// OdEdOtherInput are handled before the general OdError. Any other exception is reduced to its
  /// ToString text. Each is handed to TG_Db_Globals instead of unwinding out of the callback into
  /// native code.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {        try {    copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
    
  }

  /// <summary>
  /// Marshals the string from the override back to native code as wide text; the other
  /// string-returning callbacks do the same.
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
  /// Uses the same exception routing as copyFrom, since this callback returns nothing.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {        try {    setLocalIndex(iIndex);
    } catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
    
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Returns the native handle behind the overriding method's result. After handing an exception to
  /// TG_Db_Globals, each catch ends with throw ex because a value-returning method must leave every
  /// path by return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {    try {    HandleRef ret = OdDgECClassReference.getCPtr(getECClassReference());
    return ret.Handle;
    } catch (OdEdEmptyInput ex) {      TG_Db_Globals.throw_native_OdError(ex);
    throw ex;
    } catch (OdEdOtherInput ex) {      TG_Db_Globals.throw_native_OdError(ex);
    throw ex;
    } catch (OdError ex) {      TG_Db_Globals.throw_native_OdError(ex);
    throw ex;
    } catch (Exception ex) {      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    throw ex;
    }
    
  }

  /// <summary>
  /// Numeric results such as the schema id and property count need no conversion and are returned
  /// as they are.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // Wraps the incoming pointer with ownership false, so the temporary wrapper made for this call
    // is not marked as the owner of the native property instance.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index overload of getPropertyInstance, with the same return-or-rethrow pattern as
  /// getECClassReference.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {    try {    HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
    return ret.Handle;
    } catch (OdEdEmptyInput ex) {      TG_Db_Globals.throw_native_OdError(ex);
    throw ex;
    } catch (OdEdOtherInput ex) {      TG_Db_Globals.throw_native_OdError(ex);
    throw ex;
    } catch (OdError ex) {      TG_Db_Globals.throw_native_OdError(ex);
    throw ex;
    } catch (Exception ex) {      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    throw ex;
    }
    
  }

  /// <summary>
  /// Name overload of getPropertyInstance; the name arrives already marshalled from wide text.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {    try {    HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
    return ret.Handle;
    } catch (OdEdEmptyInput ex) {      TG_Db_Globals.throw_native_OdError(ex);
    throw ex;
    } catch (OdEdOtherInput ex) {      TG_Db_Globals.throw_native_OdError(ex);
    throw ex;
    } catch (OdError ex) {      TG_Db_Globals.throw_native_OdError(ex);
    throw ex;
    } catch (Exception ex) {      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    throw ex;
    }
    
  }

  /// <summary>
  /// Both setPropertyInstance overloads wrap the incoming pointer without ownership before calling
  /// the virtual method.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    // Keeps the index as the first argument to match the { uint, OdDgECPropertyInstance } entry in
    // swigMethodTypes17.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    // Name overload of deletePropertyInstance; its result is returned to native code unchanged.
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    // Index overload; it is connected only when a subclass overrides the uint variant.
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // Wraps the other object as OdDgECCustomClassInstance, passing true as the first flag where
    // the other callbacks pass false.
    return isEqualTo((OdDgECCustomClassInstance)Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDimensionName() {
    return getDimensionName();
  }

  /// <summary>
  /// The setter callbacks route exceptions the same way as copyFrom, passing OdError types and any
  /// other exception's text to TG_Db_Globals.
  /// </summary>
  private void SwigDirectorMethodsetDimensionName([MarshalAs(UnmanagedType.LPWStr)] string strValue) {        try {    setDimensionName(strValue);
    } catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
    
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDisplayName() {
    return getDisplayName();
  }

  /// <summary>
  /// Forwards the display name to the overriding setter.
  /// </summary>
  private void SwigDirectorMethodsetDisplayName([MarshalAs(UnmanagedType.LPWStr)] string strValue) {        try {    setDisplayName(strValue);
    } catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
    
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetShortLabel() {
    return getShortLabel();
  }

  /// <summary>
  /// Forwards the short label to the overriding setter.
  /// </summary>
  private void SwigDirectorMethodsetShortLabel([MarshalAs(UnmanagedType.LPWStr)] string strValue) {        try {    setShortLabel(strValue);
    } catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
    
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDimensionalDescription() {
    return getDimensionalDescription();
  }

  /// <summary>
  /// Forwards the dimensional description to the overriding setter.
  /// </summary>
  private void SwigDirectorMethodsetDimensionalDescription([MarshalAs(UnmanagedType.LPWStr)] string strValue) {        try {    setDimensionalDescription(strValue);
    } catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
    
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDimensionalDerivation() {
    // Returns the derivation text from the override as wide text.
    return getDimensionalDerivation();
  }

  /// <summary>
  /// Last callback; it matches slot 30 and swigMethodTypes30.
  /// </summary>
  private void SwigDirectorMethodsetDimensionalDerivation([MarshalAs(UnmanagedType.LPWStr)] string strValue) {        try {    setDimensionalDerivation(strValue);
    } catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
    
  }

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod to find each overridable method by
  /// reflection. They are static, shared by every instance and set before first use. An empty array
  /// selects the parameterless overload.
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
  /// <summary>
  /// The only two-parameter list; GetMethod matches it against setPropertyInstance(uint,
  /// OdDgECPropertyInstance) and not the one-argument overload.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  /// <summary>
  /// Parameter list for isEqualTo, matching the type that SwigDirectorMethodisEqualTo casts the
  /// incoming object to.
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
  /// <summary>
  /// Last entry; it must stay index-aligned with the delegate and callback for
  /// setDimensionalDerivation.
  /// </summary>
  private static Type[] swigMethodTypes30 = new Type[] { typeof(string) };
}

}
