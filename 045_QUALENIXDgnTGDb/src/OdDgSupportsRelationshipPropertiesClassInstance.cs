/*
 * Wraps a native relationship-properties class instance as a managed object, forwarding each call
 * through TG_Db_GlobalsPINVOKE and rethrowing any exception the native side left pending. The
 * native pointer lives in swigCPtr, and the inherited ownership flag decides whether Dispose
 * deletes the native object. Static members cast existing objects, create new ones and return
 * class descriptors. The director part works the other way round: it uses reflection to find which
 * virtual methods a managed subclass overrides, wraps those in delegates and registers them with
 * the native object. Native virtual calls then reach the managed overrides, and managed exceptions
 * are turned back into native errors.
 */
namespace QUALENIX.Dgn.TG_Db {
using System;
using System.Runtime.InteropServices;

public class OdDgSupportsRelationshipPropertiesClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Pointer to the native object as this class sees it. It stays zero after Dispose, and every
  /// native call here passes it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base wrapper gets the pointer after the native upcast function has converted it, while
  /// this class keeps the unconverted cPtr for its own native calls. cMemoryOwn decides whether
  /// Dispose later deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgSupportsRelationshipPropertiesClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgSupportsRelationshipPropertiesClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a null handle wrapping IntPtr.Zero for a null argument, so passing null to a native
  /// call sends it a null pointer instead of throwing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgSupportsRelationshipPropertiesClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two threads cannot both see a non-zero handle and delete
  /// the object twice.
  /// </summary>
  protected 
  override
   void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete means a second Dispose call, or base.Dispose,
          // cannot free the same native object again.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgSupportsRelationshipPropertiesClassInstance(swigCPtr);
        }
        // The handle is zeroed even when this wrapper did not own the object, so later calls see
        // an empty pointer and not a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base wrapper is disposed on every path, including an already-zero handle, so it can
      // release what it holds through its own upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj's pointer to this class and wraps the result. Passing null
  /// sends a zero pointer, through getCPtr.
  /// </summary>
  public static new OdDgSupportsRelationshipPropertiesClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgSupportsRelationshipPropertiesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgSupportsRelationshipPropertiesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgSupportsRelationshipPropertiesClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native calls record failures and do not throw across the boundary. This check turns a
    // recorded failure into a managed exception before the result is returned.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class descriptor shared by all instances of this class. No instance pointer
  /// is needed.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgSupportsRelationshipPropertiesClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a managed subclass overrides isA, the explicit native entry is called. That keeps the
  /// native call from dispatching back through the director into the managed override and looping.
  /// Without an override, the ordinary virtual entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgSupportsRelationshipPropertiesClassInstance_isASwigExplicitOdDgSupportsRelationshipPropertiesClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgSupportsRelationshipPropertiesClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same choice as isA. The override check uses swigMethodTypes0, so only an override taking
  /// exactly an OdRxClass counts, and protocolClass is passed as a raw pointer or zero.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgSupportsRelationshipPropertiesClassInstance_queryXSwigExplicitOdDgSupportsRelationshipPropertiesClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgSupportsRelationshipPropertiesClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it. It uses the same flag pair as cast, not the one
  /// used by desc and isA.
  /// </summary>
  public static new OdDgSupportsRelationshipPropertiesClassInstance createObject() {
    OdDgSupportsRelationshipPropertiesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgSupportsRelationshipPropertiesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgSupportsRelationshipPropertiesClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The reference is wrapped with ownership set to true, so disposing the returned object deletes
  /// the native copy it points to.
  /// </summary>
  public static new OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgSupportsRelationshipPropertiesClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base method of the same name. It takes a raw pointer with no wrapper, and the native
  /// side reports the class name for it.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgSupportsRelationshipPropertiesClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One field per native callback slot, 0 through 20. Keeping the delegates in fields keeps them
  /// alive as long as this object, so the garbage collector cannot collect a delegate while native
  /// code still holds its function pointer. A slot stays null when no managed override exists.
  /// </summary>
  private SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_20 swigDelegate20;

  private object locker = new object();

  /// <summary>
  /// Creates a delegate only for the methods a managed subclass overrides, then hands all 21 slots
  /// to the native object in one call, null slots included.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads, by index and by name, so it takes two slots (14 and
    // 15). swigMethodTypes14 and swigMethodTypes15 let reflection tell them apart.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_20(SwigDirectorMethodisEqualTo);
    // The argument order must match the slot numbering of the delegate types below. Swapping two
    // would send native calls to the wrong managed method.
    TG_Db_GlobalsPINVOKE.OdDgSupportsRelationshipPropertiesClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  /// <summary>
  /// Example: a subclass that overrides getName makes GetMethod("getName", empty types) return a
  /// method declared by that subclass, and IsSubclassOf gives true. For a plain instance of this
  /// class, the declaring type is this class or an ancestor, and IsSubclassOf is false for the type
  /// itself, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public and non-public instance methods are both searched, and the exact parameter types pick
    // one overload. The lookup runs on the runtime type, not on this class.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgSupportsRelationshipPropertiesClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. It wraps the raw protocol pointer, calls the virtual queryX, which
  /// reaches the override, and returns the raw handle of the result. A null result becomes zero
  /// through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>( protocolClass, false, false ))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Managed exceptions must not unwind into native frames. Each one is reported to the native side
  /// instead, OdError types as native OdErrors and anything else as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>( pSource, false, false ));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError( e );
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError( e );
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError( e );
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string( e.ToString() );
    }
  }

  /// <summary>
  /// Strings cross the boundary as null-terminated UTF-16 wide strings, in both the callbacks and
  /// the matching delegate types.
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

  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError( e );
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError( e );
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError( e );
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string( e.ToString() );
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The lambda wrapper allows a value to be returned from inside try with the same exception
  /// reporting as copyFrom.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return new Func<IntPtr>(() => {
      try {
        return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError( e );
        // The compiler requires every path of the lambda to return or throw, and it cannot know
        // the native reporting call does not return. The rethrow gives the catch path an end.
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError( e );
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError( e );
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string( e.ToString() );
        throw e;
      }
    } ).Invoke();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The raw pointer is wrapped with false as its second argument, the same position as the
  /// ownership flag in this class's constructor, before it reaches the override.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// An index out of range, or any other failure in the override, goes through the same exception
  /// reporting as the other value-returning callbacks. A null result is returned as zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return new Func<IntPtr>(() => {
      try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError( e );
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError( e );
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError( e );
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string( e.ToString() );
        throw e;
      }
    } ).Invoke();
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return new Func<IntPtr>(() => {
      try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError( e );
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError( e );
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError( e );
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string( e.ToString() );
        throw e;
      }
    } ).Invoke();
  }

  /// <summary>
  /// Both setPropertyInstance callbacks wrap the incoming pointer the same way as
  /// addPropertyInstance and return the override's bool unchanged.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  /// <summary>
  /// Unlike the callbacks that return pointers, this one and the other simple bool, int and string
  /// callbacks have no exception handling around the override call.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Wraps the other object as OdDgECCustomClassInstance using the flag pair true, false, which is
  /// unlike the other callbacks. The override's bool is passed straight back.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>( pObj, true, false ));
  }

  /// <summary>
  /// Each delegate type's signature must match its native callback slot exactly, since native code
  /// calls it through a function pointer.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_2();
  public delegate void SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_3(IntPtr pSource);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_6();
  public delegate int SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_7();
  public delegate void SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_10();
  public delegate ulong SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_11();
  public delegate uint SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_12();
  public delegate bool SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgSupportsRelationshipPropertiesClassInstance_20(IntPtr pObj);

  /// <summary>
  /// Parameter lists used to find overrides, one per slot number. Each list must match the managed
  /// method's signature exactly, or GetMethod will not find the intended overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of a method. This differs from passing
  /// null, which GetMethod does not accept for the types argument.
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
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
}

}
