/*
 * Wraps a native display-options class instance so managed code can create it, cast to it, query
 * its class and read or write its three boolean flags. Every call goes through
 * TG_Db_GlobalsPINVOKE and is followed by a check that rethrows any error the native side left
 * pending. The wrapper keeps its own native pointer alongside the upcast pointer held by its base,
 * and Dispose deletes the native object only while this wrapper owns it. Managed subclasses may
 * override the virtual members: SwigDirectorConnect finds those overrides by reflection, builds a
 * delegate for each, and hands them to native code. The private SwigDirectorMethod targets then
 * convert native pointers into wrappers, call the virtual member and turn managed exceptions into
 * native errors.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Dgn.TG_Db {
  /// <summary>
  /// Instances come from createObject, from cast, or from the constructor given an existing native
  /// pointer; the flag accessors and director targets all work on swigCPtr.
  /// </summary>
  public class OdDgDisplayOptionsClassInstance : OdDgECClassInstance {
    /// <summary>
    /// The base receives the pointer after the native upcast to the base type, while swigCPtr keeps
    /// the unconverted pointer that this class's own native entry points expect. cMemoryOwn decides
    /// whether Dispose deletes the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDgDisplayOptionsClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDisplayOptionsClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns the handle that native calls need; a null wrapper maps to a zero handle, so null can
    /// be passed on without a NullReferenceException here.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDgDisplayOptionsClassInstance obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under a lock on this instance, so two threads disposing at once cannot both reach the
    /// native delete.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before the delete call, so any later pass through this code
          // treats the object as not owned and cannot delete it twice.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TG_Db_GlobalsPINVOKE.delete_OdDgDisplayOptionsClassInstance(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the object, so later getCPtr
          // calls return a zero handle rather than the old address.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // The base part is disposed inside the same lock and only after this class has released
        // its own pointer.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Hands the argument's native pointer to the native cast; a null argument reaches native code
    /// as a zero pointer through getCPtr.
    /// </summary>
    public static OdDgDisplayOptionsClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdDgDisplayOptionsClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDisplayOptionsClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDisplayOptionsClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // Native code does not throw across the interop boundary; it records the error instead.
      // Checking Pending right after each call turns that record into a managed exception at this
      // point, before a possibly invalid result is returned.
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static, so it returns the class descriptor of this type without needing an instance, unlike
    /// isA, which asks a particular object.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDisplayOptionsClassInstance_desc(), false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      // When a managed subclass overrides isA, the explicit native entry runs only this class's
      // native implementation. The virtual entry would dispatch back through the director to the
      // managed override, which would loop if that override calls base.isA().
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgDisplayOptionsClassInstance_isASwigExplicitOdDgDisplayOptionsClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDisplayOptionsClassInstance_isA(swigCPtr)), false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      // Same dispatch choice as isA. Because the check uses swigMethodTypes0, only an override
      // taking exactly one OdRxClass parameter counts as overriding queryX.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgDisplayOptionsClassInstance_queryXSwigExplicitOdDgDisplayOptionsClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDisplayOptionsClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds a new native instance and returns its wrapper.
    /// </summary>
    public static OdDgDisplayOptionsClassInstance createObject() {
      OdDgDisplayOptionsClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDisplayOptionsClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDisplayOptionsClassInstance_createObject(), true, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the flag from the native object each time; no managed copy of any of the three flags
    /// is kept.
    /// </summary>
    public virtual bool getHiddenFlag() {
      bool ret = TG_Db_GlobalsPINVOKE.OdDgDisplayOptionsClassInstance_getHiddenFlag(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes straight to the native object, so the matching getter reads back the new value from
    /// there.
    /// </summary>
    public virtual void setHiddenFlag(bool bValue) {
      TG_Db_GlobalsPINVOKE.OdDgDisplayOptionsClassInstance_setHiddenFlag(swigCPtr, bValue);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same native round trip as getHiddenFlag, for the hide-instances flag.
    /// </summary>
    public virtual bool getHideInstancesFlag() {
      bool ret = TG_Db_GlobalsPINVOKE.OdDgDisplayOptionsClassInstance_getHideInstancesFlag(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes the hide-instances flag on the native object.
    /// </summary>
    public virtual void setHideInstancesFlag(bool bValue) {
      TG_Db_GlobalsPINVOKE.OdDgDisplayOptionsClassInstance_setHideInstancesFlag(swigCPtr, bValue);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same native round trip as getHiddenFlag, for the hide-related flag.
    /// </summary>
    public virtual bool getHideRelatedFlag() {
      bool ret = TG_Db_GlobalsPINVOKE.OdDgDisplayOptionsClassInstance_getHideRelatedFlag(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes the hide-related flag on the native object.
    /// </summary>
    public virtual void setHideRelatedFlag(bool bValue) {
      TG_Db_GlobalsPINVOKE.OdDgDisplayOptionsClassInstance_setHideRelatedFlag(swigCPtr, bValue);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public static OdDgECClassReference getDefaultClassReference() {
      // The returned wrapper is created with ownership set to true, so disposing it is meant to
      // release the native reference it holds.
      OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgDisplayOptionsClassInstance_getDefaultClassReference(), true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Works on a raw pointer rather than on a wrapper, so no managed object is needed for the
    /// pointer being asked about.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = TG_Db_GlobalsPINVOKE.OdDgDisplayOptionsClassInstance_getRealClassName(ptr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each check pairs a member name with its parameter-type array. A delegate is created only
    /// where a subclass overrides that member, and the other delegate fields stay null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDgDisplayOptionsClassInstance_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDgDisplayOptionsClassInstance_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDgDisplayOptionsClassInstance_2(SwigDirectorMethodclone);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDgDisplayOptionsClassInstance_3(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDgDisplayOptionsClassInstance_4(SwigDirectorMethodgetName);
      if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDgDisplayOptionsClassInstance_5(SwigDirectorMethodgetClassName);
      if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDgDisplayOptionsClassInstance_6(SwigDirectorMethodgetSchemaName);
      if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDgDisplayOptionsClassInstance_7(SwigDirectorMethodgetLocalIndex);
      if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDgDisplayOptionsClassInstance_8(SwigDirectorMethodsetLocalIndex);
      if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDgDisplayOptionsClassInstance_9(SwigDirectorMethodisDefault);
      if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDgDisplayOptionsClassInstance_10(SwigDirectorMethodgetECClassReference);
      if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDgDisplayOptionsClassInstance_11(SwigDirectorMethodgetECSchemaId);
      if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDgDisplayOptionsClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
      if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDgDisplayOptionsClassInstance_13(SwigDirectorMethodaddPropertyInstance);
      // getPropertyInstance has two overloads. swigMethodTypes14 (uint) and swigMethodTypes15
      // (string) let each one be detected and routed on its own.
      if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDgDisplayOptionsClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
      if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDgDisplayOptionsClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
      if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDgDisplayOptionsClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
      if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDgDisplayOptionsClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
      // deletePropertyInstance is split the same way: swigMethodTypes18 takes a name and
      // swigMethodTypes19 takes an index.
      if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDgDisplayOptionsClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
      if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDgDisplayOptionsClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
      if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDgDisplayOptionsClassInstance_20(SwigDirectorMethodisEqualTo);
      if (SwigDerivedClassHasMethod("getHiddenFlag", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDgDisplayOptionsClassInstance_21(SwigDirectorMethodgetHiddenFlag);
      if (SwigDerivedClassHasMethod("setHiddenFlag", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDgDisplayOptionsClassInstance_22(SwigDirectorMethodsetHiddenFlag);
      if (SwigDerivedClassHasMethod("getHideInstancesFlag", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateOdDgDisplayOptionsClassInstance_23(SwigDirectorMethodgetHideInstancesFlag);
      if (SwigDerivedClassHasMethod("setHideInstancesFlag", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateOdDgDisplayOptionsClassInstance_24(SwigDirectorMethodsetHideInstancesFlag);
      if (SwigDerivedClassHasMethod("getHideRelatedFlag", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateOdDgDisplayOptionsClassInstance_25(SwigDirectorMethodgetHideRelatedFlag);
      if (SwigDerivedClassHasMethod("setHideRelatedFlag", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateOdDgDisplayOptionsClassInstance_26(SwigDirectorMethodsetHideRelatedFlag);
      // All 27 delegate fields go to native code in index order, null ones included. Keeping them
      // in instance fields keeps them reachable, so the garbage collector does not collect a
      // delegate while native code still holds its function pointer.
      TG_Db_GlobalsPINVOKE.OdDgDisplayOptionsClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26);
    }

    /// <summary>
    /// Tells whether the runtime type overrides a member declared here.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      // Finds an instance method of any visibility on the runtime type whose parameter types match
      // the array exactly, so overloads with other parameters are not picked up.
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // IsSubclassOf is false for this class itself, so the result is true only when the member is
      // declared in a further-derived type. For example, on a plain instance getHiddenFlag is
      // declared here, giving false; on a subclass that overrides it, DeclaringType is that
      // subclass, giving true.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDisplayOptionsClassInstance));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Called from native code: wraps the incoming class pointer, calls the possibly overridden
    /// queryX and returns the raw pointer of the result.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the native pointer of the descriptor that the managed isA override produced.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Forwards a native clone request to the managed clone and returns the result's native
    /// pointer.
    /// </summary>
    private IntPtr SwigDirectorMethodclone() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
    }

    /// <summary>
    /// Exceptions from the managed override are caught so they do not unwind into native code.
    /// OdError types go to throw_native_OdError, and any other exception is sent as its text.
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
    /// LPWStr marshalling hands the name to native code as a null-terminated UTF-16 string; the two
    /// string getters below work the same way.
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
    /// Plain forwards such as this one have no catch, unlike the void setters.
    /// </summary>
    private int SwigDirectorMethodgetLocalIndex() {
      return getLocalIndex();
    }

    /// <summary>
    /// Same exception-to-native-error conversion as the copyFrom target.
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

    /// <summary>
    /// Forwards the native isDefault query to the managed member.
    /// </summary>
    private bool SwigDirectorMethodisDefault() {
      return isDefault();
    }

    private IntPtr SwigDirectorMethodgetECClassReference() {
      // The lambda lets every catch end in a throw. A body that returns IntPtr must return or
      // throw on every path, and the throw after each native error report meets that rule.
      return new Func<IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef __ret =  QUALENIX.Dgn.TG_Db.OdDgECClassReference.getCPtr(getECClassReference());
        return __ret.Handle;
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
      }
    }
).Invoke();
    }

    /// <summary>
    /// Returns the managed getECSchemaId result unchanged as a 64-bit unsigned value.
    /// </summary>
    private UInt64 SwigDirectorMethodgetECSchemaId() {
      return getECSchemaId();
    }

    /// <summary>
    /// Forwards the count query; the result is unsigned, so it cannot go below zero.
    /// </summary>
    private uint SwigDirectorMethodgetPropertyInstanceCount() {
      return getPropertyInstanceCount();
    }

    private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
      // The incoming pointer is wrapped with ownership set to false. In this class's own
      // constructor, false keeps Dispose from deleting the native object, which stays with its
      // native caller.
      return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
    }

    private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
      // Looks a property instance up by index and returns its native pointer, with the same
      // exception handling as getECClassReference.
      return new Func<IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef __ret =  QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
        return __ret.Handle;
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
      }
    }
).Invoke();
    }

    private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
      // Name-based overload of the lookup above; the name arrives as a UTF-16 string through
      // LPWStr marshalling.
      return new Func<IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef __ret =  QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
        return __ret.Handle;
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
      }
    }
).Invoke();
    }

    private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
      // Wraps the native argument without taking ownership, as the add target does, before calling
      // the managed setter.
      return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
    }

    private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
      // Index-based overload: passes the index through unchanged and wraps the pointer without
      // ownership.
      return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
    }

    /// <summary>
    /// Deletion by name, matched through swigMethodTypes18.
    /// </summary>
    private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
      return deletePropertyInstance(strPropertyName);
    }

    /// <summary>
    /// Deletion by index, matched through swigMethodTypes19.
    /// </summary>
    private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
      return deletePropertyInstance(uIndex);
    }

    private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
      // Wraps the other object as a custom class instance before calling the managed isEqualTo,
      // which expects that type.
      return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgECCustomClassInstance>(pObj, true, false));
    }

    /// <summary>
    /// Forwards to getHiddenFlag, which may be a managed override.
    /// </summary>
    private bool SwigDirectorMethodgetHiddenFlag() {
      return getHiddenFlag();
    }

    /// <summary>
    /// Same exception-to-native-error conversion as the copyFrom target.
    /// </summary>
    private void SwigDirectorMethodsetHiddenFlag(bool bValue) {
      try {
        setHiddenFlag(bValue);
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
    /// Forwards to getHideInstancesFlag, which may be a managed override.
    /// </summary>
    private bool SwigDirectorMethodgetHideInstancesFlag() {
      return getHideInstancesFlag();
    }

    /// <summary>
    /// Same exception-to-native-error conversion as the copyFrom target.
    /// </summary>
    private void SwigDirectorMethodsetHideInstancesFlag(bool bValue) {
      try {
        setHideInstancesFlag(bValue);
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
    /// Forwards to getHideRelatedFlag, which may be a managed override.
    /// </summary>
    private bool SwigDirectorMethodgetHideRelatedFlag() {
      return getHideRelatedFlag();
    }

    /// <summary>
    /// Same exception-to-native-error conversion as the copyFrom target.
    /// </summary>
    private void SwigDirectorMethodsetHideRelatedFlag(bool bValue) {
      try {
        setHideRelatedFlag(bValue);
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
    /// Parameter-type lists used by SwigDerivedClassHasMethod. Index n goes with delegate type n
    /// and field swigDelegaten, and an empty array selects the parameterless overload.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] {  typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static Type[] swigMethodTypes1 = new Type[] {  };
    private static Type[] swigMethodTypes2 = new Type[] {  };
    private static Type[] swigMethodTypes3 = new Type[] {  typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static Type[] swigMethodTypes4 = new Type[] {  };
    private static Type[] swigMethodTypes5 = new Type[] {  };
    private static Type[] swigMethodTypes6 = new Type[] {  };
    private static Type[] swigMethodTypes7 = new Type[] {  };
    private static Type[] swigMethodTypes8 = new Type[] { typeof(int) };
    private static Type[] swigMethodTypes9 = new Type[] {  };
    private static Type[] swigMethodTypes10 = new Type[] {  };
    private static Type[] swigMethodTypes11 = new Type[] {  };
    private static Type[] swigMethodTypes12 = new Type[] {  };
    private static Type[] swigMethodTypes13 = new Type[] {  typeof(OdDgECPropertyInstance) };
    private static Type[] swigMethodTypes14 = new Type[] {  typeof(uint) };
    private static Type[] swigMethodTypes15 = new Type[] {  typeof(string) };
    private static Type[] swigMethodTypes16 = new Type[] {  typeof(OdDgECPropertyInstance) };
    private static Type[] swigMethodTypes17 = new Type[] {  typeof(uint), typeof(OdDgECPropertyInstance) };
    private static Type[] swigMethodTypes18 = new Type[] {  typeof(string) };
    private static Type[] swigMethodTypes19 = new Type[] {  typeof(uint) };
    private static Type[] swigMethodTypes20 = new Type[] {  typeof(OdDgECCustomClassInstance) };
    private static Type[] swigMethodTypes21 = new Type[] {  };
    private static Type[] swigMethodTypes22 = new Type[] {  typeof(bool) };
    private static Type[] swigMethodTypes23 = new Type[] {  };
    private static Type[] swigMethodTypes24 = new Type[] {  typeof(bool) };
    private static Type[] swigMethodTypes25 = new Type[] {  };
    private static Type[] swigMethodTypes26 = new Type[] {  typeof(bool) };
    /// <summary>
    /// Signatures that native code calls back through. Objects cross as IntPtr and strings as
    /// LPWStr, so that each signature matches a native function pointer.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDgDisplayOptionsClassInstance_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateOdDgDisplayOptionsClassInstance_1();
    public delegate IntPtr SwigDelegateOdDgDisplayOptionsClassInstance_2();
    public delegate void SwigDelegateOdDgDisplayOptionsClassInstance_3(IntPtr pSource);
    [return: MarshalAs(UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgDisplayOptionsClassInstance_4();
    [return: MarshalAs(UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgDisplayOptionsClassInstance_5();
    [return: MarshalAs(UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgDisplayOptionsClassInstance_6();
    public delegate int SwigDelegateOdDgDisplayOptionsClassInstance_7();
    public delegate void SwigDelegateOdDgDisplayOptionsClassInstance_8(int iIndex);
    public delegate bool SwigDelegateOdDgDisplayOptionsClassInstance_9();
    public delegate IntPtr SwigDelegateOdDgDisplayOptionsClassInstance_10();
    public delegate UInt64 SwigDelegateOdDgDisplayOptionsClassInstance_11();
    public delegate uint SwigDelegateOdDgDisplayOptionsClassInstance_12();
    public delegate bool SwigDelegateOdDgDisplayOptionsClassInstance_13(IntPtr pAttribute);
    public delegate IntPtr SwigDelegateOdDgDisplayOptionsClassInstance_14(uint uIndex);
    public delegate IntPtr SwigDelegateOdDgDisplayOptionsClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
    public delegate bool SwigDelegateOdDgDisplayOptionsClassInstance_16(IntPtr pPropertyInstance);
    public delegate bool SwigDelegateOdDgDisplayOptionsClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
    public delegate bool SwigDelegateOdDgDisplayOptionsClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
    public delegate bool SwigDelegateOdDgDisplayOptionsClassInstance_19(uint uIndex);
    public delegate bool SwigDelegateOdDgDisplayOptionsClassInstance_20(IntPtr pObj);
    public delegate bool SwigDelegateOdDgDisplayOptionsClassInstance_21();
    public delegate void SwigDelegateOdDgDisplayOptionsClassInstance_22(bool bValue);
    public delegate bool SwigDelegateOdDgDisplayOptionsClassInstance_23();
    public delegate void SwigDelegateOdDgDisplayOptionsClassInstance_24(bool bValue);
    public delegate bool SwigDelegateOdDgDisplayOptionsClassInstance_25();
    public delegate void SwigDelegateOdDgDisplayOptionsClassInstance_26(bool bValue);

    /// <summary>
    /// Unconverted native pointer for this class. It is set by the constructor, returned by getCPtr
    /// and zeroed by Dispose.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// One field per delegate index, filled by SwigDirectorConnect only for members that a subclass
    /// overrides.
    /// </summary>
    private SwigDelegateOdDgDisplayOptionsClassInstance_0 swigDelegate0;
    private SwigDelegateOdDgDisplayOptionsClassInstance_1 swigDelegate1;
    private SwigDelegateOdDgDisplayOptionsClassInstance_2 swigDelegate2;
    private SwigDelegateOdDgDisplayOptionsClassInstance_3 swigDelegate3;
    private SwigDelegateOdDgDisplayOptionsClassInstance_4 swigDelegate4;
    private SwigDelegateOdDgDisplayOptionsClassInstance_5 swigDelegate5;
    private SwigDelegateOdDgDisplayOptionsClassInstance_6 swigDelegate6;
    private SwigDelegateOdDgDisplayOptionsClassInstance_7 swigDelegate7;
    private SwigDelegateOdDgDisplayOptionsClassInstance_8 swigDelegate8;
    private SwigDelegateOdDgDisplayOptionsClassInstance_9 swigDelegate9;
    private SwigDelegateOdDgDisplayOptionsClassInstance_10 swigDelegate10;
    private SwigDelegateOdDgDisplayOptionsClassInstance_11 swigDelegate11;
    private SwigDelegateOdDgDisplayOptionsClassInstance_12 swigDelegate12;
    private SwigDelegateOdDgDisplayOptionsClassInstance_13 swigDelegate13;
    private SwigDelegateOdDgDisplayOptionsClassInstance_14 swigDelegate14;
    private SwigDelegateOdDgDisplayOptionsClassInstance_15 swigDelegate15;
    private SwigDelegateOdDgDisplayOptionsClassInstance_16 swigDelegate16;
    private SwigDelegateOdDgDisplayOptionsClassInstance_17 swigDelegate17;
    private SwigDelegateOdDgDisplayOptionsClassInstance_18 swigDelegate18;
    private SwigDelegateOdDgDisplayOptionsClassInstance_19 swigDelegate19;
    private SwigDelegateOdDgDisplayOptionsClassInstance_20 swigDelegate20;
    private SwigDelegateOdDgDisplayOptionsClassInstance_21 swigDelegate21;
    private SwigDelegateOdDgDisplayOptionsClassInstance_22 swigDelegate22;
    private SwigDelegateOdDgDisplayOptionsClassInstance_23 swigDelegate23;
    private SwigDelegateOdDgDisplayOptionsClassInstance_24 swigDelegate24;
    private SwigDelegateOdDgDisplayOptionsClassInstance_25 swigDelegate25;
    private SwigDelegateOdDgDisplayOptionsClassInstance_26 swigDelegate26;

    private object locker = new object();
  }

}
