/*
 * Wraps a native DWG-property class instance in a managed class that keeps the native pointer in a
 * HandleRef and forwards naming, casting, class queries and creation to native entry points. Each
 * wrapper rethrows any exception the native call left pending. A managed subclass can also take
 * over virtual methods: SwigDirectorConnect uses reflection to find which of 23 methods the
 * subclass redeclares and passes one delegate per slot to native code, with null for the rest.
 * Those delegates bring native calls back into the managed overrides, wrapping raw pointers as
 * managed objects and turning managed exceptions into native errors. Dispose deletes the native
 * object only when this wrapper owns it.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Dgn.TG_Db;

public class OdDgDWGPropertyClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Pointer typed for this class. The base class receives the upcast form. It is reset to zero on
  /// Dispose, which is how Dispose recognises an already released wrapper.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class is built from the pointer returned by OdDgDWGPropertyClassInstance_SWIGUpcast,
  /// so inherited calls see a base-typed pointer while this class keeps the original cPtr.
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgDWGPropertyClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDWGPropertyClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgDWGPropertyClassInstance obj) {
    // A null wrapper becomes a HandleRef with a zero pointer, so native callees receive a null
    // pointer instead of the call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock serialises concurrent Dispose calls on one wrapper. Clearing swigCMemOwn before the
  /// delete, and zeroing the pointer afterwards, makes a second Dispose skip both steps. A
  /// non-owning wrapper only drops its pointer. base.Dispose runs last in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgDWGPropertyClassInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native side performs the cast of pObj. The result is wrapped through Helpers.GetRXObject
  /// with both flags true.
  /// </summary>
  public static OdDgDWGPropertyClassInstance cast(OdRxObject pObj) {
    OdDgDWGPropertyClassInstance ret = Helpers.GetRXObject<OdDgDWGPropertyClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDWGPropertyClassInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
    // If the native call left an exception pending, it is retrieved and thrown here, so the caller
    // gets the exception instead of ret. Every wrapper below repeats this check straight after its
    // native call.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and instance-free: it returns the class descriptor for this type, not for any
  /// particular object.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDWGPropertyClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass redeclares isA, the explicit native entry is called. This reaches this
  /// class's own native implementation directly, so an override that calls base.isA does not
  /// dispatch back through its director delegate into itself. Without an override, the ordinary
  /// virtual entry is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgDWGPropertyClassInstance_isASwigExplicitOdDgDWGPropertyClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDWGPropertyClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, with swigMethodTypes0 matching the single OdRxClass
  /// parameter.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgDWGPropertyClassInstance_queryXSwigExplicitOdDgDWGPropertyClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDWGPropertyClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it. This is the factory for fresh objects, as opposed
  /// to cast, which wraps an existing one.
  /// </summary>
  public static OdDgDWGPropertyClassInstance createObject() {
    OdDgDWGPropertyClassInstance ret = Helpers.GetRXObject<OdDgDWGPropertyClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDWGPropertyClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual so that a subclass override can be reached from native code through director slot 21.
  /// </summary>
  public virtual string getDWGPropertyName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDWGPropertyClassInstance_getDWGPropertyName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual for the same reason, through director slot 22. strValue goes to native code unchanged,
  /// and errors come back as a pending exception.
  /// </summary>
  public virtual void setDWGPropertyName(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgDWGPropertyClassInstance_setDWGPropertyName(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned pointer is wrapped directly with the OdDgECClassReference constructor rather than
  /// through Helpers.GetRXObject, and true is passed as the second argument.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgDWGPropertyClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper and asks the native side for that object's class
  /// name, applying the same pending-exception check.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDWGPropertyClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();

  /// <summary>
  /// Delegate shapes for the 23 native callback slots, numbered in the order SwigDirectorConnect
  /// passes them. IntPtr parameters and results carry raw native object pointers.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDWGPropertyClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgDWGPropertyClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgDWGPropertyClassInstance_2();
  public delegate void SwigDelegateOdDgDWGPropertyClassInstance_3(IntPtr pSource);
  /// <summary>
  /// Strings cross the boundary as null-terminated UTF-16 (LPWStr), both as results and as
  /// parameters.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDWGPropertyClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDWGPropertyClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDWGPropertyClassInstance_6();
  public delegate int SwigDelegateOdDgDWGPropertyClassInstance_7();
  public delegate void SwigDelegateOdDgDWGPropertyClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgDWGPropertyClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgDWGPropertyClassInstance_10();
  public delegate ulong SwigDelegateOdDgDWGPropertyClassInstance_11();
  public delegate uint SwigDelegateOdDgDWGPropertyClassInstance_12();
  public delegate bool SwigDelegateOdDgDWGPropertyClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgDWGPropertyClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgDWGPropertyClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDWGPropertyClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDWGPropertyClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDWGPropertyClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDWGPropertyClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgDWGPropertyClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDWGPropertyClassInstance_21();
  public delegate void SwigDelegateOdDgDWGPropertyClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);

  /// <summary>
  /// The delegates are kept in instance fields so they stay reachable for as long as native code
  /// holds function pointers to them. If they were held only in locals, the garbage collector could
  /// reclaim them while native code could still call them.
  /// </summary>
  private SwigDelegateOdDgDWGPropertyClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgDWGPropertyClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgDWGPropertyClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgDWGPropertyClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgDWGPropertyClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgDWGPropertyClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgDWGPropertyClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgDWGPropertyClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgDWGPropertyClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgDWGPropertyClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgDWGPropertyClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgDWGPropertyClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgDWGPropertyClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgDWGPropertyClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgDWGPropertyClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgDWGPropertyClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgDWGPropertyClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgDWGPropertyClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgDWGPropertyClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgDWGPropertyClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgDWGPropertyClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgDWGPropertyClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgDWGPropertyClassInstance_22 swigDelegate22;

  /// <summary>
  /// Each slot gets a delegate only when the runtime type redeclares that method with the exact
  /// parameter types in the matching swigMethodTypes array. A plain OdDgDWGPropertyClassInstance
  /// therefore sends only nulls.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgDWGPropertyClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgDWGPropertyClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgDWGPropertyClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgDWGPropertyClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgDWGPropertyClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgDWGPropertyClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgDWGPropertyClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgDWGPropertyClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgDWGPropertyClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgDWGPropertyClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgDWGPropertyClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgDWGPropertyClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgDWGPropertyClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgDWGPropertyClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads, told apart by swigMethodTypes14 (uint) and
    // swigMethodTypes15 (string), and each feeds its own slot.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgDWGPropertyClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgDWGPropertyClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgDWGPropertyClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgDWGPropertyClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    // deletePropertyInstance likewise: slot 18 is keyed by string and slot 19 by uint.
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgDWGPropertyClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgDWGPropertyClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgDWGPropertyClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getDWGPropertyName", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgDWGPropertyClassInstance_21(SwigDirectorMethodgetDWGPropertyName);
    if (SwigDerivedClassHasMethod("setDWGPropertyName", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgDWGPropertyClassInstance_22(SwigDirectorMethodsetDWGPropertyName);
    // The argument order must match the delegate numbering, because the native side receives them
    // positionally.
    TG_Db_GlobalsPINVOKE.OdDgDWGPropertyClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  /// <summary>
  /// GetMethod searches the runtime type for public and non-public instance methods with exactly
  /// these parameter types. For an override, DeclaringType is the overriding class, so IsSubclassOf
  /// is true. If the match is declared here or in a base class, IsSubclassOf is false, because a
  /// type is not a subclass of itself. For example, a subclass declaring override
  /// getDWGPropertyName() yields true for slot 21.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDWGPropertyClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming native pointer, calls the virtual queryX so the managed override runs, and
  /// hands back the raw pointer of its result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of whatever clone produces. Whoever calls the slot receives only that
  /// pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Catching here stops a managed exception from unwinding through the native frames that invoked
  /// this delegate. The OdEd and OdError exceptions are passed to throw_native_OdError. Any other
  /// exception is reduced to its ToString text for throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Name getters marshal their return value as LPWStr, so native code receives a wide string.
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
  /// Void callback, so it uses the same try/catch translation as copyFrom, with no value to return.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    }
    catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The try/catch sits inside an immediately invoked Func because the method must produce an
  /// IntPtr. After reporting the error natively, each catch rethrows, so that every path of the
  /// lambda either returns or throws.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return new global::System.Func<System.IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef retHandleRef = OdDgECClassReference.getCPtr(getECClassReference()); return retHandleRef.Handle; } catch (OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; } }).Invoke();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// The count is passed through as uint, the same type as the index parameters of slots 14, 17 and
  /// 19.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // The native argument is wrapped with false as the second argument, the same position as
    // cMemoryOwn in this class's constructor, so the temporary wrapper is not marked to delete the
    // caller's object.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index lookup. The result's native pointer is taken through OdDgECPropertyInstance.getCPtr,
  /// inside the same exception-translating Func pattern as getECClassReference.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return new global::System.Func<System.IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef retHandleRef = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)); return retHandleRef.Handle; } catch (OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; } }).Invoke();
  }

  /// <summary>
  /// Name lookup. The same pattern as the index overload, with the name arriving as an LPWStr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return new global::System.Func<System.IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef retHandleRef = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)); return retHandleRef.Handle; } catch (OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; } }).Invoke();
  }

  /// <summary>
  /// Replaces a property instance using only the instance argument. The wrapper is made with false,
  /// as in addPropertyInstance.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The index-plus-instance overload keeps the native argument order, uint first, which is also
  /// the order swigMethodTypes17 requires.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Deletes by name. The bool result goes back to native code unchanged.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// The pointer is wrapped as OdDgECCustomClassInstance, which is the parameter type that
  /// swigMethodTypes20 uses to find the override.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDWGPropertyName() {
    return getDWGPropertyName();
  }

  /// <summary>
  /// Void setter callback, so exceptions are translated the same way as in copyFrom and
  /// setLocalIndex.
  /// </summary>
  private void SwigDirectorMethodsetDWGPropertyName([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setDWGPropertyName(strValue);
    }
    catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Exact parameter lists for the reflection lookup. Index i pairs with delegate i and with the
  /// method name tested in SwigDirectorConnect, and an empty array selects the parameterless
  /// overload. Being static, the arrays are built once per type, not once per instance.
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
  /// The order uint, then OdDgECPropertyInstance, must match the override's declared parameters, or
  /// GetMethod finds no match.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string) };
}

}
