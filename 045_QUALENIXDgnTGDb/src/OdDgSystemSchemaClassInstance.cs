/*
 * Wraps a native DGN system-schema class instance behind a managed object and forwards calls to
 * the native library through TG_Db_GlobalsPINVOKE. Each forwarding method passes the stored native
 * pointer, turns any returned pointer into a managed wrapper with Helpers.GetRXObject, and then
 * throws any exception the native side left pending. The director part runs the other way.
 * SwigDirectorConnect uses reflection to find the virtual methods a managed subclass overrides,
 * wraps each one in a delegate and registers it with the native object, so native virtual calls
 * can reach the managed overrides through the SwigDirectorMethod bridge methods.
 */
namespace QUALENIX.Dgn.TG_Db {
  using System;
  using System.Runtime.InteropServices;

  public class OdDgSystemSchemaClassInstance : OdDgECClassInstance {
    /// <summary>
    /// Native pointer to this exact class. The base class receives the upcast pointer, which may be
    /// a different address. Dispose resets this to IntPtr.Zero, and that is how a later Dispose
    /// knows the object is already released.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Slot N holds the callback for the Nth overridable method. It stays null when a subclass does
    /// not override that method. The fields keep the delegates reachable, because the native side
    /// keeps only function pointers and the garbage collector could otherwise reclaim delegates it
    /// still calls.
    /// </summary>
    private SwigDelegateOdDgSystemSchemaClassInstance_0 swigDelegate0;
    private SwigDelegateOdDgSystemSchemaClassInstance_1 swigDelegate1;
    private SwigDelegateOdDgSystemSchemaClassInstance_2 swigDelegate2;
    private SwigDelegateOdDgSystemSchemaClassInstance_3 swigDelegate3;
    private SwigDelegateOdDgSystemSchemaClassInstance_4 swigDelegate4;
    private SwigDelegateOdDgSystemSchemaClassInstance_5 swigDelegate5;
    private SwigDelegateOdDgSystemSchemaClassInstance_6 swigDelegate6;
    private SwigDelegateOdDgSystemSchemaClassInstance_7 swigDelegate7;
    private SwigDelegateOdDgSystemSchemaClassInstance_8 swigDelegate8;
    private SwigDelegateOdDgSystemSchemaClassInstance_9 swigDelegate9;
    private SwigDelegateOdDgSystemSchemaClassInstance_10 swigDelegate10;
    private SwigDelegateOdDgSystemSchemaClassInstance_11 swigDelegate11;
    private SwigDelegateOdDgSystemSchemaClassInstance_12 swigDelegate12;
    private SwigDelegateOdDgSystemSchemaClassInstance_13 swigDelegate13;
    private SwigDelegateOdDgSystemSchemaClassInstance_14 swigDelegate14;
    private SwigDelegateOdDgSystemSchemaClassInstance_15 swigDelegate15;
    private SwigDelegateOdDgSystemSchemaClassInstance_16 swigDelegate16;
    private SwigDelegateOdDgSystemSchemaClassInstance_17 swigDelegate17;
    private SwigDelegateOdDgSystemSchemaClassInstance_18 swigDelegate18;
    private SwigDelegateOdDgSystemSchemaClassInstance_19 swigDelegate19;
    private SwigDelegateOdDgSystemSchemaClassInstance_20 swigDelegate20;
    private object locker = new object();

