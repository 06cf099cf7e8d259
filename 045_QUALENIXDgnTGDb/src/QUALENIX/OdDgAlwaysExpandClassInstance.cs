/*
 * Wraps a native DGN class-instance object behind a managed handle and forwards each member call
 * to the native library through TG_Db_GlobalsPINVOKE. After every native call, a pending native
 * error is checked and rethrown as a managed exception. The isA and queryX overrides pick one of
 * two native entry points, depending on whether a subclass overrides them;
 * SwigDerivedClassHasMethod makes that check by reflection. The SwigDirectorMethod* callbacks let
 * native code call back into managed overrides and turn managed exceptions into native errors.
 * SwigDirectorConnect registers those callbacks, and the delegate fields keep them alive.
 */
namespace QUALENIX {
namespace Dgn {
namespace TG_Db {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Holds two native pointers to the same object: the base class keeps the upcast pointer from the
/// constructor, and swigCPtr keeps the pointer this class's own native calls use.
/// </summary>
public class OdDgAlwaysExpandClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Set to a zero handle by Dispose, which is how later Dispose calls detect that the native
  /// object is already released.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Each delegate stays null unless SwigDirectorConnect finds that a subclass overrides the
  /// matching method. Keeping it in a field holds a live reference while native code may still call
  /// through it, so the collector cannot reclaim it.
  /// </summary>
  private SwigDelegateOdDgAlwaysExpandClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgAlwaysExpandClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgAlwaysExpandClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgAlwaysExpandClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgAlwaysExpandClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgAlwaysExpandClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgAlwaysExpandClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgAlwaysExpandClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgAlwaysExpandClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgAlwaysExpandClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgAlwaysExpandClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgAlwaysExpandClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgAlwaysExpandClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgAlwaysExpandClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgAlwaysExpandClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgAlwaysExpandClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgAlwaysExpandClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgAlwaysExpandClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgAlwaysExpandClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgAlwaysExpandClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgAlwaysExpandClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgAlwaysExpandClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgAlwaysExpandClassInstance_22 swigDelegate22;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgAlwaysExpandClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgAlwaysExpandClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgAlwaysExpandClassInstance obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // code throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance serializes concurrent Dispose calls so the native delete can run at
    // most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete, so a repeated Dispose sees false and
        // skips the delete even if the handle were somehow still set.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgAlwaysExpandClassInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including when the handle was already zero, so the base always gets to
      // release its own state.
      base.Dispose(disposing);
    }
  }

