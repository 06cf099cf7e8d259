/*
 * Wraps a native geometry-class instance behind a managed class that holds its pointer and
 * forwards each call through TG_Db_GlobalsPINVOKE. Native pointers that come back are turned into
 * managed wrappers by Helpers.GetRXObject, with flags that differ per call. A managed subclass may
 * override the virtual methods: SwigDerivedClassHasMethod finds such overrides by reflection, and
 * SwigDirectorConnect hands native code one delegate per overridden method so native virtual calls
 * can reach it. The SwigDirectorMethod callbacks convert pointers and strings in both directions,
 * and several pass managed exceptions back as native errors. Disposal deletes the native object
 * only when this wrapper owns it.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdDgDGNPersistedGeometryClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Pointer to the native object as this class sees it, paired with this wrapper so the wrapper
  /// stays reachable during a native call. Dispose resets it to zero, and from then on getCPtr
  /// hands out a zero pointer for this instance.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates, assigned only in SwigDirectorConnect and only for methods a subclass
  /// overrides; the rest stay null. Holding them in fields keeps them from being collected while
  /// native code holds their function pointers. Field n pairs with swigMethodTypesn and the
  /// delegate type ending in _n.
  /// </summary>
  private OdDgDGNPersistedGeometryClassInstance.SwigDelegateOdDgDGNPersistedGeometryClassInstance_0 swigDelegate0;
  private OdDgDGNPersistedGeometryClassInstance.SwigDelegateOdDgDGNPersistedGeometryClassInstance_1 swigDelegate1;
  private OdDgDGNPersistedGeometryClassInstance.SwigDelegateOdDgDGNPersistedGeometryClassInstance_2 swigDelegate2;
  private OdDgDGNPersistedGeometryClassInstance.SwigDelegateOdDgDGNPersistedGeometryClassInstance_3 swigDelegate3;
  private OdDgDGNPersistedGeometryClassInstance.SwigDelegateOdDgDGNPersistedGeometryClassInstance_4 swigDelegate4;
  private OdDgDGNPersistedGeometryClassInstance.SwigDelegateOdDgDGNPersistedGeometryClassInstance_5 swigDelegate5;
  private OdDgDGNPersistedGeometryClassInstance.SwigDelegateOdDgDGNPersistedGeometryClassInstance_6 swigDelegate6;
  private OdDgDGNPersistedGeometryClassInstance.SwigDelegateOdDgDGNPersistedGeometryClassInstance_7 swigDelegate7;
  private OdDgDGNPersistedGeometryClassInstance.SwigDelegateOdDgDGNPersistedGeometryClassInstance_8 swigDelegate8;
  private OdDgDGNPersistedGeometryClassInstance.SwigDelegateOdDgDGNPersistedGeometryClassInstance_9 swigDelegate9;
  private OdDgDGNPersistedGeometryClassInstance.SwigDelegateOdDgDGNPersistedGeometryClassInstance_10 swigDelegate10;
  private OdDgDGNPersistedGeometryClassInstance.SwigDelegateOdDgDGNPersistedGeometryClassInstance_11 swigDelegate11;
  private OdDgDGNPersistedGeometryClassInstance.SwigDelegateOdDgDGNPersistedGeometryClassInstance_12 swigDelegate12;
  private OdDgDGNPersistedGeometryClassInstance.SwigDelegateOdDgDGNPersistedGeometryClassInstance_13 swigDelegate13;
  private OdDgDGNPersistedGeometryClassInstance.SwigDelegateOdDgDGNPersistedGeometryClassInstance_14 swigDelegate14;
  private OdDgDGNPersistedGeometryClassInstance.SwigDelegateOdDgDGNPersistedGeometryClassInstance_15 swigDelegate15;
  private OdDgDGNPersistedGeometryClassInstance.SwigDelegateOdDgDGNPersistedGeometryClassInstance_16 swigDelegate16;
  private OdDgDGNPersistedGeometryClassInstance.SwigDelegateOdDgDGNPersistedGeometryClassInstance_17 swigDelegate17;
  private OdDgDGNPersistedGeometryClassInstance.SwigDelegateOdDgDGNPersistedGeometryClassInstance_18 swigDelegate18;
  private OdDgDGNPersistedGeometryClassInstance.SwigDelegateOdDgDGNPersistedGeometryClassInstance_19 swigDelegate19;
  private OdDgDGNPersistedGeometryClassInstance.SwigDelegateOdDgDGNPersistedGeometryClassInstance_20 swigDelegate20;
  private OdDgDGNPersistedGeometryClassInstance.SwigDelegateOdDgDGNPersistedGeometryClassInstance_21 swigDelegate21;
  private OdDgDGNPersistedGeometryClassInstance.SwigDelegateOdDgDGNPersistedGeometryClassInstance_22 swigDelegate22;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn says whether Dispose may delete it. The base
  /// class receives the pointer after native upcasting to its own type, while this class keeps the
  /// unconverted cPtr in swigCPtr for its own entry points.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDgDGNPersistedGeometryClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDGNPersistedGeometryClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers pass a wrapper to native code. A null obj becomes a zero pointer instead of
  /// throwing, so native code receives a null pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgDGNPersistedGeometryClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so concurrent Dispose calls run one at a time. The native
  /// delete can run at most once: the ownership flag is cleared before the call, and the pointer is
  /// zeroed afterwards, so a second Dispose skips both steps and only reaches the base Dispose. A
  /// wrapper built with cMemoryOwn false just zeroes its pointer and never deletes the native
  /// object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgDGNPersistedGeometryClassInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj's pointer to this type and wraps the result. A null pObj goes
  /// down as a zero pointer through getCPtr. The first GetRXObject flag is true here, as in
  /// createObject, while desc, isA and queryX pass false.
  /// </summary>
  public static OdDgDGNPersistedGeometryClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgDGNPersistedGeometryClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDGNPersistedGeometryClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDGNPersistedGeometryClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native code records an error rather than throwing across the boundary. This check turns any
    // recorded error into a managed exception before the result is used. Most wrappers below
    // repeat it.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class descriptor for this type without needing an instance, unlike isA,
  /// which asks a specific instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDGNPersistedGeometryClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If a managed subclass overrides isA, this calls the explicit native entry for this class. A
    // subclass override that calls base.isA() then reaches the native implementation and is not
    // dispatched back into itself. Without an override, the ordinary native entry is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgDGNPersistedGeometryClassInstance_isASwigExplicitOdDgDGNPersistedGeometryClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDGNPersistedGeometryClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same entry choice as isA, keyed on an override taking an OdRxClass
  /// (swigMethodTypes0). A null protocolClass is passed as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgDGNPersistedGeometryClassInstance_queryXSwigExplicitOdDgDGNPersistedGeometryClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDGNPersistedGeometryClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it with the same GetRXObject flags as cast.
  /// </summary>
  public static OdDgDGNPersistedGeometryClassInstance createObject() {
    OdDgDGNPersistedGeometryClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDGNPersistedGeometryClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDGNPersistedGeometryClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a subclass may replace it; native callers then reach the override through delegate
  /// 21.
  /// </summary>
  public virtual string getNameOfGeometryProperty() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDGNPersistedGeometryClassInstance_getNameOfGeometryProperty(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native callers reach a subclass override through SwigDirectorMethodsetNameOfGeometryProperty,
  /// which also passes any exception it throws back to native code.
  /// </summary>
  public virtual void setNameOfGeometryProperty(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgDGNPersistedGeometryClassInstance_setNameOfGeometryProperty(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the wrapper directly with ownership true rather than through GetRXObject. Disposing the
  /// returned reference therefore claims the native value it was handed.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgDGNPersistedGeometryClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be used on a pointer before any wrapper
  /// for it exists.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDGNPersistedGeometryClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each virtual method, a delegate is built only if a managed subclass overrides it, so for a
  /// plain instance of this class every slot stays null. All 23 are then passed to native code in
  /// index order 0 to 22. Overloads share a name and are told apart by their parameter arrays, e.g.
  /// getPropertyInstance with uint fills slot 14 and with string fills slot 15.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgDGNPersistedGeometryClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgDGNPersistedGeometryClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgDGNPersistedGeometryClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgDGNPersistedGeometryClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgDGNPersistedGeometryClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgDGNPersistedGeometryClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgDGNPersistedGeometryClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgDGNPersistedGeometryClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgDGNPersistedGeometryClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgDGNPersistedGeometryClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgDGNPersistedGeometryClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgDGNPersistedGeometryClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgDGNPersistedGeometryClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgDGNPersistedGeometryClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgDGNPersistedGeometryClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgDGNPersistedGeometryClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgDGNPersistedGeometryClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgDGNPersistedGeometryClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgDGNPersistedGeometryClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgDGNPersistedGeometryClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgDGNPersistedGeometryClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getNameOfGeometryProperty", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgDGNPersistedGeometryClassInstance_21(SwigDirectorMethodgetNameOfGeometryProperty);
    if (SwigDerivedClassHasMethod("setNameOfGeometryProperty", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgDGNPersistedGeometryClassInstance_22(SwigDirectorMethodsetNameOfGeometryProperty);
    TG_Db_GlobalsPINVOKE.OdDgDGNPersistedGeometryClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  /// <summary>
  /// Finds the instance method with this name and exact parameter types on the runtime type, public
  /// or not, and reports whether the class declaring it derives from this one. Example: for a
  /// subclass that overrides getName, the subclass's declaration is found and the result is true.
  /// On this class itself, the declaring type is this class or a base, and IsSubclassOf is false
  /// for both.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDGNPersistedGeometryClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming native pointer with the first GetRXObject flag false and calls the managed
  /// queryX. It returns the raw pointer of the result, or a zero pointer if the result is null,
  /// through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Unlike copyFrom, this callback does not convert exceptions. A null clone comes back as a zero
  /// pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Managed exceptions are caught here and handed to native code rather than left to propagate out
  /// of the callback. The three engine error types go through throw_native_OdError, and anything
  /// else is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The wide-string return marshalling matches delegate type _4. The same holds for the
  /// getClassName and getSchemaName callbacks below.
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
  /// Converts exceptions as copyFrom does before control goes back to native code.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The body runs inside an immediately invoked lambda so the try/catch can still yield a value.
  /// After each exception is handed to native code it is rethrown with throw e, which gives every
  /// path a return or throw as C# requires.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return (new System.Func<System.IntPtr>(() => { try { HandleRef cObject_ = OdDgECClassReference.getCPtr(getECClassReference()); return cObject_.Handle; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch(Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; } } )());
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps the native pointer with cMemoryOwn false. In the pattern Dispose uses in this class,
  /// that means the temporary wrapper does not delete what it points to.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Uses the same lambda and rethrow pattern as getECClassReference. The override's result is
  /// returned as a raw pointer, or zero if it is null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return (new System.Func<System.IntPtr>(() => { try { HandleRef cObject_ = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)); return cObject_.Handle; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch(Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; } } )());
  }

  /// <summary>
  /// String overload of the same lookup, found through swigMethodTypes15. The property name arrives
  /// as a wide string.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return (new System.Func<System.IntPtr>(() => { try { HandleRef cObject_ = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)); return cObject_.Handle; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch(Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; } } )());
  }

  /// <summary>
  /// As in addPropertyInstance, the argument wrapper is built without ownership of the native
  /// object.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Index overload, matched by swigMethodTypes17 (uint, OdDgECPropertyInstance). The index is
  /// passed to the override unchanged.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Deletion by name fills slot 18 and deletion by index fills slot 19. Neither converts
  /// exceptions.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Unlike the other pointer arguments, this one is wrapped with the first GetRXObject flag true,
  /// the value cast and createObject also use.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetNameOfGeometryProperty() {
    return getNameOfGeometryProperty();
  }

  /// <summary>
  /// Converts exceptions as copyFrom does, since the value is set from a native call.
  /// </summary>
  private void SwigDirectorMethodsetNameOfGeometryProperty([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setNameOfGeometryProperty(strValue);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod to find overrides. Entry n belongs to
  /// slot n in SwigDirectorConnect, e.g. entry 17 matches setPropertyInstance(uint,
  /// OdDgECPropertyInstance). An empty array matches only the parameterless overload.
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
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string) };
  /// <summary>
  /// Native-facing callback signatures: wrapper arguments and results become IntPtr, and strings
  /// are marshalled as wide strings. They are declared out of numeric order, but only the numeric
  /// suffix ties each one to its slot.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDGNPersistedGeometryClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgDGNPersistedGeometryClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgDGNPersistedGeometryClassInstance_10();
  public delegate ulong SwigDelegateOdDgDGNPersistedGeometryClassInstance_11();
  public delegate uint SwigDelegateOdDgDGNPersistedGeometryClassInstance_12();
  public delegate bool SwigDelegateOdDgDGNPersistedGeometryClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgDGNPersistedGeometryClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgDGNPersistedGeometryClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDGNPersistedGeometryClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDGNPersistedGeometryClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDGNPersistedGeometryClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDGNPersistedGeometryClassInstance_19(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgDGNPersistedGeometryClassInstance_2();
  public delegate bool SwigDelegateOdDgDGNPersistedGeometryClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDGNPersistedGeometryClassInstance_21();
  public delegate void SwigDelegateOdDgDGNPersistedGeometryClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  public delegate void SwigDelegateOdDgDGNPersistedGeometryClassInstance_3(IntPtr pSource);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDGNPersistedGeometryClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDGNPersistedGeometryClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDGNPersistedGeometryClassInstance_6();
  public delegate int SwigDelegateOdDgDGNPersistedGeometryClassInstance_7();
  public delegate void SwigDelegateOdDgDGNPersistedGeometryClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgDGNPersistedGeometryClassInstance_9();

}

}
