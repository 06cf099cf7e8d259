/*
 * Wraps a native domain-equivalent-type dictionary object for managed code: each public method
 * forwards through sdai_GlobalsPINVOKE to its native counterpart, wraps any returned pointer with
 * Helpers.GetRXObject, and rethrows a pending native exception before returning. The wrapper keeps
 * its own handle beside the upcast handle given to the base class, and Dispose deletes the native
 * object only when this wrapper owns it. The parameterless constructor also connects callbacks, so
 * that for each virtual method a managed subclass overrides, native calls reach that override
 * through private director methods that turn pointers into wrappers and managed exceptions into
 * native errors.
 */
namespace QUALENIX.Sdai.sdai {
using System;
using System.Runtime.InteropServices;


public class OdDAI_DomainEquivalentType : OdDAI_DictionaryInstance {
  /// <summary>
  /// Handle to the native object as this class's own type, kept apart from the upcast handle that
  /// the base class stores; zeroed once disposed.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_DomainEquivalentType(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_DomainEquivalentType_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base receives the pointer converted by the upcast call, while this field keeps the
    // unconverted pointer, so calls made at this level use the pointer of the matching native
    // type.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_DomainEquivalentType obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than
    // this method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  private object locker = new object();
  /// <summary>
  /// Locking on the instance keeps two threads from both deleting the same native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // The handle is zeroed below, so a second Dispose skips this block and only forwards to the
      // base class.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so the object is deleted at
          // most once even if Dispose is entered again; a wrapper that does not own its pointer
          // only drops the handle.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_DomainEquivalentType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    // Runs whether or not a native object was present, so the base class can release its own
    // upcast handle.
    base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns a typed wrapper for pObj as resolved by the native cast call; a null pObj is passed as
  /// a zero pointer through getCPtr.
  /// </summary>
  public static new OdDAI_DomainEquivalentType cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDAI_DomainEquivalentType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_DomainEquivalentType>(sdai_GlobalsPINVOKE.OdDAI_DomainEquivalentType_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native failures are recorded as a pending exception rather than thrown across the native
    // boundary, so every native call here is followed by this check and the computed result is
    // discarded when it fires.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static class descriptor for this type; unlike cast, it passes false as the second GetRXObject
  /// argument.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_DomainEquivalentType_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass overrides isA, the native isA would call back into that override through the
    // director, so base.isA() from the override would loop; the explicit entry point runs the
    // native implementation directly instead.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_DomainEquivalentType_isASwigExplicitOdDAI_DomainEquivalentType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_DomainEquivalentType_isA(swigCPtr)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Chooses between the explicit and the normal native entry in the same way as isA, so
    // base.queryX from an override reaches the native implementation.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_DomainEquivalentType_queryXSwigExplicitOdDAI_DomainEquivalentType(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_DomainEquivalentType_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string externalTypeId() {
    // The string comes straight back from the native call; there is no managed-side default if it
    // fails, only the pending-exception check.
    string ret = sdai_GlobalsPINVOKE.OdDAI_DomainEquivalentType_externalTypeId(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_NamedType nativeType() {
    // Returns the associated named type as a wrapper; passes true as the second GetRXObject
    // argument, as cast and createObject do, where owner passes false.
    OdDAI_NamedType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_NamedType>(sdai_GlobalsPINVOKE.OdDAI_DomainEquivalentType_nativeType(swigCPtr), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_ExternalSchema owner() {
    // Returns the owning external schema as a wrapper built with false as the second GetRXObject
    // argument.
    OdDAI_ExternalSchema ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ExternalSchema>(sdai_GlobalsPINVOKE.OdDAI_DomainEquivalentType_owner(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base version so the native class name is looked up for this type.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_DomainEquivalentType_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the object through the native factory rather than through the managed constructor, so
  /// no director callbacks are connected here.
  /// </summary>
  public static new OdDAI_DomainEquivalentType createObject() {
    OdDAI_DomainEquivalentType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_DomainEquivalentType>(sdai_GlobalsPINVOKE.OdDAI_DomainEquivalentType_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns, so Dispose will delete it.
  /// </summary>
  public OdDAI_DomainEquivalentType() : this(sdai_GlobalsPINVOKE.new_OdDAI_DomainEquivalentType(), true) {
  if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    // Callbacks are connected only after the native object exists, because the connect call needs
    // swigCPtr.
    SwigDirectorConnect();
    // Passes this instance to the delegate holder right after its delegates have been created.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_DomainEquivalentType>(this);
QUALENIX.Kernel.TD_RootIntegrated.MemoryManager MemMngr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
          // The returned transaction is not used here; only the call itself is made.
          MemMngr.GetCurrentTransaction();
  }

  /// <summary>
  /// Each delegate is created only when the runtime type overrides that method, so a plain instance
  /// passes all 22 delegates as null; a subclass that overrides only isA sets swigDelegate1 alone.
  /// The delegates are passed in a fixed order that must match the native connect signature and the
  /// swigMethodTypes arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_DomainEquivalentType_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_DomainEquivalentType_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_DomainEquivalentType_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_DomainEquivalentType_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_DomainEquivalentType_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_DomainEquivalentType_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_DomainEquivalentType_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_DomainEquivalentType_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_DomainEquivalentType_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_DomainEquivalentType_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_DomainEquivalentType_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_DomainEquivalentType_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_DomainEquivalentType_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_DomainEquivalentType_13(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf and testAttr each have two overloads, told apart only by the
    // parameter types in their swigMethodTypes arrays, so each overload gets its own delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_DomainEquivalentType_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_DomainEquivalentType_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_DomainEquivalentType_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_DomainEquivalentType_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_DomainEquivalentType_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_DomainEquivalentType_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_DomainEquivalentType_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_DomainEquivalentType_21(SwigDirectorMethodtestAttr__SWIG_1);
    // Registers all delegates in one call; null entries leave the native default behaviour for
    // those methods.
    sdai_GlobalsPINVOKE.OdDAI_DomainEquivalentType_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
  }

  /// <summary>
  /// Finds the instance method with exactly these parameter types, public or not, and reports true
  /// only when it is declared in a strict subclass; for a plain instance the declaring type is this
  /// class or a base, and IsSubclassOf returns false for both.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_DomainEquivalentType));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // A null protocolClass pointer and a null result both work here: getCPtr turns a null result
    // into a zero handle for native code.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions from a managed override must not cross into native code, so each is caught and
  /// turned into a native error, with typed errors passed as they are and any other exception
  /// passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
    copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The drawable-type enum travels to native code as its int value.
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Same translation as copyFrom, but because this method must return a value, each catch rethrows
  /// after signalling the native error, so no path ends without a return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
    HandleRef __ret =  QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
    return __ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
      throw;
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
    try {
    // The GsCache pointer is wrapped with false for both GetRXObject flags, as the other director
    // callbacks do for their arguments.
    setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns a zero handle when the override returns null.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
    // Unlike the void callbacks, the value-returning callbacks without a try block let a managed
    // exception propagate as it is.
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
    subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // A null owning model reaches native code as a zero pointer.
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // Wraps the native entity definition before calling the managed overload that takes
    // OdDAI_Entity.
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// The attribute name arrives as a marshalled string; on failure each catch signals the native
  /// error and then rethrows, as in the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
    HandleRef __ret =  QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
    return __ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
      throw;
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // This callback alone passes true as the second GetRXObject argument when wrapping its
    // pointer.
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Callback signatures as native code calls them: pointers for objects, int for the drawable-type
  /// enum, uint for flag results and string for names; index n lines up with swigDelegate n and
  /// swigMethodTypes n.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_DomainEquivalentType_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_DomainEquivalentType_1();
  public delegate void SwigDelegateOdDAI_DomainEquivalentType_2(IntPtr pSource);
  public delegate int SwigDelegateOdDAI_DomainEquivalentType_3();
  public delegate bool SwigDelegateOdDAI_DomainEquivalentType_4();
  public delegate IntPtr SwigDelegateOdDAI_DomainEquivalentType_5();
  public delegate void SwigDelegateOdDAI_DomainEquivalentType_6(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDAI_DomainEquivalentType_7();
  public delegate uint SwigDelegateOdDAI_DomainEquivalentType_8(IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_DomainEquivalentType_9(IntPtr arg0);
  public delegate void SwigDelegateOdDAI_DomainEquivalentType_10(IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_DomainEquivalentType_11(IntPtr vd);
  public delegate uint SwigDelegateOdDAI_DomainEquivalentType_12();
  public delegate IntPtr SwigDelegateOdDAI_DomainEquivalentType_13();
  public delegate bool SwigDelegateOdDAI_DomainEquivalentType_14(string entityName);
  public delegate bool SwigDelegateOdDAI_DomainEquivalentType_15(IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_DomainEquivalentType_16(string entityName);
  public delegate bool SwigDelegateOdDAI_DomainEquivalentType_17(IntPtr entityDef);
  public delegate IntPtr SwigDelegateOdDAI_DomainEquivalentType_18();
  public delegate IntPtr SwigDelegateOdDAI_DomainEquivalentType_19(string attrName);
  public delegate bool SwigDelegateOdDAI_DomainEquivalentType_20(string attrName);
  public delegate bool SwigDelegateOdDAI_DomainEquivalentType_21(IntPtr attribute);

  /// <summary>
  /// Delegates handed to native code are stored in instance fields so they stay reachable while
  /// this wrapper is alive.
  /// </summary>
  private SwigDelegateOdDAI_DomainEquivalentType_0 swigDelegate0;
  private SwigDelegateOdDAI_DomainEquivalentType_1 swigDelegate1;
  private SwigDelegateOdDAI_DomainEquivalentType_2 swigDelegate2;
  private SwigDelegateOdDAI_DomainEquivalentType_3 swigDelegate3;
  private SwigDelegateOdDAI_DomainEquivalentType_4 swigDelegate4;
  private SwigDelegateOdDAI_DomainEquivalentType_5 swigDelegate5;
  private SwigDelegateOdDAI_DomainEquivalentType_6 swigDelegate6;
  private SwigDelegateOdDAI_DomainEquivalentType_7 swigDelegate7;
  private SwigDelegateOdDAI_DomainEquivalentType_8 swigDelegate8;
  private SwigDelegateOdDAI_DomainEquivalentType_9 swigDelegate9;
  private SwigDelegateOdDAI_DomainEquivalentType_10 swigDelegate10;
  private SwigDelegateOdDAI_DomainEquivalentType_11 swigDelegate11;
  private SwigDelegateOdDAI_DomainEquivalentType_12 swigDelegate12;
  private SwigDelegateOdDAI_DomainEquivalentType_13 swigDelegate13;
  private SwigDelegateOdDAI_DomainEquivalentType_14 swigDelegate14;
  private SwigDelegateOdDAI_DomainEquivalentType_15 swigDelegate15;
  private SwigDelegateOdDAI_DomainEquivalentType_16 swigDelegate16;
  private SwigDelegateOdDAI_DomainEquivalentType_17 swigDelegate17;
  private SwigDelegateOdDAI_DomainEquivalentType_18 swigDelegate18;
  private SwigDelegateOdDAI_DomainEquivalentType_19 swigDelegate19;
  private SwigDelegateOdDAI_DomainEquivalentType_20 swigDelegate20;
  private SwigDelegateOdDAI_DomainEquivalentType_21 swigDelegate21;

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod to find each override; the empty
  /// arrays match parameterless methods, and 14 and 15 differ only by string versus OdDAI_Entity.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] {  };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes18 = new Type[] {  };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDAI_Attribute) };
}

}
