/*
 * Wraps a native attributes class instance object for managed code. Each public method forwards
 * its call through TG_Db_GlobalsPINVOKE with the stored native pointer, then rethrows any error
 * the native side left pending. Calls also run the other way: SwigDirectorConnect uses reflection
 * to find which virtual methods a managed subclass overrides, and it hands native code one
 * delegate for each of them, so native calls reach the managed override. The private
 * SwigDirectorMethod callbacks turn native pointers into wrapper objects, call the virtual method
 * and pass results or errors back. Dispose releases the native object once, and only when this
 * wrapper owns it.
 */
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Dgn.TG_Db
{
  /// <summary>
  /// Keeps its own native pointer in swigCPtr next to the base class's upcast pointer, and every
  /// P/Invoke call in this class passes swigCPtr.
  /// </summary>
  public class OdDgMDB_AttributesClassInstance : OdDgECClassInstance {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Fields swigDelegate0 to swigDelegate22 hold the callbacks handed to native code in
  /// SwigDirectorConnect. Keeping them referenced here stops the garbage collector from reclaiming
  /// delegates that native code may still call. A slot stays null when the runtime type does not
  /// override the matching method.
  /// </summary>
  private OdDgMDB_AttributesClassInstance.SwigDelegateOdDgMDB_AttributesClassInstance_0 swigDelegate0;
  private OdDgMDB_AttributesClassInstance.SwigDelegateOdDgMDB_AttributesClassInstance_1 swigDelegate1;
  private OdDgMDB_AttributesClassInstance.SwigDelegateOdDgMDB_AttributesClassInstance_2 swigDelegate2;
  private OdDgMDB_AttributesClassInstance.SwigDelegateOdDgMDB_AttributesClassInstance_3 swigDelegate3;
  private OdDgMDB_AttributesClassInstance.SwigDelegateOdDgMDB_AttributesClassInstance_4 swigDelegate4;
  private OdDgMDB_AttributesClassInstance.SwigDelegateOdDgMDB_AttributesClassInstance_5 swigDelegate5;
  private OdDgMDB_AttributesClassInstance.SwigDelegateOdDgMDB_AttributesClassInstance_6 swigDelegate6;
  private OdDgMDB_AttributesClassInstance.SwigDelegateOdDgMDB_AttributesClassInstance_7 swigDelegate7;
  private OdDgMDB_AttributesClassInstance.SwigDelegateOdDgMDB_AttributesClassInstance_8 swigDelegate8;
  private OdDgMDB_AttributesClassInstance.SwigDelegateOdDgMDB_AttributesClassInstance_9 swigDelegate9;
  private OdDgMDB_AttributesClassInstance.SwigDelegateOdDgMDB_AttributesClassInstance_10 swigDelegate10;
  private OdDgMDB_AttributesClassInstance.SwigDelegateOdDgMDB_AttributesClassInstance_11 swigDelegate11;
  private OdDgMDB_AttributesClassInstance.SwigDelegateOdDgMDB_AttributesClassInstance_12 swigDelegate12;
  private OdDgMDB_AttributesClassInstance.SwigDelegateOdDgMDB_AttributesClassInstance_13 swigDelegate13;
  private OdDgMDB_AttributesClassInstance.SwigDelegateOdDgMDB_AttributesClassInstance_14 swigDelegate14;
  private OdDgMDB_AttributesClassInstance.SwigDelegateOdDgMDB_AttributesClassInstance_15 swigDelegate15;
  private OdDgMDB_AttributesClassInstance.SwigDelegateOdDgMDB_AttributesClassInstance_16 swigDelegate16;
  private OdDgMDB_AttributesClassInstance.SwigDelegateOdDgMDB_AttributesClassInstance_17 swigDelegate17;
  private OdDgMDB_AttributesClassInstance.SwigDelegateOdDgMDB_AttributesClassInstance_18 swigDelegate18;
  private OdDgMDB_AttributesClassInstance.SwigDelegateOdDgMDB_AttributesClassInstance_19 swigDelegate19;
  private OdDgMDB_AttributesClassInstance.SwigDelegateOdDgMDB_AttributesClassInstance_20 swigDelegate20;
  private OdDgMDB_AttributesClassInstance.SwigDelegateOdDgMDB_AttributesClassInstance_21 swigDelegate21;
  private OdDgMDB_AttributesClassInstance.SwigDelegateOdDgMDB_AttributesClassInstance_22 swigDelegate22;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgMDB_AttributesClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgMDB_AttributesClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdDgMDB_AttributesClassInstance obj) {
    // A null wrapper maps to a zero pointer, so native code receives a null object and no
    // exception is raised here.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance and deletes the native object only when the handle is
  /// non-zero and this wrapper owns it. Clearing swigCMemOwn before the delete and zeroing the
  /// handle afterwards make a second Dispose call skip the delete. base.Dispose runs on every call,
  /// including repeated ones.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgMDB_AttributesClassInstance(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static new OdDgMDB_AttributesClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Asks native code to cast pObj to this type and wraps the pointer it returns. A null pObj
    // goes down as a zero pointer through getCPtr.
    OdDgMDB_AttributesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgMDB_AttributesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgMDB_AttributesClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native code records an error rather than throwing across the boundary, and this check raises
    // it as a managed exception before the result is returned. Every forwarding method below
    // repeats the same check.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base desc through new and returns the class descriptor for this native type.
  /// </summary>
  public static new OdRxClass desc() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgMDB_AttributesClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a managed subclass overrides isA, the SwigExplicit entry point runs this class's native
    // implementation directly. The plain entry dispatches virtually, and with the director
    // connected it could land back in the managed override.
    OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgMDB_AttributesClassInstance_isASwigExplicitOdDgMDB_AttributesClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgMDB_AttributesClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Makes the same choice as isA, keyed on the queryX signature in swigMethodTypes0.
    // protocolClass is passed by its native pointer, which is zero when it is null.
    OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgMDB_AttributesClassInstance_queryXSwigExplicitOdDgMDB_AttributesClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgMDB_AttributesClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgMDB_AttributesClassInstance createObject() {
    // The native side creates the instance, and the wrapper is built with both helper flags set,
    // as in cast.
    OdDgMDB_AttributesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgMDB_AttributesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgMDB_AttributesClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual so a subclass can override it; native callers reach such an override through
  /// swigDelegate21.
  /// </summary>
  public virtual int getcolNumber() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgMDB_AttributesClassInstance_getcolNumber(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setcolNumber(int iValue) {
    // iValue goes to native code unchanged; no range check happens on the managed side.
    TG_Db_GlobalsPINVOKE.OdDgMDB_AttributesClassInstance_setcolNumber(swigCPtr, iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // The returned reference is wrapped with the owning flag true, unlike the director callbacks,
    // which wrap incoming pointers with false.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgMDB_AttributesClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on a raw native pointer rather than a wrapper and hides the base version through new.
  /// </summary>
  protected static new string getRealClassName(System.IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgMDB_AttributesClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each virtual method that the runtime type overrides, then registers
  /// all 23 slots with native code in a single call. Slots for methods without an override are
  /// passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgMDB_AttributesClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgMDB_AttributesClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgMDB_AttributesClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgMDB_AttributesClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgMDB_AttributesClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgMDB_AttributesClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgMDB_AttributesClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgMDB_AttributesClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgMDB_AttributesClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgMDB_AttributesClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgMDB_AttributesClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgMDB_AttributesClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgMDB_AttributesClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgMDB_AttributesClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance, setPropertyInstance and deletePropertyInstance each have two overloads,
    // so the Type arrays 14 to 19 tell them apart. For example, array 14 selects the uint index
    // form of getPropertyInstance and array 15 selects the string name form.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgMDB_AttributesClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgMDB_AttributesClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgMDB_AttributesClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgMDB_AttributesClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgMDB_AttributesClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgMDB_AttributesClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgMDB_AttributesClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getcolNumber", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgMDB_AttributesClassInstance_21(SwigDirectorMethodgetcolNumber);
    if (SwigDerivedClassHasMethod("setcolNumber", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgMDB_AttributesClassInstance_22(SwigDirectorMethodsetcolNumber);
    // Arguments are positional, so swigDelegateN must sit in slot N. Reordering them would wire
    // native calls to the wrong managed method.
    TG_Db_GlobalsPINVOKE.OdDgMDB_AttributesClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Looks up the method on the runtime type by exact name and parameter types, public or not.
    // Example: for a subclass Foo that overrides getcolNumber, DeclaringType is Foo, so the result
    // is true and swigDelegate21 is created. For getName with no override in Foo, DeclaringType is
    // a class that is not below this one, so the result is false.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this class itself, so a plain instance of this class reports no
    // overrides.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgMDB_AttributesClassInstance));
    return hasDerivedMethod;
  }

  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    // Wraps the incoming pointer, runs the possibly overridden queryX and returns the handle of
    // its result. A null result becomes a zero pointer through getCPtr.
    return OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    // A null descriptor from isA maps to a zero handle.
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodclone() {
    // Returns the handle of whatever clone produces; null maps to zero.
    return OdRxObject.getCPtr(clone()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    // Managed exceptions must not unwind into native code, so each one is caught and handed to a
    // TG_Db_Globals helper. Catches are tried in order: the two input types first, then OdError,
    // and any other exception is passed on as its ToString text.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } 
    catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// LPWStr marshals the returned string to native code as a null-terminated UTF-16 string; the two
  /// callbacks after this one do the same.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  private int SwigDirectorMethodgetLocalIndex()  {
    // The value passes through unchanged, and no exception translation wraps this call, unlike
    // setLocalIndex below.
    return getLocalIndex();
  }

  private void SwigDirectorMethodsetLocalIndex(int iIndex)  {
    // Uses the same ordered exception translation as SwigDirectorMethodcopyFrom.
    try {
      setLocalIndex(iIndex);
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } 
    catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault()  {
    return isDefault();
  }

  private global::System.IntPtr SwigDirectorMethodgetECClassReference() {
    // An immediately invoked lambda lets the try and catch sit inside a return expression. Every
    // path of the lambda must return or throw, so each catch rethrows e after passing it to the
    // native error helper.
    return new System.Func<global::System.IntPtr>(() => { try { return OdDgECClassReference.getCPtr(getECClassReference()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
	})();
  }

  private ulong SwigDirectorMethodgetECSchemaId()  {
    // The schema id is unsigned 64-bit and is returned as is.
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount()  {
    // The count is unsigned, which matches the uint index taken by the index overloads of
    // getPropertyInstance and deletePropertyInstance.
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(global::System.IntPtr pAttribute)  {
    // The incoming pointer is wrapped with the owning flag false; under the Dispose pattern of
    // this class, that flag is what permits a native delete.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    // Index form of getPropertyInstance, wrapped in the same lambda and rethrow scheme as
    // getECClassReference. A null result returns a zero handle.
    return new System.Func<global::System.IntPtr>(() => { try { return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
	})();
  }

  private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    // Name form of getPropertyInstance; the name arrives from native code as an LPWStr and is
    // converted to a managed string.
    return new System.Func<global::System.IntPtr>(() => { try { return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
	})();
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(global::System.IntPtr pPropertyInstance)  {
    // The one-argument form places the property by the instance's own data and wraps the pointer
    // without ownership.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, global::System.IntPtr pPropertyInstance)  {
    // The two-argument form targets the slot at uIndex and also wraps the pointer without
    // ownership.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName)  {
    // Deletes by property name, matched by the string signature in swigMethodTypes18.
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex)  {
    // Deletes by index, matched by the uint signature in swigMethodTypes19.
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(global::System.IntPtr pObj)  {
    // The incoming pointer is wrapped as OdDgECCustomClassInstance, the parameter type recorded in
    // swigMethodTypes20, so an override with that exact signature is the one found.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  private int SwigDirectorMethodgetcolNumber()  {
    // The column number passes through unchanged with no exception translation.
    return getcolNumber();
  }

  private void SwigDirectorMethodsetcolNumber(int iValue)  {
    // Uses the same ordered exception translation as the other void callbacks.
    try {
      setcolNumber(iValue);
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } 
    catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }


  /// <summary>
  /// Each array lists the exact parameter types of the method checked in the
  /// SwigDerivedClassHasMethod call with the same number, and empty arrays match parameterless
  /// methods. Example: swigMethodTypes17 is uint then OdDgECPropertyInstance, which selects the
  /// two-argument setPropertyInstance over the one-argument form in array 16.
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
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(OdDgECPropertyInstance) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(OdDgECCustomClassInstance) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(int) };
  /// <summary>
  /// Delegate types mirror the native callback signatures: object pointers cross as IntPtr and
  /// strings as LPWStr, and delegate type N backs field swigDelegateN.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDgMDB_AttributesClassInstance_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDgMDB_AttributesClassInstance_1();
  public delegate global::System.IntPtr SwigDelegateOdDgMDB_AttributesClassInstance_2();
  public delegate void SwigDelegateOdDgMDB_AttributesClassInstance_3(global::System.IntPtr pSource);
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgMDB_AttributesClassInstance_4();
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgMDB_AttributesClassInstance_5();
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgMDB_AttributesClassInstance_6();
  public delegate int SwigDelegateOdDgMDB_AttributesClassInstance_7();
  public delegate void SwigDelegateOdDgMDB_AttributesClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgMDB_AttributesClassInstance_9();
  public delegate global::System.IntPtr SwigDelegateOdDgMDB_AttributesClassInstance_10();
  public delegate ulong SwigDelegateOdDgMDB_AttributesClassInstance_11();
  public delegate uint SwigDelegateOdDgMDB_AttributesClassInstance_12();
  public delegate bool SwigDelegateOdDgMDB_AttributesClassInstance_13(global::System.IntPtr pAttribute);
  public delegate global::System.IntPtr SwigDelegateOdDgMDB_AttributesClassInstance_14(uint uIndex);
  /// <summary>
  /// The parameter attribute makes native code pass the property name as a UTF-16 string, which
  /// arrives here as a managed string.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDgMDB_AttributesClassInstance_15([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgMDB_AttributesClassInstance_16(global::System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgMDB_AttributesClassInstance_17(uint uIndex, global::System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgMDB_AttributesClassInstance_18([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgMDB_AttributesClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgMDB_AttributesClassInstance_20(global::System.IntPtr pObj);
  public delegate int SwigDelegateOdDgMDB_AttributesClassInstance_21();
  /// <summary>
  /// The last slot matches setcolNumber(int) from swigMethodTypes22 and is the final argument of
  /// director_connect.
  /// </summary>
  public delegate void SwigDelegateOdDgMDB_AttributesClassInstance_22(int iValue);

}
}
