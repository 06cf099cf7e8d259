namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Each native virtual method that a managed subclass may override is given a delegate slot, a
/// parameter-type array and a private callback. Entries with the same index refer to the same
/// method and must stay aligned.
/// </summary>
public class OdDgPersistStringsAsUtf8ClassInstance : OdDgECClassInstance {

  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[OdDgPersistStringsAsUtf8ClassInstance(IntPtr cPtr, bool cMemoryOwn)]]></name>
  /// </api>
  /// </lucene>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgPersistStringsAsUtf8ClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgPersistStringsAsUtf8ClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class receives the pointer upcast to the base native type, while this class keeps
    // the original pointer. With multiple inheritance on the native side the two addresses can
    // differ, so each level must use its own.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[getCPtr]]></name>
  /// </api>
  /// </lucene>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgPersistStringsAsUtf8ClassInstance obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight through to native
    // code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[Dispose]]></name>
  /// </api>
  /// </lucene>
  protected override void Dispose(bool disposing) {
    // The lock makes a concurrent second Dispose wait, and the zero check below then turns it into
    // a no-op. This prevents a double delete of the native object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only a wrapper that owns its native object deletes it; wrappers over borrowed pointers
        // only drop the handle.
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a re-entrant Dispose cannot delete the
          // object twice.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgPersistStringsAsUtf8ClassInstance(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned it, so later calls see a released
        // wrapper rather than a dangling pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed after this level has released its own pointer, so the base only
      // releases state of its own level.
      base.Dispose(disposing);
    }
  }

  /// <lucene>
  /// <api type="StaticMethod" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj)]]></name>
  /// </api>
  /// </lucene>
  static public OdDgPersistStringsAsUtf8ClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The result is wrapped with the first flag true, unlike desc and isA. A pointer that cannot
    // be cast is expected to come back as zero.
    OdDgPersistStringsAsUtf8ClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgPersistStringsAsUtf8ClassInstance>(TG_Db_GlobalsPINVOKE.OdDgPersistStringsAsUtf8ClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors are recorded as pending rather than thrown across the native boundary. They
    // are rethrown here after the call returns, so each native call must be followed by this check
    // before the result is used.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <lucene>
  /// <api type="StaticMethod" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[desc()]]></name>
  /// </api>
  /// </lucene>
  static public QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // The class descriptor is wrapped with the first flag false, unlike the instances returned by
    // cast and createObject.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgPersistStringsAsUtf8ClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[isA()]]></name>
  /// </api>
  /// </lucene>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a managed subclass overrides isA, the explicit entry point calls the native base
    // implementation directly. The plain entry point would dispatch virtually back into the
    // managed override through the director callback and recurse without end.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgPersistStringsAsUtf8ClassInstance_isASwigExplicitOdDgPersistStringsAsUtf8ClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgPersistStringsAsUtf8ClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass)]]></name>
  /// </api>
  /// </lucene>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same split as isA: if a subclass overrides queryX, the explicit entry point keeps the call
    // from bouncing back into the managed override. The protocol class pointer is passed through
    // getCPtr, so a null protocolClass reaches native code as a zero pointer.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgPersistStringsAsUtf8ClassInstance_queryXSwigExplicitOdDgPersistStringsAsUtf8ClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgPersistStringsAsUtf8ClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <lucene>
  /// <api type="StaticMethod" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[createObject()]]></name>
  /// </api>
  /// </lucene>
  static public OdDgPersistStringsAsUtf8ClassInstance createObject() {
    // A newly created native object is wrapped with the first flag true, as in cast.
    OdDgPersistStringsAsUtf8ClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgPersistStringsAsUtf8ClassInstance>(TG_Db_GlobalsPINVOKE.OdDgPersistStringsAsUtf8ClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <lucene>
  /// <api type="StaticMethod" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[getDefaultClassReference()]]></name>
  /// </api>
  /// </lucene>
  static public OdDgECClassReference getDefaultClassReference() {
    // The wrapper is constructed with cMemoryOwn true, so disposing it deletes the native class
    // reference it received.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgPersistStringsAsUtf8ClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <lucene>
  /// <api type="StaticMethod" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[getRealClassName(IntPtr ptr)]]></name>
  /// </api>
  /// </lucene>
  static protected string getRealClassName(System.IntPtr ptr) {
    // The returned name is plain managed text; any pending native error is raised before it is
    // returned.
    string ret = TG_Db_GlobalsPINVOKE.OdDgPersistStringsAsUtf8ClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDirectorConnect]]></name>
  /// </api>
  /// </lucene>
  private void SwigDirectorConnect() {
    // Each delegate is created only for a method the runtime type overrides. This avoids a round
    // trip into managed code for every native call that would only land back on the native
    // implementation. The slot order 0 to 20 must match the parameter order of director_connect
    // and the swigMethodTypes indices.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance and the two methods that follow each have two overloads. The type arrays
    // 14 and 15, and likewise 16/17 and 18/19, are what tell them apart in the reflection lookup.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_20(SwigDirectorMethodisEqualTo);
    // Every delegate slot is passed, including the null ones for methods no subclass overrides;
    // native code is expected to fall back to its own implementation for a null slot. The
    // delegates are kept in fields so the garbage collector cannot collect them while native code
    // still holds their function pointers.
    TG_Db_GlobalsPINVOKE.OdDgPersistStringsAsUtf8ClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDerivedClassHasMethod(string methodName, Type[] methodTypes)]]></name>
  /// </api>
  /// </lucene>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup matches by exact parameter types from the swigMethodTypes arrays and includes
    // non-public instance methods, so an override is found even when it is not public. A method
    // with the same name but different parameter types is not matched.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // A method counts as overridden only when its declaring type is a strict subclass of this
    // wrapper; a method declared here or in a base wrapper returns false, so native code keeps its
    // own implementation.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgPersistStringsAsUtf8ClassInstance));
    return hasDerivedMethod;
  }

  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDirectorMethodqueryX(IntPtr protocolClass)]]></name>
  /// </api>
  /// </lucene>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // The protocol class is wrapped with both flags false, as a borrowed pointer for the duration
    // of the call. The result is returned as a raw handle, so a null result from the override
    // becomes a zero pointer.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDirectorMethodisA]]></name>
  /// </api>
  /// </lucene>
  private IntPtr SwigDirectorMethodisA() {
    // The handle is taken from the managed result; a null OdRxClass from an override is returned
    // to native code as a zero pointer.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDirectorMethodclone]]></name>
  /// </api>
  /// </lucene>
  private IntPtr SwigDirectorMethodclone() {
    // A null clone from an override is returned as a zero pointer.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDirectorMethodcopyFrom(IntPtr pSource)]]></name>
  /// </api>
  /// </lucene>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Managed exceptions must not unwind through the native frames that invoked this callback.
    // Each one is therefore converted into a native error report instead.
    try {
      // The source is wrapped without taking ownership (the second argument is false), so
      // disposing the wrapper does not delete the native object the caller still owns.
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // Exceptions outside the OdError family carry only their text to native code, since ToString
      // is the one form that can be passed as a string.
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDirectorMethodgetName]]></name>
  /// </api>
  /// </lucene>
  [return: MarshalAs(UnmanagedType.LPWStr)] 
  private string SwigDirectorMethodgetName() {
    // The return is marshalled as a wide string, matching the LPWStr attribute on the delegate
    // type.
    return getName();
  }

  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDirectorMethodgetClassName]]></name>
  /// </api>
  /// </lucene>
  [return: MarshalAs(UnmanagedType.LPWStr)] 
  private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDirectorMethodgetSchemaName]]></name>
  /// </api>
  /// </lucene>
  [return: MarshalAs(UnmanagedType.LPWStr)] 
  private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDirectorMethodgetLocalIndex]]></name>
  /// </api>
  /// </lucene>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDirectorMethodsetLocalIndex(int iIndex)]]></name>
  /// </api>
  /// </lucene>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    // Same exception translation as copyFrom, so a failing override of setLocalIndex is reported
    // natively rather than crossing the native boundary as a managed exception.
    try {
      setLocalIndex(iIndex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDirectorMethodisDefault]]></name>
  /// </api>
  /// </lucene>
  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDirectorMethodgetECClassReference]]></name>
  /// </api>
  /// </lucene>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    // The body is wrapped in a Func so each catch clause can end in a throw. A lambda that returns
    // IntPtr must return or throw on every path, and throw_native_OdError is an ordinary void call
    // as far as the compiler knows.
    return new Func<IntPtr>(() => {
      try {
        // The handle returned to native code comes from the managed result; if the override
        // returns null, getCPtr yields a zero handle and native code receives a null pointer.
        HandleRef ret = OdDgECClassReference.getCPtr(getECClassReference());
        return ret.Handle;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
   ).Invoke();
  }


  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDirectorMethodgetECSchemaId]]></name>
  /// </api>
  /// </lucene>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDirectorMethodgetPropertyInstanceCount]]></name>
  /// </api>
  /// </lucene>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute)]]></name>
  /// </api>
  /// </lucene>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // The attribute is wrapped with cMemoryOwn false: native code keeps ownership, and the wrapper
    // must not be used to delete it after the callback returns.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }


  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex)]]></name>
  /// </api>
  /// </lucene>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    // Same pattern as getECClassReference: the Func wrapper lets every catch path end in a throw,
    // as required for a lambda with a value return.
    return new Func<IntPtr>(() => {
      try {
        // A null property instance from the override becomes a zero pointer for native code.
        HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
        return ret.Handle;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
   ).Invoke();
  }


  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDirectorMethodgetPropertyInstance__SWIG_1(string strPropertyName)]]></name>
  /// </api>
  /// </lucene>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    // The name arrives from native code marshalled as a wide (LPWStr) string; the override sees an
    // ordinary managed string.
    return new Func<IntPtr>(() => {
      try {
        HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
        return ret.Handle;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
   ).Invoke();
  }

  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance)]]></name>
  /// </api>
  /// </lucene>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    // Wrapped without ownership for the same reason as addPropertyInstance; the native caller
    // still owns the property instance.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance)]]></name>
  /// </api>
  /// </lucene>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    // The index is passed through unchanged; any range check belongs to the override.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDirectorMethoddeletePropertyInstance__SWIG_0(string strPropertyName)]]></name>
  /// </api>
  /// </lucene>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    // No exception translation is applied here, unlike in copyFrom and setLocalIndex.
    return deletePropertyInstance(strPropertyName);
  }


  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex)]]></name>
  /// </api>
  /// </lucene>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }


  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDirectorMethodisEqualTo(IntPtr pObj)]]></name>
  /// </api>
  /// </lucene>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // Here the wrapper is requested with the first flag true, unlike the other callbacks that pass
    // false, so the native object is wrapped differently from the borrowed-pointer wrappers above.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigCPtr]]></name>
  /// </api>
  /// </lucene>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigDelegate0]]></name>
  /// </api>
  /// </lucene>
  private SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_0 swigDelegate0;
  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigDelegate1]]></name>
  /// </api>
  /// </lucene>
  private SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_1 swigDelegate1;
  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigDelegate2]]></name>
  /// </api>
  /// </lucene>
  private SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_2 swigDelegate2;
  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigDelegate3]]></name>
  /// </api>
  /// </lucene>
  private SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_3 swigDelegate3;
  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigDelegate4]]></name>
  /// </api>
  /// </lucene>
  private SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_4 swigDelegate4;
  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigDelegate5]]></name>
  /// </api>
  /// </lucene>
  private SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_5 swigDelegate5;
  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigDelegate6]]></name>
  /// </api>
  /// </lucene>
  private SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_6 swigDelegate6;
  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigDelegate7]]></name>
  /// </api>
  /// </lucene>
  private SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_7 swigDelegate7;
  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigDelegate8]]></name>
  /// </api>
  /// </lucene>
  private SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_8 swigDelegate8;
  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigDelegate9]]></name>
  /// </api>
  /// </lucene>
  private SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_9 swigDelegate9;
  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigDelegate10]]></name>
  /// </api>
  /// </lucene>
  private SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_10 swigDelegate10;
  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigDelegate11]]></name>
  /// </api>
  /// </lucene>
  private SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_11 swigDelegate11;
  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigDelegate12]]></name>
  /// </api>
  /// </lucene>
  private SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_12 swigDelegate12;
  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigDelegate13]]></name>
  /// </api>
  /// </lucene>
  private SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_13 swigDelegate13;
  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigDelegate14]]></name>
  /// </api>
  /// </lucene>
  private SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_14 swigDelegate14;
  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigDelegate15]]></name>
  /// </api>
  /// </lucene>
  private SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_15 swigDelegate15;
  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigDelegate16]]></name>
  /// </api>
  /// </lucene>
  private SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_16 swigDelegate16;
  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigDelegate17]]></name>
  /// </api>
  /// </lucene>
  private SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_17 swigDelegate17;
  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigDelegate18]]></name>
  /// </api>
  /// </lucene>
  private SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_18 swigDelegate18;
  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigDelegate19]]></name>
  /// </api>
  /// </lucene>
  private SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_19 swigDelegate19;
  /// <lucene>
  /// <api type="ManagedMember" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigDelegate20]]></name>
  /// </api>
  /// </lucene>
  private SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_20 swigDelegate20;

  private object locker = new object();

  /// <lucene>
  /// <api type="Delegate" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_0]]></name>
  /// </api>
  /// </lucene>
  public delegate IntPtr SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_0(IntPtr protocolClass);

  /// <lucene>
  /// <api type="Delegate" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_1]]></name>
  /// </api>
  /// </lucene>
  public delegate IntPtr SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_1();

  /// <lucene>
  /// <api type="Delegate" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_2]]></name>
  /// </api>
  /// </lucene>
  public delegate IntPtr SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_2();

  /// <lucene>
  /// <api type="Delegate" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_3]]></name>
  /// </api>
  /// </lucene>
  public delegate void SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_3(IntPtr pSource);
  /// <lucene>
  /// <api type="Delegate" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_4]]></name>
  /// </api>
  /// </lucene>

  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_4();

  /// <lucene>
  /// <api type="Delegate" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_5]]></name>
  /// </api>
  /// </lucene>

  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_5();

  /// <lucene>
  /// <api type="Delegate" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_6]]></name>
  /// </api>
  /// </lucene>

  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_6();

  /// <lucene>
  /// <api type="Delegate" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_7]]></name>
  /// </api>
  /// </lucene>
  public delegate int SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_7();
  /// <lucene>
  /// <api type="Delegate" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_8]]></name>
  /// </api>
  /// </lucene>
  public delegate void SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_8(int iIndex);

  /// <lucene>
  /// <api type="Delegate" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_9]]></name>
  /// </api>
  /// </lucene>
  public delegate bool SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_9();

  /// <lucene>
  /// <api type="Delegate" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_10]]></name>
  /// </api>
  /// </lucene>
  public delegate IntPtr SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_10();

  /// <lucene>
  /// <api type="Delegate" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_11]]></name>
  /// </api>
  /// </lucene>
  public delegate ulong SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_11();

  /// <lucene>
  /// <api type="Delegate" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_12]]></name>
  /// </api>
  /// </lucene>
  public delegate uint SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_12();

  /// <lucene>
  /// <api type="Delegate" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_13]]></name>
  /// </api>
  /// </lucene>
  public delegate bool SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_13(IntPtr pAttribute);

  /// <lucene>
  /// <api type="Delegate" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_14]]></name>
  /// </api>
  /// </lucene>
  public delegate IntPtr SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_14(uint uIndex);

  /// <lucene>
  /// <api type="Delegate" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_15]]></name>
  /// </api>
  /// </lucene>
  public delegate IntPtr SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);

  /// <lucene>
  /// <api type="Delegate" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_16]]></name>
  /// </api>
  /// </lucene>
  public delegate bool SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_16(IntPtr pPropertyInstance);

  /// <lucene>
  /// <api type="Delegate" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_17]]></name>
  /// </api>
  /// </lucene>
  public delegate bool SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_17(uint uIndex, IntPtr pPropertyInstance);

  /// <lucene>
  /// <api type="Delegate" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_18]]></name>
  /// </api>
  /// </lucene>
  public delegate bool SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);

  /// <lucene>
  /// <api type="Delegate" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_19]]></name>
  /// </api>
  /// </lucene>

  public delegate bool SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_19(uint uIndex);

  /// <lucene>
  /// <api type="Delegate" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_20]]></name>
  /// </api>
  /// </lucene>

  public delegate bool SwigDelegateOdDgPersistStringsAsUtf8ClassInstance_20(IntPtr pObj);

  /// <lucene>
  /// <api type="Field" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigMethodTypes0]]></name>
  /// </api>
  /// </lucene>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <lucene>
  /// <api type="Field" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigMethodTypes1]]></name>
  /// </api>
  /// </lucene>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  /// <lucene>
  /// <api type="Field" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigMethodTypes2]]></name>
  /// </api>
  /// </lucene>
  private static Type[] swigMethodTypes2 = new Type[] {  };
  /// <lucene>
  /// <api type="Field" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigMethodTypes3]]></name>
  /// </api>
  /// </lucene>
  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <lucene>
  /// <api type="Field" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigMethodTypes4]]></name>
  /// </api>
  /// </lucene>
  private static Type[] swigMethodTypes4 = new Type[] {  };
  /// <lucene>
  /// <api type="Field" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigMethodTypes5]]></name>
  /// </api>
  /// </lucene>
  private static Type[] swigMethodTypes5 = new Type[] {  };
  /// <lucene>
  /// <api type="Field" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigMethodTypes6]]></name>
  /// </api>
  /// </lucene>
  private static Type[] swigMethodTypes6 = new Type[] {  };
  /// <lucene>
  /// <api type="Field" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigMethodTypes7]]></name>
  /// </api>
  /// </lucene>
  private static Type[] swigMethodTypes7 = new Type[] {  };
  /// <lucene>
  /// <api type="Field" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigMethodTypes8]]></name>
  /// </api>
  /// </lucene>
  private static Type[] swigMethodTypes8 = new Type[] { typeof(int) };
  /// <lucene>
  /// <api type="Field" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigMethodTypes9]]></name>
  /// </api>
  /// </lucene>
  private static Type[] swigMethodTypes9 = new Type[] {  };
  /// <lucene>
  /// <api type="Field" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigMethodTypes10]]></name>
  /// </api>
  /// </lucene>
  private static Type[] swigMethodTypes10 = new Type[] {  };
  /// <lucene>
  /// <api type="Field" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigMethodTypes11]]></name>
  /// </api>
  /// </lucene>
  private static Type[] swigMethodTypes11 = new Type[] {  };
  /// <lucene>
  /// <api type="Field" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigMethodTypes12]]></name>
  /// </api>
  /// </lucene>
  private static Type[] swigMethodTypes12 = new Type[] {  };
  /// <lucene>
  /// <api type="Field" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigMethodTypes13]]></name>
  /// </api>
  /// </lucene>
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDgECPropertyInstance) };
  /// <lucene>
  /// <api type="Field" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigMethodTypes14]]></name>
  /// </api>
  /// </lucene>
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  /// <lucene>
  /// <api type="Field" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigMethodTypes15]]></name>
  /// </api>
  /// </lucene>
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  /// <lucene>
  /// <api type="Field" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigMethodTypes16]]></name>
  /// </api>
  /// </lucene>
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  /// <lucene>
  /// <api type="Field" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigMethodTypes17]]></name>
  /// </api>
  /// </lucene>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  /// <lucene>
  /// <api type="Field" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigMethodTypes18]]></name>
  /// </api>
  /// </lucene>
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  /// <lucene>
  /// <api type="Field" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigMethodTypes19]]></name>
  /// </api>
  /// </lucene>
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  /// <lucene>
  /// <api type="Field" group="QUALENIX.Dgn.TG_Db.OdDgPersistStringsAsUtf8ClassInstance">
  ///   <name lang="en-US"><![CDATA[swigMethodTypes20]]></name>
  /// </api>
  /// </lucene>
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
}

}
