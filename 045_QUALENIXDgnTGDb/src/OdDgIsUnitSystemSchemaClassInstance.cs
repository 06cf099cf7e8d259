/*
 * Wraps a native object of the matching class for managed callers and lets managed subclasses
 * override its virtual methods so that native code calls back into them. Each wrapper keeps its
 * native pointer in swigCPtr, and every native call through TG_Db_GlobalsPINVOKE is followed by a
 * check of SWIGPendingException, so an error recorded on the native side is rethrown in managed
 * code. For callbacks, SwigDirectorConnect uses reflection to find which virtual methods a
 * subclass declares, wraps the matching private SwigDirectorMethod members in delegates and passes
 * them to the native side. Dispose deletes the native object only while the wrapper still owns it,
 * and clears its pointer in every case.
 */
namespace QUALENIX.Dgn.TG_Db
{
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base wrapper holds the swigCMemOwn ownership flag that Dispose here reads and clears.
/// </summary>
public class OdDgIsUnitSystemSchemaClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer as this class sees it; set once in the constructor and reset to a zero handle
  /// by Dispose, after which native calls made with it receive a null pointer.
  /// </summary>
  private HandleRef swigCPtr;

/// <exclude/>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgIsUnitSystemSchemaClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgIsUnitSystemSchemaClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base constructor was given the pointer returned by the upcast call, which can differ
    // from cPtr; this class keeps the unconverted pointer for its own native calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

/// <exclude/>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgIsUnitSystemSchemaClassInstance obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than the
    // caller hitting a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance stops two concurrent Dispose calls from both seeing a non-zero
    // handle and deleting the native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper built with cMemoryOwn false skips the delete and only drops its pointer,
        // leaving the native object to whoever owns it.
        if(swigCMemOwn) {
          // The flag is cleared before the delete so that a repeated Dispose cannot reach the
          // delete call again.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgIsUnitSystemSchemaClassInstance(swigCPtr);
        }
        // Reset whether or not the object was deleted, so a second Dispose finds a zero handle and
        // goes straight to base.Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to convert pObj to this class; a null pObj reaches it as a zero handle
  /// through getCPtr.
  /// </summary>
  public new static OdDgIsUnitSystemSchemaClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgIsUnitSystemSchemaClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgIsUnitSystemSchemaClassInstance>(TG_Db_GlobalsPINVOKE.OdDgIsUnitSystemSchemaClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it describes this type itself, whereas isA is asked of a particular instance.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgIsUnitSystemSchemaClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass declares its own isA, the explicit native entry point is called so that a
  /// subclass calling base.isA() reaches this class's native implementation instead of being routed
  /// back through the connected delegate to the override again.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgIsUnitSystemSchemaClassInstance_isASwigExplicitOdDgIsUnitSystemSchemaClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgIsUnitSystemSchemaClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between the two native entry points the same way as isA; swigMethodTypes0 makes the
  /// lookup match the overload taking an OdRxClass.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgIsUnitSystemSchemaClassInstance_queryXSwigExplicitOdDgIsUnitSystemSchemaClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgIsUnitSystemSchemaClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdDgIsUnitSystemSchemaClassInstance createObject() {
    OdDgIsUnitSystemSchemaClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgIsUnitSystemSchemaClassInstance>(TG_Db_GlobalsPINVOKE.OdDgIsUnitSystemSchemaClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper is built with cMemoryOwn true, so disposing it deletes the native class reference
  /// it points to.
  /// </summary>
  public new static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgIsUnitSystemSchemaClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be used on a native object before a
  /// managed wrapper for it exists.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIsUnitSystemSchemaClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each delegate type matches the callback signature of one director method, numbered as in
  /// SwigDirectorConnect; types 4 to 6 return strings and 15 and 18 take one, all marshalled as
  /// wide-character pointers.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgIsUnitSystemSchemaClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgIsUnitSystemSchemaClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgIsUnitSystemSchemaClassInstance_2();
  public delegate void SwigDelegateOdDgIsUnitSystemSchemaClassInstance_3(IntPtr pSource);
  [return: MarshalAs(UnmanagedType.LPWStr)] 
  public delegate string SwigDelegateOdDgIsUnitSystemSchemaClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)] 
  public delegate string SwigDelegateOdDgIsUnitSystemSchemaClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)] 
  public delegate string SwigDelegateOdDgIsUnitSystemSchemaClassInstance_6();
  public delegate int SwigDelegateOdDgIsUnitSystemSchemaClassInstance_7();
  public delegate void SwigDelegateOdDgIsUnitSystemSchemaClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgIsUnitSystemSchemaClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgIsUnitSystemSchemaClassInstance_10();
  public delegate ulong SwigDelegateOdDgIsUnitSystemSchemaClassInstance_11();
  public delegate uint SwigDelegateOdDgIsUnitSystemSchemaClassInstance_12();
  public delegate bool SwigDelegateOdDgIsUnitSystemSchemaClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgIsUnitSystemSchemaClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgIsUnitSystemSchemaClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgIsUnitSystemSchemaClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgIsUnitSystemSchemaClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgIsUnitSystemSchemaClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgIsUnitSystemSchemaClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgIsUnitSystemSchemaClassInstance_20(IntPtr pObj);

  /// <summary>
  /// Reports whether the runtime type declares the named method with exactly these parameter types
  /// below this class. Example: for a subclass Foo that overrides isA, GetMethod returns Foo.isA,
  /// its DeclaringType Foo is a subclass of this class, and the result is true; for a plain
  /// instance of this class the declaring type is this class or a base, and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public and non-public instance methods are both searched, and the parameter type array picks
    // one overload when several share the name.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgIsUnitSystemSchemaClassInstance));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Called from native code when queryX is overridden; the incoming pointer is wrapped without
    // taking ownership, and the result goes back as a raw handle, zero when the override returns
    // null.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // A null result from the override is handed back as a zero handle through getCPtr.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      // The source is wrapped without taking ownership, so the native caller keeps the object it
      // passed.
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
  /// String results are marshalled as wide-character pointers to match delegate types 4 to 6.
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
      // Exceptions from the override are passed to the native side the same way as in
      // SwigDirectorMethodcopyFrom.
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

  private IntPtr SwigDirectorMethodgetECClassReference() {
	  // The body runs as an invoked Func so that every path either returns a handle or ends in a
	  // throw after the exception has been passed to the native side.
	  return new Func<IntPtr>(delegate()
	  {
		try {
       			// A null class reference from the override comes back as a zero handle.
       			HandleRef ret = OdDgECClassReference.getCPtr(getECClassReference());
       			return ret.Handle;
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
	  }).Invoke();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // Wrapped with cMemoryOwn false: the native caller keeps ownership, so disposing this
    // temporary wrapper does not delete the attribute.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Serves the index overload of getPropertyInstance; the name overload below has its own delegate
  /// type because the two signatures differ.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
	  return new Func<IntPtr>(delegate()
	  {
		try {
       			HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
       			return ret.Handle;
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
	  }).Invoke();
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
	  return new Func<IntPtr>(delegate()
	  {
		try {
       			HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
       			return ret.Handle;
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
	  }).Invoke();
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    // As with addPropertyInstance, the wrapper does not own the property instance passed in from
    // native code.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    // The index is passed through unchanged; any range check is left to the override.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // The argument is wrapped as OdDgECCustomClassInstance, matching swigMethodTypes20, so only an
    // override taking that type is found by SwigDerivedClassHasMethod and connected.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Creates a delegate only for each virtual method that a subclass declares; the others stay
  /// null, so the native side is given callbacks just for the overridden methods.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgIsUnitSystemSchemaClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgIsUnitSystemSchemaClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgIsUnitSystemSchemaClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgIsUnitSystemSchemaClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgIsUnitSystemSchemaClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgIsUnitSystemSchemaClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgIsUnitSystemSchemaClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgIsUnitSystemSchemaClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgIsUnitSystemSchemaClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgIsUnitSystemSchemaClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgIsUnitSystemSchemaClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgIsUnitSystemSchemaClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgIsUnitSystemSchemaClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgIsUnitSystemSchemaClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance, setPropertyInstance and deletePropertyInstance each appear twice, and
    // the type arrays tell the overloads apart: swigMethodTypes14 is the uint overload and
    // swigMethodTypes15 the string one.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgIsUnitSystemSchemaClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgIsUnitSystemSchemaClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgIsUnitSystemSchemaClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgIsUnitSystemSchemaClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgIsUnitSystemSchemaClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgIsUnitSystemSchemaClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgIsUnitSystemSchemaClassInstance_20(SwigDirectorMethodisEqualTo);
    // All twenty-one delegate fields are passed in numbered order, null ones included, so each
    // position must stay aligned with the native connect function.
    TG_Db_GlobalsPINVOKE.OdDgIsUnitSystemSchemaClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod to select one overload by signature; an
  /// empty array selects the parameterless overload.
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
  /// <summary>
  /// Kept in fields so the delegates stay reachable for the garbage collector for as long as native
  /// code holds function pointers made from them.
  /// </summary>
  private SwigDelegateOdDgIsUnitSystemSchemaClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgIsUnitSystemSchemaClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgIsUnitSystemSchemaClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgIsUnitSystemSchemaClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgIsUnitSystemSchemaClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgIsUnitSystemSchemaClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgIsUnitSystemSchemaClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgIsUnitSystemSchemaClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgIsUnitSystemSchemaClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgIsUnitSystemSchemaClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgIsUnitSystemSchemaClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgIsUnitSystemSchemaClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgIsUnitSystemSchemaClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgIsUnitSystemSchemaClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgIsUnitSystemSchemaClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgIsUnitSystemSchemaClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgIsUnitSystemSchemaClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgIsUnitSystemSchemaClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgIsUnitSystemSchemaClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgIsUnitSystemSchemaClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgIsUnitSystemSchemaClassInstance_20 swigDelegate20;
  private object locker = new object();
}

}
