/*
 * Wraps a native EC class instance behind a managed handle. Each member forwards to a
 * TG_Db_GlobalsPINVOKE entry point and then rethrows any exception the native side left pending.
 * Static members create, cast and describe native objects without an existing wrapper, while
 * instance members read and write a property name and answer type queries. A callback bridge lets
 * managed subclasses override virtual methods: reflection finds which methods a subclass
 * redeclares, a delegate is built for each, and native code calls those delegates, which wrap the
 * raw arguments, invoke the override and hand back raw pointers. Disposal deletes the native
 * object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Dgn.TG_Db {
  
public class OdDgInstanceLabelSpecificationClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer used by every instance call in this class. Dispose sets it to zero, and getCPtr
  /// hands it out when this object is passed to native code.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base receives the pointer as converted by the upcast entry point, while this class keeps
  /// the unconverted cPtr for its own native calls. cMemoryOwn goes to the base, whose swigCMemOwn
  /// flag Dispose checks before deleting anything.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDgInstanceLabelSpecificationClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgInstanceLabelSpecificationClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle, so a caller passing a missing object sends a null native
  /// pointer instead of failing. Otherwise the object's current pointer is returned, and that
  /// pointer is zero once the object has been disposed.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgInstanceLabelSpecificationClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two threads cannot both see a nonzero pointer and delete
  /// it twice. The ownership flag is cleared before the native delete, and the pointer is zeroed
  /// even when it was not owned. A repeated call therefore skips straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgInstanceLabelSpecificationClassInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to convert pObj to this type, and a null pObj goes through as a zero
  /// pointer via OdRxObject.getCPtr. The pending-exception check must follow the native call,
  /// because a native failure is only recorded there and has to be rethrown on the managed side;
  /// every wrapper method below follows the same order.
  /// </summary>
  public static OdDgInstanceLabelSpecificationClassInstance cast(OdRxObject pObj) {
    OdDgInstanceLabelSpecificationClassInstance ret = Helpers.GetRXObject<OdDgInstanceLabelSpecificationClassInstance>(TG_Db_GlobalsPINVOKE.OdDgInstanceLabelSpecificationClassInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static form of the type query: it returns the native runtime class descriptor for this type
  /// with no instance needed, whereas isA asks one particular object.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgInstanceLabelSpecificationClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type is a subclass that redeclares isA, the explicit entry point is called,
  /// so native code runs this class's own implementation instead of dispatching through the
  /// callback bridge back into that override. Otherwise the ordinary virtual entry point is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgInstanceLabelSpecificationClassInstance_isASwigExplicitOdDgInstanceLabelSpecificationClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgInstanceLabelSpecificationClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks one of two native entry points by the same override test as isA, locating the method
  /// through the single OdRxClass parameter in swigMethodTypes0. A null protocolClass is sent as a
  /// zero pointer.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgInstanceLabelSpecificationClassInstance_queryXSwigExplicitOdDgInstanceLabelSpecificationClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgInstanceLabelSpecificationClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object and wraps it. The exception check runs before the wrapper is
  /// returned, so a failed creation surfaces as a managed exception, not as a wrapper.
  /// </summary>
  public static OdDgInstanceLabelSpecificationClassInstance createObject() {
    OdDgInstanceLabelSpecificationClassInstance ret = Helpers.GetRXObject<OdDgInstanceLabelSpecificationClassInstance>(TG_Db_GlobalsPINVOKE.OdDgInstanceLabelSpecificationClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a subclass can replace it, and the callback bridge then routes native calls of
  /// this method to that override through swigDelegate21.
  /// </summary>
  public virtual string getPropertyName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgInstanceLabelSpecificationClassInstance_getPropertyName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends strValue to the native object, and any error recorded during the call is rethrown only
  /// after it returns.
  /// </summary>
  public virtual void setPropertyName(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgInstanceLabelSpecificationClassInstance_setPropertyName(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the wrapper directly with the ownership flag set to true, instead of going through the
  /// GetRXObject helper used by the other static members.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgInstanceLabelSpecificationClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on a raw pointer rather than a wrapper, so no managed object is needed to ask for the
  /// native class name.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgInstanceLabelSpecificationClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each delegate type gives the signature of one native callback slot. Its number matches the
  /// swigDelegate field, the swigMethodTypes list and the argument position in the director connect
  /// call. Object arguments cross the boundary as IntPtr.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgInstanceLabelSpecificationClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgInstanceLabelSpecificationClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgInstanceLabelSpecificationClassInstance_2();
  public delegate void SwigDelegateOdDgInstanceLabelSpecificationClassInstance_3(IntPtr pSource);
  /// <summary>
  /// LPWStr makes returned strings cross to native code as null-terminated UTF-16. Delegates 4, 5,
  /// 6 and 21 are the parameterless string getters that use it.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]public delegate string SwigDelegateOdDgInstanceLabelSpecificationClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]public delegate string SwigDelegateOdDgInstanceLabelSpecificationClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]public delegate string SwigDelegateOdDgInstanceLabelSpecificationClassInstance_6();
  public delegate int SwigDelegateOdDgInstanceLabelSpecificationClassInstance_7();
  public delegate void SwigDelegateOdDgInstanceLabelSpecificationClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgInstanceLabelSpecificationClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgInstanceLabelSpecificationClassInstance_10();
  public delegate ulong SwigDelegateOdDgInstanceLabelSpecificationClassInstance_11();
  public delegate uint SwigDelegateOdDgInstanceLabelSpecificationClassInstance_12();
  public delegate bool SwigDelegateOdDgInstanceLabelSpecificationClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgInstanceLabelSpecificationClassInstance_14(uint uIndex);
  /// <summary>
  /// String parameters are marshalled the same way on the way in, for the property name lookups and
  /// the property name setter.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgInstanceLabelSpecificationClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgInstanceLabelSpecificationClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgInstanceLabelSpecificationClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgInstanceLabelSpecificationClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgInstanceLabelSpecificationClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgInstanceLabelSpecificationClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]public delegate string SwigDelegateOdDgInstanceLabelSpecificationClassInstance_21();
  public delegate void SwigDelegateOdDgInstanceLabelSpecificationClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);

  /// <summary>
  /// Holding the delegates in fields keeps them reachable, because the garbage collector does not
  /// track function pointers held by native code. A field left null passes a null slot, and the
  /// native side then gets no managed callback for that method.
  /// </summary>
  SwigDelegateOdDgInstanceLabelSpecificationClassInstance_0 swigDelegate0;
  SwigDelegateOdDgInstanceLabelSpecificationClassInstance_1 swigDelegate1;
  SwigDelegateOdDgInstanceLabelSpecificationClassInstance_2 swigDelegate2;
  SwigDelegateOdDgInstanceLabelSpecificationClassInstance_3 swigDelegate3;
  SwigDelegateOdDgInstanceLabelSpecificationClassInstance_4 swigDelegate4;
  SwigDelegateOdDgInstanceLabelSpecificationClassInstance_5 swigDelegate5;
  SwigDelegateOdDgInstanceLabelSpecificationClassInstance_6 swigDelegate6;
  SwigDelegateOdDgInstanceLabelSpecificationClassInstance_7 swigDelegate7;
  SwigDelegateOdDgInstanceLabelSpecificationClassInstance_8 swigDelegate8;
  SwigDelegateOdDgInstanceLabelSpecificationClassInstance_9 swigDelegate9;
  SwigDelegateOdDgInstanceLabelSpecificationClassInstance_10 swigDelegate10;
  SwigDelegateOdDgInstanceLabelSpecificationClassInstance_11 swigDelegate11;
  SwigDelegateOdDgInstanceLabelSpecificationClassInstance_12 swigDelegate12;
  SwigDelegateOdDgInstanceLabelSpecificationClassInstance_13 swigDelegate13;
  SwigDelegateOdDgInstanceLabelSpecificationClassInstance_14 swigDelegate14;
  SwigDelegateOdDgInstanceLabelSpecificationClassInstance_15 swigDelegate15;
  SwigDelegateOdDgInstanceLabelSpecificationClassInstance_16 swigDelegate16;
  SwigDelegateOdDgInstanceLabelSpecificationClassInstance_17 swigDelegate17;
  SwigDelegateOdDgInstanceLabelSpecificationClassInstance_18 swigDelegate18;
  SwigDelegateOdDgInstanceLabelSpecificationClassInstance_19 swigDelegate19;
  SwigDelegateOdDgInstanceLabelSpecificationClassInstance_20 swigDelegate20;
  SwigDelegateOdDgInstanceLabelSpecificationClassInstance_21 swigDelegate21;
  SwigDelegateOdDgInstanceLabelSpecificationClassInstance_22 swigDelegate22;

  /// <summary>
  /// For each of the 23 overridable methods, builds a delegate only if the runtime type redeclares
  /// that method, then registers all of them in one native call. Example: a subclass that overrides
  /// only getPropertyName gets swigDelegate21 set, and the other 22 go across as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgInstanceLabelSpecificationClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgInstanceLabelSpecificationClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgInstanceLabelSpecificationClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgInstanceLabelSpecificationClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgInstanceLabelSpecificationClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgInstanceLabelSpecificationClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgInstanceLabelSpecificationClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgInstanceLabelSpecificationClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgInstanceLabelSpecificationClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgInstanceLabelSpecificationClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgInstanceLabelSpecificationClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgInstanceLabelSpecificationClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgInstanceLabelSpecificationClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgInstanceLabelSpecificationClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads, told apart by swigMethodTypes14 (uint) and
    // swigMethodTypes15 (string). Each overload therefore gets its own slot and callback, and the
    // same holds for the setPropertyInstance and deletePropertyInstance pairs below.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgInstanceLabelSpecificationClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgInstanceLabelSpecificationClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgInstanceLabelSpecificationClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgInstanceLabelSpecificationClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgInstanceLabelSpecificationClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgInstanceLabelSpecificationClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgInstanceLabelSpecificationClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getPropertyName", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgInstanceLabelSpecificationClassInstance_21(SwigDirectorMethodgetPropertyName);
    if (SwigDerivedClassHasMethod("setPropertyName", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgInstanceLabelSpecificationClassInstance_22(SwigDirectorMethodsetPropertyName);
    // Native parameters are matched by position, so this argument order must follow the delegate
    // numbering exactly.
    TG_Db_GlobalsPINVOKE.OdDgInstanceLabelSpecificationClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  /// <summary>
  /// Looks up the public or non-public instance method with exactly the given parameter types on
  /// the runtime type, then tests whether its declaring type is a strict subclass of this class.
  /// For a plain instance of this class the declaring type is this class or a base, and
  /// IsSubclassOf is false for the same type, so the result is false. For a subclass Foo that
  /// overrides isA, GetMethod returns Foo.isA and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgInstanceLabelSpecificationClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming class pointer, calls the virtual queryX so the managed override runs, and
  /// returns the raw handle of the result. A null result reaches native code as a zero pointer
  /// through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Uses the same pattern for the inherited clone, but native code receives only the raw pointer
  /// of the returned object.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// An exception must not unwind from a managed callback into native code, so each one is handed
  /// to the native side instead. The OdError kinds go through throw_native_OdError, and any other
  /// exception goes as its ToString text. The narrower catch clauses come first, and the final
  /// Exception clause takes whatever remains.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Plain forwarders like this one need no catch clauses; the override's string is marshalled back
  /// as LPWStr.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]private string SwigDirectorMethodgetName() {
    return getName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Converts managed exceptions into native errors the same way as copyFrom; iIndex passes through
  /// unchanged.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// After handing the exception to the native side, each catch clause throws it again. The method
  /// must return a pointer on every path, and C# accepts a catch that does not return only if it
  /// ends in a throw.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    try {
      return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
    } catch (OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps the native argument with the ownership flag false, so disposing this temporary wrapper
  /// leaves the object with its native caller.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index overload. Errors are forwarded to the native side and then rethrown, as in
  /// getECClassReference.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
    } catch (OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Name overload, with the same error handling. The string arrives already converted from LPWStr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
    } catch (OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Uses the same non-owning wrap as addPropertyInstance, for the overload that takes only the
  /// property instance.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Index-plus-instance overload. uIndex passes through unchanged, and the instance is wrapped
  /// without ownership.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Deletes by name, and the override's bool result goes straight back to native code.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  /// <summary>
  /// Deletes by index, with the bool result returned unchanged.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Wraps the other object as OdDgECCustomClassInstance through GetRXObject, which is the
  /// parameter type that swigMethodTypes20 uses to find the override.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]private string SwigDirectorMethodgetPropertyName() {
    return getPropertyName();
  }

  /// <summary>
  /// Calls the virtual setPropertyName so an override receives the string. Exceptions are converted
  /// into native errors as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetPropertyName([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setPropertyName(strValue);
    } catch (OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  // Method type lists for director connector.
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// An empty array makes GetMethod match only a parameterless overload, as for isA and clone.
  /// </summary>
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
  /// <summary>
  /// Lists 14 and 15 both look up getPropertyInstance, and their parameter types pick different
  /// overloads. Lists 16 and 17 do the same for setPropertyInstance, and 18 and 19 for
  /// deletePropertyInstance.
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string) };
}

}