    /// <summary>
    /// The base is built from the pointer the native upcast returns, since a C++ base subobject can
    /// live at another address than the derived object. cMemoryOwn decides whether Dispose deletes
    /// the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDgSystemSchemaClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgSystemSchemaClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
      // This class keeps the original pointer for its own native calls.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Gives the handle that native calls expect for an instance of this class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDgSystemSchemaClassInstance obj) {
      // A null wrapper becomes a zero handle, so the native side receives a null pointer rather
      // than the call failing in managed code.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Serialised on the instance. The native object is deleted only when this wrapper owns it and
    /// still holds a non-zero pointer, so a second Dispose does nothing here and only reaches the
    /// base.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Ownership is cleared before the delete so that no later path can delete the same
            // native object a second time.
            swigCMemOwn = false;
            TG_Db_GlobalsPINVOKE.delete_OdDgSystemSchemaClassInstance(swigCPtr);
          }
          // Zeroing the handle marks the wrapper as released, even when it never owned the native
          // object.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
        // Runs on every call, so the base can release the upcast pointer it manages.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Asks the native side to cast the given object to this class and wraps the result. A null
    /// pObj reaches native code as a null pointer through OdRxObject.getCPtr.
    /// </summary>
    public static OdDgSystemSchemaClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdDgSystemSchemaClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgSystemSchemaClassInstance>(TG_Db_GlobalsPINVOKE.OdDgSystemSchemaClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // The native side records an exception instead of throwing across the boundary. Every call
      // checks for it here and raises it as a managed exception before the result is used.
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native class descriptor shared by all instances of this class. It is static, so
    /// it needs no instance pointer.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgSystemSchemaClassInstance_desc(), false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      // When a managed subclass overrides isA, this calls the explicit native implementation. The
      // plain virtual entry would dispatch back through the director to the override, so a
      // base.isA() call from the override would loop. Without an override, the normal virtual
      // entry is used.
      IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgSystemSchemaClassInstance_isASwigExplicitOdDgSystemSchemaClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgSystemSchemaClassInstance_isA(swigCPtr);
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      // Same choice as isA. The explicit entry is used only when a subclass overrides queryX,
      // which keeps base.queryX() from re-entering the managed override.
      IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgSystemSchemaClassInstance_queryXSwigExplicitOdDgSystemSchemaClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgSystemSchemaClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(cPtr, false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Has the native side create a new instance and wraps it as this class.
    /// </summary>
    public static OdDgSystemSchemaClassInstance createObject() {
      OdDgSystemSchemaClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgSystemSchemaClassInstance>(TG_Db_GlobalsPINVOKE.OdDgSystemSchemaClassInstance_createObject(), true, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Fetches the class reference the native side treats as the default for this class. The result
    /// is wrapped directly in an OdDgECClassReference rather than resolved through GetRXObject.
    /// </summary>
    public static OdDgECClassReference getDefaultClassReference() {
      OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgSystemSchemaClassInstance_getDefaultClassReference(), true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Asks the native side for the class name of the object at ptr. It takes a raw pointer, so it
    /// can be used before any wrapper exists.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = TG_Db_GlobalsPINVOKE.OdDgSystemSchemaClassInstance_getRealClassName(ptr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Registers callbacks for exactly those of the 21 listed methods that the runtime type
    /// overrides. Slots for methods that are not overridden stay null, which tells the native side
    /// to keep its own implementation. Each swigDelegateN pairs with swigMethodTypesN, and with the
    /// two getPropertyInstance, setPropertyInstance and deletePropertyInstance overloads the type
    /// array is what tells them apart.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDgSystemSchemaClassInstance_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDgSystemSchemaClassInstance_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDgSystemSchemaClassInstance_2(SwigDirectorMethodclone);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDgSystemSchemaClassInstance_3(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDgSystemSchemaClassInstance_4(SwigDirectorMethodgetName);
      if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDgSystemSchemaClassInstance_5(SwigDirectorMethodgetClassName);
      if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDgSystemSchemaClassInstance_6(SwigDirectorMethodgetSchemaName);
      if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDgSystemSchemaClassInstance_7(SwigDirectorMethodgetLocalIndex);
      if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDgSystemSchemaClassInstance_8(SwigDirectorMethodsetLocalIndex);
      if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDgSystemSchemaClassInstance_9(SwigDirectorMethodisDefault);
      if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDgSystemSchemaClassInstance_10(SwigDirectorMethodgetECClassReference);
      if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDgSystemSchemaClassInstance_11(SwigDirectorMethodgetECSchemaId);
      if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDgSystemSchemaClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
      if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDgSystemSchemaClassInstance_13(SwigDirectorMethodaddPropertyInstance);
      if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDgSystemSchemaClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
      if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDgSystemSchemaClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
      if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDgSystemSchemaClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
      if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDgSystemSchemaClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
      if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDgSystemSchemaClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
      if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDgSystemSchemaClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
      if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDgSystemSchemaClassInstance_20(SwigDirectorMethodisEqualTo);
      // All 21 delegate slots are passed in fixed order. Their positions must match the native
      // callback table, so adding or reordering a method means changing the fields, the type
      // arrays, the delegate types and this call together.
      TG_Db_GlobalsPINVOKE.OdDgSystemSchemaClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
    }

    /// <summary>
    /// Looks up the method with these exact parameter types on the runtime type, searching public
    /// and non-public instance members. The method counts as overridden when the declaring type of
    /// the found method is a strict subclass of this class.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // IsSubclassOf is false for the class itself. For a plain instance, or a subclass that does
      // not override isA, the lookup finds the method declared here or higher, which gives false.
      // A subclass that declares its own isA gives true.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgSystemSchemaClassInstance));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Runs when native code calls queryX on a subclassed object. It wraps the incoming class
    /// pointer, calls the managed override and hands the result back as a raw handle.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    private IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    private IntPtr SwigDirectorMethodclone() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
    }

    /// <summary>
    /// Void callbacks catch every exception and pass it to a native throw helper, so a failure
    /// reaches the native caller as a native error instead of a managed exception unwinding through
    /// native frames.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TG_Db_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TG_Db_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TG_Db_Globals.throw_native_OdError(ex);
      }
      catch (System.Exception ex) {
        TG_Db_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// The managed string is marshalled back as a null-terminated UTF-16 string, because the
    /// delegate type carries the same LPWStr attribute.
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
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TG_Db_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TG_Db_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TG_Db_Globals.throw_native_OdError(ex);
      }
      catch (System.Exception ex) {
        TG_Db_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private bool SwigDirectorMethodisDefault() {
      return isDefault();
    }

    /// <summary>
    /// Callbacks that return a value use the same catch chain, and each clause ends with a rethrow.
    /// </summary>
    private IntPtr SwigDirectorMethodgetECClassReference() {
      try {
        return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TG_Db_Globals.throw_native_OdError(ex);
        // C# requires every path of a value-returning method to return or throw. The rethrow
        // covers the case where the native throw helper returns normally.
        throw;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TG_Db_Globals.throw_native_OdError(ex);
        throw;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TG_Db_Globals.throw_native_OdError(ex);
        throw;
      }
      catch (System.Exception ex) {
        TG_Db_Globals.throw_native_exception_string(ex.ToString());
        throw;
      }
    }

    private ulong SwigDirectorMethodgetECSchemaId() {
      return getECSchemaId();
    }

    private uint SwigDirectorMethodgetPropertyInstanceCount() {
      return getPropertyInstanceCount();
    }

    /// <summary>
    /// Wraps the native property pointer with false as the second constructor argument. In this
    /// class's own constructor that argument is the ownership flag, so the managed call does not
    /// take over the pointer it is given.
    /// </summary>
    private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
      return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
    }

    /// <summary>
    /// Native overload chosen by index. It pairs with swigMethodTypes14 (uint), while the name
    /// overload below pairs with swigMethodTypes15 (string).
    /// </summary>
    private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
      try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TG_Db_Globals.throw_native_OdError(ex);
        throw;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TG_Db_Globals.throw_native_OdError(ex);
        throw;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TG_Db_Globals.throw_native_OdError(ex);
        throw;
      }
      catch (System.Exception ex) {
        TG_Db_Globals.throw_native_exception_string(ex.ToString());
        throw;
      }
    }

