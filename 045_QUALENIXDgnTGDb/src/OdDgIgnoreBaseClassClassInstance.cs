/*
 * Wraps a native EC class instance object in a managed class that holds its native pointer and
 * forwards each call to a TG_Db_GlobalsPINVOKE entry point. After every native call it checks
 * SWIGPendingException and rethrows any error the native side recorded. The class works in both
 * directions. For calls from managed code, isA and queryX use reflection to see whether a managed
 * subclass declares its own version, and pick between two entry points on that basis. For calls
 * from native code, SwigDirectorConnect registers delegates for the overridden virtual methods;
 * the private adapters turn native pointers into wrappers, call the override and send results or
 * errors back.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Keeps its own HandleRef to the native object alongside the pointer held by OdDgECClassInstance,
/// so each level passes the pointer its own entry points expect.
/// </summary>
public class OdDgIgnoreBaseClassClassInstance : OdDgECClassInstance {
  /// <summary>
  /// cPtr points to the native object as this exact type, and the base constructor gets the result
  /// of the upcast entry point instead. cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgIgnoreBaseClassClassInstance(nint cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgIgnoreBaseClassClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // Set after the base constructor has run. Passing this into HandleRef keeps the wrapper
    // reachable for the length of any P/Invoke call that uses the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// For a null wrapper this returns a handle with a zero pointer, so native entry points receive
  /// null instead of the caller getting a NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgIgnoreBaseClassClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance. It deletes the native object at most once, and only when
  /// this wrapper owns it. It then always calls the base Dispose, whether or not this level deleted
  /// anything.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is cleared before the delete call, so a repeated Dispose on the same wrapper
          // cannot reach the delete a second time.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgIgnoreBaseClassClassInstance(swigCPtr);
        }
        // The pointer is zeroed even for non-owning wrappers, so the native object is no longer
        // referenced through this wrapper after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes the native pointer of any OdRxObject to the native cast routine and wraps the result
  /// through Helpers.GetRXObject. As in every static call here, the pending-exception check must
  /// come after the native call and before the result is returned.
  /// </summary>
  public static OdDgIgnoreBaseClassClassInstance cast(OdRxObject pObj) {
    OdDgIgnoreBaseClassClassInstance ret = Helpers.GetRXObject<OdDgIgnoreBaseClassClassInstance>(TG_Db_GlobalsPINVOKE.OdDgIgnoreBaseClassClassInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor without needing an instance. The first flag given to GetRXObject
  /// is false here, whereas cast and createObject pass true.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgIgnoreBaseClassClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SwigDerivedClassHasMethod runs on every call. If the runtime type is a subclass that declares
  /// isA() itself, the entry point named ...SwigExplicit... is used; otherwise it is the plain isA
  /// entry point. For example, a direct instance of this class gets false from the check and takes
  /// the plain path.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgIgnoreBaseClassClassInstance_isASwigExplicitOdDgIgnoreBaseClassClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgIgnoreBaseClassClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same selection as isA, with the lookup keyed on swigMethodTypes0, a single OdRxClass
  /// parameter. The protocol class goes to native code as its raw pointer.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgIgnoreBaseClassClassInstance_queryXSwigExplicitOdDgIgnoreBaseClassClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgIgnoreBaseClassClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps a newly created native instance, passing the same GetRXObject flags as cast.
  /// </summary>
  public static OdDgIgnoreBaseClassClassInstance createObject() {
    OdDgIgnoreBaseClassClassInstance ret = Helpers.GetRXObject<OdDgIgnoreBaseClassClassInstance>(TG_Db_GlobalsPINVOKE.OdDgIgnoreBaseClassClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other factories, this builds the wrapper directly from the returned pointer with
  /// true as the second argument, without going through Helpers.GetRXObject.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgIgnoreBaseClassClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw native pointer rather than a wrapper and asks the native side for that object's
  /// class name.
  /// </summary>
  protected static string getRealClassName(nint ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIgnoreBaseClassClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each of the 21 overridable methods, a delegate is created only if the runtime type
  /// declares its own version; the other slots stay null. All slots go to native code in one fixed
  /// order. Delegate type N, field swigDelegateN, swigMethodTypesN and argument position N must
  /// stay aligned. The delegates are kept in fields so they stay reachable while native code holds
  /// function pointers to them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgIgnoreBaseClassClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgIgnoreBaseClassClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgIgnoreBaseClassClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgIgnoreBaseClassClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgIgnoreBaseClassClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgIgnoreBaseClassClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgIgnoreBaseClassClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgIgnoreBaseClassClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgIgnoreBaseClassClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgIgnoreBaseClassClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgIgnoreBaseClassClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgIgnoreBaseClassClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgIgnoreBaseClassClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgIgnoreBaseClassClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // The two getPropertyInstance overloads are told apart only by their parameter arrays:
    // swigMethodTypes14 holds uint and swigMethodTypes15 holds string.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgIgnoreBaseClassClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgIgnoreBaseClassClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    // setPropertyInstance overloads differ by parameter list: (OdDgECPropertyInstance) for slot 16
    // and (uint, OdDgECPropertyInstance) for slot 17.
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgIgnoreBaseClassClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgIgnoreBaseClassClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    // deletePropertyInstance overloads map to slot 18 for a string name and slot 19 for a uint
    // index.
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgIgnoreBaseClassClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgIgnoreBaseClassClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgIgnoreBaseClassClassInstance_20(SwigDirectorMethodisEqualTo);
    // Passes every slot, including the null ones, in the order the native connect routine takes
    // them.
    TG_Db_GlobalsPINVOKE.OdDgIgnoreBaseClassClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  /// <summary>
  /// Looks up a public or non-public instance method with exactly these parameter types on the
  /// runtime type, then reports whether it was declared in a strict subclass. For a subclass Foo
  /// that overrides isA, the method found is declared on Foo, so the result is true. For a plain
  /// instance it is declared on this class or a base, and IsSubclassOf returns false for the class
  /// itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    var methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgIgnoreBaseClassClassInstance));
  }

  /// <summary>
  /// Runs when native code calls queryX through the delegate. The incoming pointer is wrapped with
  /// both GetRXObject flags false, the managed override is called, and the returned wrapper's raw
  /// handle goes back.
  /// </summary>
  private nint SwigDirectorMethodqueryX(nint protocolClass) {
    return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the class descriptor produced by the managed isA override.
  /// </summary>
  private nint SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Returns the raw handle of whatever the managed clone override produces.
  /// </summary>
  private nint SwigDirectorMethodclone() {
    return OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Void adapters like this one do not let a managed exception escape into native code.
  /// OdError-family exceptions are reported through throw_native_OdError, any other exception
  /// through throw_native_exception_string with its text, and then the adapter returns normally.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(nint pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
       TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
       TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
       TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's string is marshalled back to native code as a wide-character string, as the
  /// LPWStr attribute and the matching delegate declare.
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
  /// Forwards the override's integer directly with no conversion.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Reports exceptions from setLocalIndex to native code in the same way as the copyFrom adapter.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (OdEdEmptyInput e) {
       TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
       TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
       TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Pointer-returning adapter whose body runs inside an immediately invoked Func. Each catch first
  /// records the error on the native side and then rethrows the managed exception. The void
  /// adapters, by contrast, return normally after recording.
  /// </summary>
  private nint SwigDirectorMethodgetECClassReference() {
    return ((System.Func<nint>)(() => {
      try { 
        
        return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
      }
      catch (OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Passes the override's 64-bit schema id straight through.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// Passes the override's unsigned count straight through.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps the incoming native property instance with false as the ownership argument, the same
  /// flag this class's own constructor takes, and returns the override's result.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(nint pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index overload: returns the raw handle of the property instance the managed override finds for
  /// uIndex, with error handling as in getECClassReference.
  /// </summary>
  private nint SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return ((System.Func<nint>)(() => {
      try { 
        
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
      }
      catch (OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Name overload: the wide string from native code arrives as strPropertyName and is passed to
  /// the string overload of getPropertyInstance.
  /// </summary>
  private nint SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return ((System.Func<nint>)(() => {
      try { 
        
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
      }
      catch (OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Wraps the incoming pointer with false as the ownership argument before calling the
  /// single-argument setPropertyInstance override.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(nint pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Same wrapping as the single-argument setter; the index is passed through unchanged.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, nint pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Receives the property name as a wide string and returns the override's result.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Unlike the other adapters, this one wraps the incoming object with true as the first
  /// GetRXObject flag, and it requests the OdDgECCustomClassInstance type.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(nint pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Each delegate signature must match its adapter and the native callback slot at the same index:
  /// pointers as nint, strings as LPWStr.
  /// </summary>
  public delegate nint SwigDelegateOdDgIgnoreBaseClassClassInstance_0(nint protocolClass);
  public delegate nint SwigDelegateOdDgIgnoreBaseClassClassInstance_1();
  public delegate nint SwigDelegateOdDgIgnoreBaseClassClassInstance_2();
  public delegate void SwigDelegateOdDgIgnoreBaseClassClassInstance_3(nint pSource);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIgnoreBaseClassClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIgnoreBaseClassClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIgnoreBaseClassClassInstance_6();
  public delegate int SwigDelegateOdDgIgnoreBaseClassClassInstance_7();
  public delegate void SwigDelegateOdDgIgnoreBaseClassClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgIgnoreBaseClassClassInstance_9();
  public delegate nint SwigDelegateOdDgIgnoreBaseClassClassInstance_10();
  public delegate ulong SwigDelegateOdDgIgnoreBaseClassClassInstance_11();
  public delegate uint SwigDelegateOdDgIgnoreBaseClassClassInstance_12();
  public delegate bool SwigDelegateOdDgIgnoreBaseClassClassInstance_13(nint pAttribute);
  public delegate nint SwigDelegateOdDgIgnoreBaseClassClassInstance_14(uint uIndex);
  public delegate nint SwigDelegateOdDgIgnoreBaseClassClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgIgnoreBaseClassClassInstance_16(nint pPropertyInstance);
  public delegate bool SwigDelegateOdDgIgnoreBaseClassClassInstance_17(uint uIndex, nint pPropertyInstance);
  public delegate bool SwigDelegateOdDgIgnoreBaseClassClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgIgnoreBaseClassClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgIgnoreBaseClassClassInstance_20(nint pObj);

  /// <summary>
  /// Pointer for this class's level of the hierarchy. It is zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each field stays null unless SwigDirectorConnect finds a subclass override for that slot.
  /// </summary>
  private SwigDelegateOdDgIgnoreBaseClassClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgIgnoreBaseClassClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgIgnoreBaseClassClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgIgnoreBaseClassClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgIgnoreBaseClassClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgIgnoreBaseClassClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgIgnoreBaseClassClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgIgnoreBaseClassClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgIgnoreBaseClassClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgIgnoreBaseClassClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgIgnoreBaseClassClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgIgnoreBaseClassClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgIgnoreBaseClassClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgIgnoreBaseClassClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgIgnoreBaseClassClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgIgnoreBaseClassClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgIgnoreBaseClassClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgIgnoreBaseClassClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgIgnoreBaseClassClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgIgnoreBaseClassClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgIgnoreBaseClassClassInstance_20 swigDelegate20;

  /// <summary>
  /// Exact parameter lists used for the reflection lookup. An empty array matches only the
  /// parameterless overload of a method.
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
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private object locker = new object();
     }
}
