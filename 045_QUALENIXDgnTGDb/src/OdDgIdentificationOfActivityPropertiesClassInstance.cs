/*
 * Wraps a native EC class instance object that holds two string properties, an activity-properties
 * name and a description, and lets .NET code both call it and subclass it. Calls from managed code
 * go through TG_Db_GlobalsPINVOKE with the stored native handle. After each such call, any error
 * the native side left pending is rethrown here. For calls in the other direction,
 * SwigDirectorConnect uses reflection to find which virtual methods a subclass overrides, wraps
 * only those in delegates, and hands all twenty-five slots to native code so it can call back into
 * the overrides. The swigMethodTypes arrays, the delegate types, the delegate fields and the
 * SwigDirectorMethod handlers all share one index numbering.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdDgIdentificationOfActivityPropertiesClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer as this class sees it. Every instance call here passes it to the native entry
  /// points, and Dispose sets it to zero once the object is released.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. The base class gets the pointer converted by the upcast
  /// entry point, while this level keeps cPtr itself, because the two values may differ.
  /// cMemoryOwn, passed to the base, decides whether Dispose deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDgIdentificationOfActivityPropertiesClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgIdentificationOfActivityPropertiesClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the native handle of a wrapper for passing to native calls. A null wrapper yields a
  /// handle holding IntPtr.Zero, so native code receives a null pointer instead of the call failing
  /// in managed code.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgIdentificationOfActivityPropertiesClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object under a lock on this instance, so two threads disposing at once
  /// cannot both reach the delete call.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    lock(this)
    {
      // A zero handle means the object was already released, so the delete is skipped, but
      // base.Dispose still runs below.
      if (swigCPtr.Handle != IntPtr.Zero)
      {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a repeated Dispose reaches
          // the delete entry point at most once.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgIdentificationOfActivityPropertiesClassInstance(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later calls see it
        // as released.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base level releases its own view inside the same lock, after this level has let go of
      // its handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts a general OdRxObject to this type through the native cast entry point. The result is
  /// wrapped by Helpers.GetRXObject with both flags true, the same flags createObject uses, whereas
  /// desc, isA and queryX pass false as the first flag.
  /// </summary>
  public static OdDgIdentificationOfActivityPropertiesClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgIdentificationOfActivityPropertiesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDgIdentificationOfActivityPropertiesClassInstance >(TG_Db_GlobalsPINVOKE.OdDgIdentificationOfActivityPropertiesClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors do not surface as exceptions during the call itself. They are recorded as
    // pending and rethrown at this point, and every native call in this file is followed by the
    // same check.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the static class descriptor. Unlike isA it needs no instance and so no handle.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxClass >(TG_Db_GlobalsPINVOKE.OdDgIdentificationOfActivityPropertiesClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks between two native entry points. If the object's runtime type is a subclass that
  /// overrides isA, the explicitly named entry is called; for a plain instance of this class,
  /// SwigDerivedClassHasMethod returns false and the plain isA entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxClass >((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgIdentificationOfActivityPropertiesClassInstance_isASwigExplicitOdDgIdentificationOfActivityPropertiesClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgIdentificationOfActivityPropertiesClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch choice as isA, keyed on whether a subclass overrides queryX with an OdRxClass
  /// parameter (swigMethodTypes0). The protocol class is passed on as its native handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxObject >((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgIdentificationOfActivityPropertiesClassInstance_queryXSwigExplicitOdDgIdentificationOfActivityPropertiesClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgIdentificationOfActivityPropertiesClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and wraps it, with the same wrapping flags as cast.
  /// </summary>
  public static OdDgIdentificationOfActivityPropertiesClassInstance createObject() {
    OdDgIdentificationOfActivityPropertiesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDgIdentificationOfActivityPropertiesClassInstance >(TG_Db_GlobalsPINVOKE.OdDgIdentificationOfActivityPropertiesClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the name from the native object. Being virtual, it can be overridden, and native code
  /// reaches such an override through delegate slot 21.
  /// </summary>
  virtual public string getIdentificationOfActivityPropertiesName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfActivityPropertiesClassInstance_getIdentificationOfActivityPropertiesName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the name on the native object. A subclass override is reached from native code through
  /// slot 22, and the description accessors below use slots 23 and 24.
  /// </summary>
  virtual public void setIdentificationOfActivityPropertiesName(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfActivityPropertiesClassInstance_setIdentificationOfActivityPropertiesName(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  virtual public string getDescription() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfActivityPropertiesClassInstance_getDescription(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  virtual public void setDescription(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfActivityPropertiesClassInstance_setDescription(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned OdDgECClassReference is constructed with its ownership flag set to true, the same
  /// flag position this class's constructor uses to decide native deletion.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgIdentificationOfActivityPropertiesClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a class name from a raw native pointer without needing a wrapper. Being static and
  /// protected, it is callable only from this class and its subclasses.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfActivityPropertiesClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures for the virtual methods native code can call back into. Delegate n pairs
  /// with swigMethodTypes n and with the handler wired to it in SwigDirectorConnect, and
  /// director_connect receives them in this order.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_2();
  public delegate void SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_3(IntPtr pSource);
  /// <summary>
  /// String results are marshalled as LPWStr, null-terminated UTF-16 strings on the native side.
  /// The string parameters of delegates 15, 18, 22 and 24 use the same marshalling.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_6();
  public delegate int SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_7();
  public delegate void SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_10();
  public delegate ulong SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_11();
  public delegate uint SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_12();
  public delegate bool SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_21();
  public delegate void SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_23();
  public delegate void SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] string strValue);

  /// <summary>
  /// The delegates are kept in instance fields so they stay reachable for as long as this wrapper
  /// lives. Native code holds only function pointers to them, which the garbage collector does not
  /// track. A slot stays null when the subclass does not override the matching method.
  /// </summary>
  private SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_24 swigDelegate24;

  /// <summary>
  /// Wires subclass overrides into the native object. Each check asks whether the runtime type
  /// overrides the method with exactly the parameter list in the matching swigMethodTypes array,
  /// and only then creates the delegate, so slots for methods that are not overridden are passed as
  /// null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads, told apart by the uint and string arrays 14 and 15.
    // setPropertyInstance and deletePropertyInstance are split the same way across slots 16 to 19.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getIdentificationOfActivityPropertiesName", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_21(SwigDirectorMethodgetIdentificationOfActivityPropertiesName);
    if (SwigDerivedClassHasMethod("setIdentificationOfActivityPropertiesName", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_22(SwigDirectorMethodsetIdentificationOfActivityPropertiesName);
    if (SwigDerivedClassHasMethod("getDescription", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_23(SwigDirectorMethodgetDescription);
    if (SwigDerivedClassHasMethod("setDescription", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgIdentificationOfActivityPropertiesClassInstance_24(SwigDirectorMethodsetDescription);
    // All twenty-five slots are passed in index order, null or not, so native code receives a
    // table with fixed positions.
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfActivityPropertiesClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24);
  }

  /// <summary>
  /// Decides whether the runtime type overrides a method. GetMethod searches public and non-public
  /// instance methods for an exact parameter match, and the match counts only if it is declared in
  /// a strict subclass. Example: for a subclass that overrides getDescription, DeclaringType is
  /// that subclass and the result is true. For a plain instance, DeclaringType is this class or an
  /// ancestor, and the result is false, since a type is not its own subclass.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgIdentificationOfActivityPropertiesClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for native queryX. It wraps the incoming pointer with both GetRXObject flags false,
  /// calls the virtual queryX (and so the subclass override), and returns the result's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxClass >(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Returns the handle of whatever object the clone override produces.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Void callbacks keep managed exceptions from escaping into native code. Each catch hands the
  /// exception to TG_Db_Globals to be raised on the native side: OdEdEmptyInput, OdEdOtherInput and
  /// OdError go through throw_native_OdError, and any other exception is passed only as the text of
  /// e.ToString().
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
  try {
    copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxObject >(pSource, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TG_Db_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TG_Db_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TG_Db_Globals.throw_native_OdError(e);
  } catch (System.Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
  }}

  /// <summary>
  /// String callbacks return the override's result as an LPWStr and have no catch blocks of their
  /// own.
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
  /// Integer, boolean and 64-bit results pass straight through without conversion.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Same catch-and-forward handling as copyFrom, applied to the index setter.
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
  }}

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Pointer-returning callbacks run their body in a lambda so each catch can forward the exception
  /// to native code and then rethrow it. The rethrow gives every path through the value-returning
  /// lambda an exit, which C# requires. On success, the raw handle of the returned wrapper is
  /// passed back.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {return new Func<IntPtr>(() => {
  try {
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
  } catch (System.Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
    throw e;
  }}).Invoke();}

  /// <summary>
  /// The 64-bit schema id is returned unchanged as a ulong.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The incoming pointer is wrapped with its ownership flag false, so the temporary wrapper is not
  /// marked as owning the native object the caller passed in.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index overload, matched through swigMethodTypes14. It uses the same forward-and-rethrow
  /// handling as getECClassReference.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {return new Func<IntPtr>(() => {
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
  }}).Invoke();}

  /// <summary>
  /// Name overload, matched through swigMethodTypes15. The name arrives as a UTF-16 string.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {return new Func<IntPtr>(() => {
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
  }}).Invoke();}

  /// <summary>
  /// Both setPropertyInstance callbacks wrap the incoming pointer without ownership, as
  /// addPropertyInstance does. The second also passes the target index through.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Both deletePropertyInstance callbacks forward their argument unchanged and return the
  /// override's boolean result.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// The comparison target is wrapped as OdDgECCustomClassInstance, the type recorded in
  /// swigMethodTypes20, using GetRXObject flags true and false. These differ from the false, false
  /// used for queryX and copyFrom.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< TG_Db.OdDgECCustomClassInstance >(pObj, true, false));
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetIdentificationOfActivityPropertiesName() {
    return getIdentificationOfActivityPropertiesName();
  }

  /// <summary>
  /// The name setter follows the copyFrom pattern, so a failure in an override is reported to
  /// native code instead of unwinding through it.
  /// </summary>
  private void SwigDirectorMethodsetIdentificationOfActivityPropertiesName([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
  try {
    setIdentificationOfActivityPropertiesName(strValue);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TG_Db_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TG_Db_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TG_Db_Globals.throw_native_OdError(e);
  } catch (System.Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
  }}

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDescription() {
    return getDescription();
  }

  /// <summary>
  /// Same handling for the description setter, the last of the twenty-five slots.
  /// </summary>
  private void SwigDirectorMethodsetDescription([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
  try {
    setDescription(strValue);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TG_Db_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TG_Db_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TG_Db_Globals.throw_native_OdError(e);
  } catch (System.Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
  }}

  private object locker = new object();
  /// <summary>
  /// Exact parameter lists for the reflection lookup in SwigDerivedClassHasMethod, one per delegate
  /// slot. An empty array matches only a parameterless overload. If an overridable method's
  /// signature changes, the matching array must change with it, or overrides of that method will
  /// not be detected.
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
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// The two types must appear in the same order as the setPropertyInstance parameters, index
  /// first, for GetMethod to match.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes23 = new Type[]{  };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
}

}