    /// <summary>
    /// The property name arrives as a UTF-16 native string and is marshalled to a managed string
    /// before the managed override is called.
    /// </summary>
    private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
      try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TG_Db_Globals.throw_native_OdError(ex);
        throw;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TG_Db_Globals.throw_native_OdError(ex);
        throw;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TG_Db_Globals.throw_native_OdError(ex);
        throw;
      }
      catch (System.Exception ex) {
        TG_Db_Globals.throw_native_exception_string(ex.ToString());
        throw;
      }
    }

    private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
      return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
    }

    /// <summary>
    /// The index and the wrapped property instance are passed through unchanged. Range checking is
    /// left to the managed override.
    /// </summary>
    private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
      return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
    }

    private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
      return deletePropertyInstance(strPropertyName);
    }

    private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
      return deletePropertyInstance(uIndex);
    }

    /// <summary>
    /// The incoming pointer is resolved as an OdDgECCustomClassInstance, which matches the
    /// parameter type in swigMethodTypes20 that is used to detect the override.
    /// </summary>
    private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
      return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
    }

    /// <summary>
    /// Delegate signatures that mirror the native callback table. Pointers travel as IntPtr and
    /// strings as LPWStr, so native code can call them directly.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDgSystemSchemaClassInstance_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateOdDgSystemSchemaClassInstance_1();
    public delegate IntPtr SwigDelegateOdDgSystemSchemaClassInstance_2();
    public delegate void SwigDelegateOdDgSystemSchemaClassInstance_3(IntPtr pSource);
    [return: MarshalAs(UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgSystemSchemaClassInstance_4();
    [return: MarshalAs(UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgSystemSchemaClassInstance_5();
    [return: MarshalAs(UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgSystemSchemaClassInstance_6();
    public delegate int SwigDelegateOdDgSystemSchemaClassInstance_7();
    public delegate void SwigDelegateOdDgSystemSchemaClassInstance_8(int iIndex);
    public delegate bool SwigDelegateOdDgSystemSchemaClassInstance_9();
    public delegate IntPtr SwigDelegateOdDgSystemSchemaClassInstance_10();
    public delegate ulong SwigDelegateOdDgSystemSchemaClassInstance_11();
    public delegate uint SwigDelegateOdDgSystemSchemaClassInstance_12();
    public delegate bool SwigDelegateOdDgSystemSchemaClassInstance_13(IntPtr pAttribute);
    public delegate IntPtr SwigDelegateOdDgSystemSchemaClassInstance_14(uint uIndex);
    public delegate IntPtr SwigDelegateOdDgSystemSchemaClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
    public delegate bool SwigDelegateOdDgSystemSchemaClassInstance_16(IntPtr pPropertyInstance);
    public delegate bool SwigDelegateOdDgSystemSchemaClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
    public delegate bool SwigDelegateOdDgSystemSchemaClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
    public delegate bool SwigDelegateOdDgSystemSchemaClassInstance_19(uint uIndex);
    public delegate bool SwigDelegateOdDgSystemSchemaClassInstance_20(IntPtr pObj);

    /// <summary>
    /// Parameter type lists used by the reflection lookup, one per overridable method. The empty
    /// arrays select the parameterless overload.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(int) };
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDgECPropertyInstance) };
    /// <summary>
    /// Index 14 and index 19 both hold { uint }, but they are looked up under different method
    /// names, getPropertyInstance and deletePropertyInstance, so they do not clash.
    /// </summary>
    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(uint) };
    private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(OdDgECPropertyInstance) };
    private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
    private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(uint) };
    private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(OdDgECCustomClassInstance) };
  }
}
