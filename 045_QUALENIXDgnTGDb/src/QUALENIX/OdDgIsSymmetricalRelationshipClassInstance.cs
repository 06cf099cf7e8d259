/*
 * Wraps a native relationship class instance object in a managed class, so that C# code can create
 * it, cast to it, query it and dispose it, and so that a C# subclass can override its virtual
 * methods. Calls on an instance pass the held swigCPtr handle to an entry point on
 * TG_Db_GlobalsPINVOKE. Every wrapper of a native call then checks SWIGPendingException and
 * rethrows any error that the native side recorded. Overrides are found by reflection. isA and
 * queryX use that check to choose which native entry point to call. SwigDirectorConnect gives
 * native code one delegate per overridden method, and the SwigDirectorMethod bridges turn native
 * pointers into managed wrappers and turn the results back into raw handles.
 */
using System;
using System.Runtime.CompilerServices;

namespace QUALENIX {
namespace Dgn {
namespace TG_Db {

/// <summary>
/// Keeps its own swigCPtr as well as the base class's pointer. This type's entry points receive the
/// pointer unconverted, while the base receives the pointer produced by the upcast call.
/// </summary>
public class OdDgIsSymmetricalRelationshipClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Takes an existing native pointer. The upcast entry point converts it to the base type for the
  /// base constructor, and this class stores the original. cMemoryOwn decides whether Dispose will
  /// delete the native object.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgIsSymmetricalRelationshipClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgIsSymmetricalRelationshipClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// For a null wrapper, returns a handle whose pointer is IntPtr.Zero. This lets callers pass null
  /// to a native entry point without dereferencing the wrapper.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDgIsSymmetricalRelationshipClassInstance obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock serializes overlapping Dispose calls. swigCMemOwn is cleared before the delete, and
  /// the handle is zeroed afterwards, so a second call finds Zero and deletes nothing. A wrapper
  /// made with cMemoryOwn false only drops its handle. base.Dispose runs in every case, so the base
  /// also releases its copy of the pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgIsSymmetricalRelationshipClassInstance(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native side converts pObj to this type, and OdRxObject.getCPtr supplies pObj's pointer.
  /// The pending check turns a native error into a managed exception before any wrapper is
  /// returned. The result is wrapped with both GetRXObject flags true, as in createObject.
  /// </summary>
  public static OdDgIsSymmetricalRelationshipClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgIsSymmetricalRelationshipClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgIsSymmetricalRelationshipClassInstance>(TG_Db_GlobalsPINVOKE.OdDgIsSymmetricalRelationshipClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the descriptor of this type itself. isA, by contrast, reports the class of a
  /// particular instance, and a subclass can override it.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgIsSymmetricalRelationshipClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit entry point is called. It runs the native base
  /// implementation directly instead of going through the virtual dispatch that leads back to the
  /// override. For an instance of this exact class, the ordinary entry point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TG_Db_GlobalsPINVOKE.OdDgIsSymmetricalRelationshipClassInstance_isASwigExplicitOdDgIsSymmetricalRelationshipClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgIsSymmetricalRelationshipClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up the object that the native side holds for protocolClass. The choice of entry point
  /// follows the same override test as isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TG_Db_GlobalsPINVOKE.OdDgIsSymmetricalRelationshipClassInstance_queryXSwigExplicitOdDgIsSymmetricalRelationshipClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgIsSymmetricalRelationshipClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it. If creation fails on the native side, the pending
  /// check throws rather than returning a result.
  /// </summary>
  public static OdDgIsSymmetricalRelationshipClassInstance createObject() {
    OdDgIsSymmetricalRelationshipClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgIsSymmetricalRelationshipClassInstance>(TG_Db_GlobalsPINVOKE.OdDgIsSymmetricalRelationshipClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned native reference by calling the OdDgECClassReference constructor directly
  /// with true, rather than going through Helpers.GetRXObject as the RX-object methods here do.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgIsSymmetricalRelationshipClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and pointer-based, so it reads a native object's class name without needing a wrapper
  /// instance of this type.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIsSymmetricalRelationshipClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each delegate type mirrors one overridable method as native code calls it: wrapper arguments
  /// and results travel as IntPtr, and strings travel as wide-character pointers (LPWStr). Number n
  /// matches swigDelegaten, swigMethodTypesn and the nth slot in the connect call.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_2();
  public delegate void SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_3(IntPtr pSource);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_4();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_5();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_6();
  public delegate int SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_7();
  public delegate void SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_10();
  public delegate ulong SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_11();
  public delegate uint SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_12();
  public delegate bool SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_15([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_18([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_20(IntPtr pObj);

  /// <summary>
  /// Unconverted native pointer of this type. Dispose sets it to Zero, and it must be set before
  /// SwigDirectorConnect runs, because the connect call passes it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// A slot stays null for each method that no subclass overrides. Keeping the delegates in fields
  /// keeps them reachable while this object lives, because the garbage collector does not track the
  /// function pointers handed to native code.
  /// </summary>
  SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_0 swigDelegate0;
  SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_1 swigDelegate1;
  SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_2 swigDelegate2;
  SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_3 swigDelegate3;
  SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_4 swigDelegate4;
  SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_5 swigDelegate5;
  SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_6 swigDelegate6;
  SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_7 swigDelegate7;
  SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_8 swigDelegate8;
  SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_9 swigDelegate9;
  SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_10 swigDelegate10;
  SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_11 swigDelegate11;
  SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_12 swigDelegate12;
  SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_13 swigDelegate13;
  SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_14 swigDelegate14;
  SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_15 swigDelegate15;
  SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_16 swigDelegate16;
  SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_17 swigDelegate17;
  SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_18 swigDelegate18;
  SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_19 swigDelegate19;
  SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_20 swigDelegate20;

  private object locker = new object();

  /// <summary>
  /// Creates a delegate only where SwigDerivedClassHasMethod reports an override, then passes all
  /// 21 slots, null ones included, to native code in a single call. For example, a subclass that
  /// overrides only getName fills swigDelegate4 and passes null for the other 20.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads. The parameter list in swigMethodTypes14 (uint) or
    // swigMethodTypes15 (string) decides which overload the reflection lookup finds, so each
    // native slot gets the matching bridge.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgIsSymmetricalRelationshipClassInstance_20(SwigDirectorMethodisEqualTo);
    TG_Db_GlobalsPINVOKE.OdDgIsSymmetricalRelationshipClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  /// <summary>
  /// Finds the method on the runtime type that takes exactly methodTypes, searching public and
  /// non-public instance members. The override test asks whether the declaring type lies below this
  /// class. For an instance of this exact class, the declaring type is this class or an ancestor,
  /// and IsSubclassOf returns false, because a type is not a subclass of itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgIsSymmetricalRelationshipClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming class pointer with both GetRXObject flags false, unlike cast and
  /// createObject, which pass true. It returns only the raw handle of the object the override
  /// returns.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Native code receives only the handle of the cloned object. The managed wrapper returned by
  /// clone is not kept here.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// An exception from the override must not unwind through native frames, so each one is converted
  /// here. OdEdEmptyInput, OdEdOtherInput and OdError go to throw_native_OdError. Any other
  /// exception reaches native code only as its ToString text.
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
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The return attribute marshals the override's string to native code as a wide-character
  /// pointer. The same applies to getClassName and getSchemaName.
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

  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Uses the same exception conversion as copyFrom, because setLocalIndex is a void override that
  /// native code calls directly.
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

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The body sits in a Func lambda so that a value-returning bridge can hold the try/catch. Each
  /// catch rethrows e after reporting the error, so no path leaves the lambda without a return or a
  /// throw, which C# requires.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return ((Func<IntPtr>)( ()=> { try { return OdDgECClassReference.getCPtr(getECClassReference()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; } } ))();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// Forwards the override's count unchanged, as a uint.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The native argument is wrapped in a new OdDgECPropertyInstance with false as its second
  /// argument, the position this class uses for cMemoryOwn, and the override receives that wrapper.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Same lambda and rethrow pattern as getECClassReference. This overload looks up a property by
  /// uIndex.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return ((Func<IntPtr>)( ()=> { try { return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; } } ))();
  }

  /// <summary>
  /// The string overload: the property name arrives as a wide-character string and is passed to
  /// getPropertyInstance(string).
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    return ((Func<IntPtr>)( ()=> { try { return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; } } ))();
  }

  /// <summary>
  /// Wraps pPropertyInstance with false as its second argument, as addPropertyInstance does, and
  /// returns the override's bool to native code.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The indexed overload: uIndex is passed through unchanged, beside a wrapped property instance.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Delete by name. The overload that takes a uint index follows.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// pObj is wrapped as OdDgECCustomClassInstance with the first GetRXObject flag true. This
  /// differs from queryX and copyFrom, which pass false for their incoming argument.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Exact parameter lists for the reflection lookup. An empty array matches only the parameterless
  /// overload, so getName(), for example, is found but an overload that takes arguments is not.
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
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
}

}
}
}