 /// <summary>
 /// Hides the base cast. It asks the native side to cast the given object's pointer and wraps the
 /// result as this type.
 /// </summary>
 public new static OdDgAlwaysExpandClassInstance cast(OdRxObject pObj) {
    OdDgAlwaysExpandClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgAlwaysExpandClassInstance>(TG_Db_GlobalsPINVOKE.OdDgAlwaysExpandClassInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
    // The native layer records failures in SWIGPendingException instead of throwing across the
    // boundary. Checking right after the call rethrows the error here before a possibly invalid
    // result is returned.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native runtime class descriptor for this type, reached through a static call that
  /// needs no instance.
  /// </summary>
  new public static OdRxClass desc() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgAlwaysExpandClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a subclass declares its own isA, the native call goes through the separate Explicit
    // entry point; otherwise it uses the plain one. The choice is made again on every call by
    // reflection.
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgAlwaysExpandClassInstance_isASwigExplicitOdDgAlwaysExpandClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgAlwaysExpandClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Chooses between the two native queryX entry points by the same rule as isA. The
    // protocolClass wrapper is turned into its raw pointer, and a null wrapper becomes a zero
    // pointer.
    OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgAlwaysExpandClassInstance_queryXSwigExplicitOdDgAlwaysExpandClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgAlwaysExpandClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdDgAlwaysExpandClassInstance createObject() {
    // Creates a new native instance and wraps it. The call to GetRXObject mirrors the one in cast,
    // with the same flag arguments.
    OdDgAlwaysExpandClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgAlwaysExpandClassInstance>(TG_Db_GlobalsPINVOKE.OdDgAlwaysExpandClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the flag straight from the native object through swigCPtr. It is virtual, so a subclass
  /// may replace it, and the native callback path reaches that replacement through
  /// SwigDirectorMethodgetArrayMembersFlag.
  /// </summary>
  public virtual bool getArrayMembersFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgAlwaysExpandClassInstance_getArrayMembersFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base member of the same name and writes the value into the native object.
  /// </summary>
  public new virtual void setArrayMembersFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgAlwaysExpandClassInstance_setArrayMembersFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static OdDgECClassReference getDefaultClassReference() {
    // Wraps the returned native pointer with cMemoryOwn true, so the returned OdDgECClassReference
    // owns that native memory.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgAlwaysExpandClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw native pointer rather than a wrapper and returns the class name the native side
  /// reports for it.
  /// </summary>
  protected static new string getRealClassName(System.IntPtr ptr) {
    string strClassName = TG_Db_GlobalsPINVOKE.OdDgAlwaysExpandClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return strClassName;
  }

  /// <summary>
  /// Builds a callback only for each method whose override is declared in a subclass. It then hands
  /// all 23 slots to native code in one call, passing null for slots that are not overridden.
  /// Delegate index N is always paired with swigMethodTypesN.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDgAlwaysExpandClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDgAlwaysExpandClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDgAlwaysExpandClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDgAlwaysExpandClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDgAlwaysExpandClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDgAlwaysExpandClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDgAlwaysExpandClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDgAlwaysExpandClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDgAlwaysExpandClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDgAlwaysExpandClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDgAlwaysExpandClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDgAlwaysExpandClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDgAlwaysExpandClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDgAlwaysExpandClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDgAlwaysExpandClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    // getPropertyInstance has two overloads. Each gets its own slot, told apart by
    // swigMethodTypes14 (uint) and swigMethodTypes15 (string).
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDgAlwaysExpandClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDgAlwaysExpandClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDgAlwaysExpandClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDgAlwaysExpandClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDgAlwaysExpandClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDgAlwaysExpandClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getArrayMembersFlag", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDgAlwaysExpandClassInstance_21(SwigDirectorMethodgetArrayMembersFlag);
    if (SwigDerivedClassHasMethod("setArrayMembersFlag", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDgAlwaysExpandClassInstance_22(SwigDirectorMethodsetArrayMembersFlag);
    // The argument order must match the native slot order, 0 through 22, or native code would call
    // the wrong managed method.
    TG_Db_GlobalsPINVOKE.OdDgAlwaysExpandClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up public and non-public instance methods whose parameter types match methodTypes
    // exactly. On a subclass that overrides the method, this finds the most-derived declaration.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is strict. For a plain OdDgAlwaysExpandClassInstance, isA is declared on this
    // class itself, so the result is false. For a subclass MyInstance that overrides isA, the
    // DeclaringType is MyInstance, so the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgAlwaysExpandClassInstance));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming native pointer, calls the managed (possibly overridden) queryX, and
    // returns the raw handle of the result to native code.
    return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return OdRxObject.getCPtr(clone()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Exceptions must not cross back into native code. Each kind is caught and reported as a
    // native error, and a general exception is reported by its ToString text.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
  catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The returned string is marshalled to native code as a wide-character (UTF-16) pointer.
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
  /// Uses the same exception-to-native-error conversion as SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
  catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  private IntPtr SwigDirectorMethodgetECClassReference() {
    // The lambda lets every path either return a handle or throw, as a value-returning method
    // requires. Each handler first reports the error to native code and then rethrows it on the
    // managed side.
    return ((System.Func<IntPtr>)(() => { try {
        {
          // Returns the raw native pointer of the managed result, so native code receives the
          // underlying object and not the wrapper.
          HandleRef cPtrTmp = OdDgECClassReference.getCPtr(getECClassReference());
          return cPtrTmp.Handle;
        }
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TG_Db_Globals.throw_native_OdError(e);
          throw e;
        }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TG_Db_Globals.throw_native_OdError(e);
          throw e;
        }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TG_Db_Globals.throw_native_OdError(e);
          throw e;
        }
      catch (System.Exception e) {
          TG_Db_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
}))();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(System.IntPtr pAttribute) {
    // The incoming pointer is wrapped with cMemoryOwn false, so the temporary wrapper is not
    // marked as owner of the caller's native property instance.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return ((System.Func<IntPtr>)(() => { try {
        {
          // uIndex is forwarded unchanged, so any range check is up to the called
          // getPropertyInstance override.
          HandleRef cPtrTmp = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
          return cPtrTmp.Handle;
        }
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TG_Db_Globals.throw_native_OdError(e);
          throw e;
        }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TG_Db_Globals.throw_native_OdError(e);
          throw e;
        }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TG_Db_Globals.throw_native_OdError(e);
          throw e;
        }
      catch (System.Exception e) {
          TG_Db_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
}))();
  }

  /// <summary>
  /// The property name arrives as a wide-character string and is marshalled to a managed string
  /// before the lookup.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return ((System.Func<IntPtr>)(() => { try {
        {
          HandleRef cPtrTmp = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
          return cPtrTmp.Handle;
        }
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TG_Db_Globals.throw_native_OdError(e);
          throw e;
        }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TG_Db_Globals.throw_native_OdError(e);
          throw e;
        }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TG_Db_Globals.throw_native_OdError(e);
          throw e;
        }
      catch (System.Exception e) {
          TG_Db_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
}))();
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(System.IntPtr pPropertyInstance) {
    // Like addPropertyInstance, this wraps the native pointer without ownership before calling the
    // managed override.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, System.IntPtr pPropertyInstance) {
    // Forwards both the index and a non-owning wrapper to the two-argument setPropertyInstance
    // overload.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    // Reaches the string overload of deletePropertyInstance, selected by swigMethodTypes18.
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    // Reaches the uint overload of deletePropertyInstance, selected by swigMethodTypes19.
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // The other object arrives as a raw pointer and is wrapped as OdDgECCustomClassInstance, the
    // type named in swigMethodTypes20, before comparison.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  private bool SwigDirectorMethodgetArrayMembersFlag() {
    return getArrayMembersFlag();
  }

  private void SwigDirectorMethodsetArrayMembersFlag(bool bValue) {
    // Uses the same exception-to-native-error conversion as SwigDirectorMethodcopyFrom.
    try {
      setArrayMembersFlag(bValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
  catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }


  /// <summary>
  /// Each array is the exact parameter list used to find one overridable method by reflection.
  /// Empty arrays match parameterless methods, and arrays 17 and 19 separate overloads that share a
  /// name with arrays 16 and 18.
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
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(bool) };
  /// <summary>
  /// These delegates define the callback signatures native code invokes. Pointers stand in for
  /// object parameters and results, and the numbering matches the slot order in
  /// SwigDirectorConnect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgAlwaysExpandClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgAlwaysExpandClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgAlwaysExpandClassInstance_2();
  public delegate void SwigDelegateOdDgAlwaysExpandClassInstance_3(IntPtr pSource);
  /// <summary>
  /// Return strings are marshalled as wide-character pointers, matching the attributes on the
  /// getName, getClassName and getSchemaName callbacks.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAlwaysExpandClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAlwaysExpandClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAlwaysExpandClassInstance_6();
  public delegate int SwigDelegateOdDgAlwaysExpandClassInstance_7();
  public delegate void SwigDelegateOdDgAlwaysExpandClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgAlwaysExpandClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgAlwaysExpandClassInstance_10();
  public delegate ulong SwigDelegateOdDgAlwaysExpandClassInstance_11();
  public delegate uint SwigDelegateOdDgAlwaysExpandClassInstance_12();
  public delegate bool SwigDelegateOdDgAlwaysExpandClassInstance_13(System.IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgAlwaysExpandClassInstance_14(uint uIndex);
  /// <summary>
  /// The name parameter is marshalled as a wide-character string, matching
  /// SwigDirectorMethodgetPropertyInstance__SWIG_1.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgAlwaysExpandClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgAlwaysExpandClassInstance_16(System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgAlwaysExpandClassInstance_17(uint uIndex, System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgAlwaysExpandClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgAlwaysExpandClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgAlwaysExpandClassInstance_20(IntPtr pObj);
  public delegate bool SwigDelegateOdDgAlwaysExpandClassInstance_21();
  public delegate void SwigDelegateOdDgAlwaysExpandClassInstance_22(bool bValue);
}

}
}
}
