/*
 * Wraps a native tag-definition attribute class instance in a managed object, so .NET code can
 * create, cast, query and dispose it, and so a managed subclass can override its virtual methods
 * and have native callers reach those overrides. Each public wrapper passes swigCPtr to a matching
 * TG_Db_GlobalsPINVOKE entry point, then rethrows any exception the native side left pending. For
 * overriding, SwigDirectorConnect uses reflection to find which methods a derived type redeclares,
 * builds delegates for just those, and registers the full set with the native object. The
 * SwigDirectorMethod callbacks turn native pointers into wrappers, call the virtual method, and
 * hand back a raw handle, or pass exceptions to native code. Dispose deletes the native object
 * only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Dgn.TG_Db {

/// <summary>
/// Extends OdDgECClassInstance; the base is given the upcast pointer, while this class keeps its
/// own typed pointer in swigCPtr for calls specific to this type.
/// </summary>
public class OdDgUpgradedTagDefAttributesClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Typed native pointer used by every instance call in this class; Dispose resets it to
  /// IntPtr.Zero, which also marks the object as already disposed.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Callback signatures that native code invokes. The number N in each delegate type matches
  /// swigDelegateN, swigMethodTypesN and the position in the director_connect argument list.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_2();
  public delegate void SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_3(IntPtr pSource);
  /// <summary>
  /// The LPWStr return attribute makes these three string callbacks marshal as wide-character
  /// strings.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_6();
  public delegate int SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_7();
  public delegate void SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_10();
  public delegate ulong SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_11();
  public delegate uint SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_12();
  public delegate bool SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_14(uint uIndex);
  /// <summary>
  /// Overloads differ only in parameter types: 14 takes an index and 15 takes a property name,
  /// which the native side receives as a wide-character string.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_20(IntPtr pObj);
  public delegate int SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_21();
  public delegate void SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_22(int iValue);

  /// <summary>
  /// Each field stays null unless a derived type redeclares the matching method. Holding the
  /// delegates in instance fields keeps them reachable for as long as this wrapper lives, so the
  /// garbage collector cannot reclaim a callback that native code still holds.
  /// </summary>
  SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_0 swigDelegate0;
  SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_1 swigDelegate1;
  SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_2 swigDelegate2;
  SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_3 swigDelegate3;
  SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_4 swigDelegate4;
  SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_5 swigDelegate5;
  SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_6 swigDelegate6;
  SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_7 swigDelegate7;
  SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_8 swigDelegate8;
  SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_9 swigDelegate9;
  SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_10 swigDelegate10;
  SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_11 swigDelegate11;
  SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_12 swigDelegate12;
  SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_13 swigDelegate13;
  SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_14 swigDelegate14;
  SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_15 swigDelegate15;
  SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_16 swigDelegate16;
  SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_17 swigDelegate17;
  SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_18 swigDelegate18;
  SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_19 swigDelegate19;
  SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_20 swigDelegate20;
  SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_21 swigDelegate21;
  SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_22 swigDelegate22;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgUpgradedTagDefAttributesClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgUpgradedTagDefAttributesClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgUpgradedTagDefAttributesClassInstance obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of a
    // NullReferenceException being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }


  protected override void Dispose(bool disposing) {
    // Locking on this instance serialises concurrent Dispose calls. Ownership is cleared before
    // delete runs, so a second call never deletes the same native object twice.
    lock(this) {
      // A zero handle means this wrapper was already disposed; in that case only the base Dispose
      // runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgUpgradedTagDefAttributesClassInstance(swigCPtr);
        }
        // The handle is cleared whether or not this wrapper owned the memory, so later calls pass
        // a null pointer rather than a dangling one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every path so the base can release its own upcast pointer.
      base.Dispose(disposing);
    }
  }

  public static OdDgUpgradedTagDefAttributesClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Asks native code to cast pObj to this type; a null pObj reaches native code as a zero
    // handle. GetRXObject gets true, true here, as in createObject, whereas desc and isA pass
    // false, true.
    OdDgUpgradedTagDefAttributesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgUpgradedTagDefAttributesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgUpgradedTagDefAttributesClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native failures are recorded as pending instead of being thrown across the boundary. This
    // check turns them into a managed exception, and the same check follows every native call in
    // this class.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Returns the native class descriptor for this type, wrapped with false as the first flag.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgUpgradedTagDefAttributesClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // The entry point depends on whether the runtime type redeclares a parameterless isA
    // (swigMethodTypes1). A derived override that calls base.isA() therefore goes to the
    // SwigExplicit entry, and a plain instance goes to the ordinary one.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgUpgradedTagDefAttributesClassInstance_isASwigExplicitOdDgUpgradedTagDefAttributesClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgUpgradedTagDefAttributesClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same selection as isA, keyed on a redeclared queryX taking one OdRxClass (swigMethodTypes0);
    // protocolClass is sent as its raw handle, or as zero when it is null.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgUpgradedTagDefAttributesClassInstance_queryXSwigExplicitOdDgUpgradedTagDefAttributesClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgUpgradedTagDefAttributesClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgUpgradedTagDefAttributesClassInstance createObject() {
    // Creates a fresh native object and wraps it, using the same flags as cast.
    OdDgUpgradedTagDefAttributesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgUpgradedTagDefAttributesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgUpgradedTagDefAttributesClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

   virtual public int getID() {
    // Unlike isA and queryX, this calls the native getID directly without checking for a derived
    // override.
    int ret = TG_Db_GlobalsPINVOKE.OdDgUpgradedTagDefAttributesClassInstance_getID(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

   virtual public void setID(int iValue) {
    // Any native failure surfaces through the pending-exception check on the next line; there is
    // no return value to inspect.
    TG_Db_GlobalsPINVOKE.OdDgUpgradedTagDefAttributesClassInstance_setID(swigCPtr, iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // Static, so it needs no instance. The native result is wrapped with true as the second
    // constructor argument, unlike the property wrappers built in the callbacks below, which pass
    // false.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgUpgradedTagDefAttributesClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer rather than a wrapper, so callers can ask for the class name before any
    // managed wrapper exists.
    string ret = TG_Db_GlobalsPINVOKE.OdDgUpgradedTagDefAttributesClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate for each of the 23 methods whose override exists in the runtime type,
  /// leaving the rest null. It then passes all of them to native code in the fixed order 0 to 22,
  /// so the delegate fields and swigMethodTypes arrays must stay aligned by number.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance, setPropertyInstance and deletePropertyInstance are each checked twice,
    // once per overload. The type arrays decide which overload counts, so overriding only the
    // index form sets just one of the pair.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getID", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_21(SwigDirectorMethodgetID);
    if (SwigDerivedClassHasMethod("setID", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgUpgradedTagDefAttributesClassInstance_22(SwigDirectorMethodsetID);
    // Null delegates are passed through as well, so native code receives one argument for every
    // numbered slot.
    TG_Db_GlobalsPINVOKE.OdDgUpgradedTagDefAttributesClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetMethod searches public and non-public instance methods of the runtime type by exact
    // parameter types and returns the most derived declaration. For a subclass that overrides
    // getID, DeclaringType is that subclass and IsSubclassOf gives true. For a plain instance,
    // DeclaringType is this class, and IsSubclassOf is false for the type itself.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgUpgradedTagDefAttributesClassInstance));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming class pointer, calls the virtual queryX so the override runs, and hands
    // native code the raw handle of the returned object.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns only the raw handle of the descriptor the override returned.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Exceptions from the override are not left to unwind into the native caller; they are handed
    // to TG_Db_Globals instead. OdEdEmptyInput, OdEdOtherInput and OdError go through
    // throw_native_OdError; anything else is sent as its ToString text.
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
  /// LPWStr marshals the managed string to a wide-character string for the native caller.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)] private string SwigDirectorMethodgetName() {
    return getName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)] private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)] private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    // Same exception forwarding as copyFrom; a void callback needs no value after the hand-off.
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

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  private IntPtr SwigDirectorMethodgetECClassReference() {
    // An immediately invoked Func puts the try/catch around a returned value. Each catch throws e
    // again after the hand-off because C# rejects a lambda that could reach its end without
    // returning or throwing.
    return ((Func<IntPtr>)(() => {
      try {
        return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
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
    }))();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    // The 64-bit schema id passes through unchanged as ulong.
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    // Returns the override's count as uint, which matches the uint index taken by the index-based
    // getPropertyInstance and deletePropertyInstance.
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // Wraps the incoming pointer with false as the second argument before calling the override,
    // unlike getDefaultClassReference, which passes true.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return ((Func<IntPtr>)(() => {
      try {
        // Index-based lookup, with the same wrapped try/catch as getECClassReference; the result
        // returns to native code as a raw handle.
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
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
    }))();
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return ((Func<IntPtr>)(() => {
      try {
        // Name-based lookup; the wide-character name arrives already marshalled into a managed
        // string.
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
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
    }))();
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    // Single-argument overload; the property wrapper is built with false as its second argument,
    // as in addPropertyInstance.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    // Index plus property overload, matching the two-entry swigMethodTypes17.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    // Name-based delete; the bool result goes back to native code unchanged.
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    // Index-based delete, chosen through swigMethodTypes19 rather than the string form.
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // Wraps the other object as OdDgECCustomClassInstance, the type listed in swigMethodTypes20,
    // with flags true, false before calling the override.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  private int SwigDirectorMethodgetID() {
    // Calls the virtual getID so the subclass version runs; the base getID would go straight to
    // native code.
    return getID();
  }

  private void SwigDirectorMethodsetID(int iValue) {
    // Forwards exceptions as copyFrom does, so a failing override reaches the native caller as a
    // native error.
    try {
      setID(iValue);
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
  /// Parameter type lists for the reflection lookup, numbered like the delegates. An empty array
  /// matches only a parameterless overload, so each of these must match the overridden signature
  /// exactly or the override is not detected.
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
  /// <summary>
  /// Entries 13 and 16 hold the same type; they are told apart by the method name passed with them,
  /// addPropertyInstance versus setPropertyInstance.
  /// </summary>
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// The only two-parameter entry; its order (uint, then OdDgECPropertyInstance) must match the
  /// override's parameter order for GetMethod to find it.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(int) };

  private object locker = new object();
}

}
