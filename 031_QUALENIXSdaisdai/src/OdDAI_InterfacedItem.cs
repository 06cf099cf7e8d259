/*
 * Wraps a native interfaced-item object in a managed class that holds its native pointer and
 * forwards each call through sdai_GlobalsPINVOKE, checking for a pending native exception after
 * the call and rethrowing it in managed code. The parameterless constructor creates a new native
 * object and links it to managed overrides. SwigDirectorConnect uses reflection to find which of
 * 22 virtual method slots the runtime type overrides, and gives native code a delegate for each
 * one it finds. Each delegate wraps the incoming raw pointers as non-owning managed objects, calls
 * the virtual method and returns the raw handle of the result. Dispose deletes the native object
 * only when this wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

/**
* All complex types visible from the API.
*/
public class OdDAI_InterfacedItem : OdDAI_DictionaryInstance {
  /// <summary>
  /// Pointer to the native object as this class sees it; the base class is given the upcast pointer
  /// instead. Keeping it in a HandleRef keeps this wrapper reachable for the length of each
  /// P/Invoke call that uses it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback slots 0 to 21 that are handed to native code, one per overridable method; a slot
  /// stays null when the runtime type does not override that method. As fields, the delegates stay
  /// referenced for as long as this wrapper is, and native code keeps using them for that long.
  /// </summary>
  SwigDelegateOdDAI_InterfacedItem_0 swigDelegate0;
  SwigDelegateOdDAI_InterfacedItem_1 swigDelegate1;
  SwigDelegateOdDAI_InterfacedItem_2 swigDelegate2;
  SwigDelegateOdDAI_InterfacedItem_3 swigDelegate3;
  SwigDelegateOdDAI_InterfacedItem_4 swigDelegate4;
  SwigDelegateOdDAI_InterfacedItem_5 swigDelegate5;
  SwigDelegateOdDAI_InterfacedItem_6 swigDelegate6;
  SwigDelegateOdDAI_InterfacedItem_7 swigDelegate7;
  SwigDelegateOdDAI_InterfacedItem_8 swigDelegate8;
  SwigDelegateOdDAI_InterfacedItem_9 swigDelegate9;
  SwigDelegateOdDAI_InterfacedItem_10 swigDelegate10;
  SwigDelegateOdDAI_InterfacedItem_11 swigDelegate11;
  SwigDelegateOdDAI_InterfacedItem_12 swigDelegate12;
  SwigDelegateOdDAI_InterfacedItem_13 swigDelegate13;
  SwigDelegateOdDAI_InterfacedItem_14 swigDelegate14;
  SwigDelegateOdDAI_InterfacedItem_15 swigDelegate15;
  SwigDelegateOdDAI_InterfacedItem_16 swigDelegate16;
  SwigDelegateOdDAI_InterfacedItem_17 swigDelegate17;
  SwigDelegateOdDAI_InterfacedItem_18 swigDelegate18;
  SwigDelegateOdDAI_InterfacedItem_19 swigDelegate19;
  SwigDelegateOdDAI_InterfacedItem_20 swigDelegate20;
  SwigDelegateOdDAI_InterfacedItem_21 swigDelegate21;

  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without connecting any callbacks, so only objects built
  /// through the parameterless constructor route native virtual calls to managed overrides.
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_InterfacedItem(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_InterfacedItem_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the underived pointer here, while the base constructor received the result of
    // OdDAI_InterfacedItem_SWIGUpcast for its own calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_InterfacedItem obj) {
    // A null wrapper maps to a zero handle, so native functions receive a null pointer rather than
    // a managed NullReferenceException being thrown.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this) so that concurrent Dispose calls on the same wrapper are serialised. A
  /// second call finds a zero handle, skips the delete and only runs base.Dispose again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so no later path can delete the same
          // native object twice.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_InterfacedItem(swigCPtr);
        }
        // The handle is reset even when the object was not owned, so this wrapper never again
        // passes the old pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

/**
* API object casting from base type.
*/
  public static OdDAI_InterfacedItem cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Asks the native side to cast pObj's pointer to this type and wraps whatever pointer comes
    // back. A null pObj is sent as a zero handle through OdRxObject.getCPtr.
    OdDAI_InterfacedItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_InterfacedItem>(sdai_GlobalsPINVOKE.OdDAI_InterfacedItem_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors are recorded as pending rather than thrown across the boundary, so every call
    // here is followed by this check, which turns the pending error into a managed exception
    // before the result is returned.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
* API object type descriptor.
*/
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Returns the native class descriptor of this type without needing an instance.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_InterfacedItem_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When the runtime type overrides isA, the explicit native entry is used. This way a subclass
    // override that calls base.isA() reaches the native implementation instead of being dispatched
    // back through the callback into itself.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? sdai_GlobalsPINVOKE.OdDAI_InterfacedItem_isASwigExplicitOdDAI_InterfacedItem(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_InterfacedItem_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same explicit-versus-virtual choice as isA, keyed on whether the runtime type
    // overrides queryX(OdRxClass).
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? sdai_GlobalsPINVOKE.OdDAI_InterfacedItem_queryXSwigExplicitOdDAI_InterfacedItem(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_InterfacedItem_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string foreignSchema() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_InterfacedItem_foreignSchema(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setForeignSchema(string foreignSchema) {
    sdai_GlobalsPINVOKE.OdDAI_InterfacedItem_setForeignSchema(swigCPtr, foreignSchema);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can query the native class name before any managed
  /// wrapper exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_InterfacedItem_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the object through a native factory rather than new_OdDAI_InterfacedItem, so no
  /// callbacks are connected for the returned wrapper.
  /// </summary>
  public static OdDAI_InterfacedItem createObject() {
    OdDAI_InterfacedItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_InterfacedItem>(sdai_GlobalsPINVOKE.OdDAI_InterfacedItem_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The order matters: the native object is created and checked for errors first, then callbacks
  /// are connected, and only then is this wrapper registered with DelegateHolder. Registration
  /// therefore sees the delegate fields already filled. Afterwards the current transaction is
  /// fetched from the memory manager, and its result is not kept.
  /// </summary>
  public OdDAI_InterfacedItem() : this(sdai_GlobalsPINVOKE.new_OdDAI_InterfacedItem(), true) {
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
      mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Each slot i is tested with swigMethodTypes i and filled with the matching callback. All 22
  /// slots, null or not, are then passed in one fixed order to the native connect function, so slot
  /// numbers, type arrays and argument positions must stay aligned.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_InterfacedItem_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_InterfacedItem_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_InterfacedItem_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_InterfacedItem_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_InterfacedItem_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_InterfacedItem_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_InterfacedItem_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_InterfacedItem_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_InterfacedItem_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_InterfacedItem_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_InterfacedItem_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_InterfacedItem_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_InterfacedItem_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_InterfacedItem_13(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf and testAttr each take two slots, one per overload. The two are told
    // apart only by their parameter type arrays, for example string versus OdDAI_Entity.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_InterfacedItem_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_InterfacedItem_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_InterfacedItem_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_InterfacedItem_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_InterfacedItem_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_InterfacedItem_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_InterfacedItem_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_InterfacedItem_21(SwigDirectorMethodtestAttr__SWIG_1);
    sdai_GlobalsPINVOKE.OdDAI_InterfacedItem_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up an instance method, public or not, with exactly these parameter types on the
    // runtime type. For a subclass that overrides isA, this finds the subclass method. The lookup
    // must succeed, since DeclaringType is read without a null check, so each name and type list
    // has to match a method on this type.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // A method declared by OdDAI_InterfacedItem itself or by any ancestor gives false, because
    // IsSubclassOf excludes the type itself. For example, a plain OdDAI_InterfacedItem connects no
    // callbacks at all.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_InterfacedItem));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Incoming pointers are wrapped with a false first flag, unlike cast and createObject, which
  /// pass true. The managed result is converted back to its raw handle, and a null result becomes
  /// zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions are not allowed to escape into native code. Each one is handed to sdai_Globals
  /// instead: OdError types are passed as errors, and any other exception is passed as its ToString
  /// text. The catches run from the most specific type to System.Exception.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try 
    {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex0) 
    {
      sdai_Globals.throw_native_OdError(ex0);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex1) 
    {
      sdai_Globals.throw_native_OdError(ex1);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex2) 
    {
      sdai_Globals.throw_native_OdError(ex2);
    }
    catch(System.Exception ex3) 
    {
      sdai_Globals.throw_native_exception_string(ex3.ToString());
    }
  }

  /// <summary>
  /// The managed return value is cast to int to match the native delegate signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Wrapped in an invoked Func so each catch can notify native code and then rethrow. The rethrow
  /// keeps every path ending in a return or a throw, since the method must produce an IntPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => {
    try
    {
    // The handle of the returned stub is what native code receives; a null stub gives zero.
    QUALENIX.Kernel.TD_RootIntegrated.OdDbStub v = id();
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(v).Handle;
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex0)
    {
      sdai_Globals.throw_native_OdError(ex0);
      throw ex0;
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex1)
    {
      sdai_Globals.throw_native_OdError(ex1);
      throw ex1;
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex2)
    {
      sdai_Globals.throw_native_OdError(ex2);
      throw ex2;
    }
    catch(Exception ex3)
    {
      sdai_Globals.throw_native_exception_string(ex3.ToString());
      throw ex3;
    }
  }
    ).Invoke();
  }

  /// <summary>
  /// Uses the same exception translation as copyFrom, because a void callback has no return value
  /// to carry an error.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
    try 
    {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(arg0, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex0) 
    {
      sdai_Globals.throw_native_OdError(ex0);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex1) 
    {
      sdai_Globals.throw_native_OdError(ex1);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex2) 
    {
      sdai_Globals.throw_native_OdError(ex2);
    }
    catch(System.Exception ex3) 
    {
      sdai_Globals.throw_native_exception_string(ex3.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the traits pointer as non-owning and returns the override's flags unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
  }

  /// <summary>
  /// The override's bool result is passed straight back to the native caller.
  /// </summary>
  private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
  }

  /// <summary>
  /// Uses the same exception translation as copyFrom and setGsNode.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try 
    {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex0) 
    {
      sdai_Globals.throw_native_OdError(ex0);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex1) 
    {
      sdai_Globals.throw_native_OdError(ex1);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex2) 
    {
      sdai_Globals.throw_native_OdError(ex2);
    }
    catch(System.Exception ex3) 
    {
      sdai_Globals.throw_native_exception_string(ex3.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// A null model from the override is returned as a zero handle through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Strings cross the boundary as managed strings, so this overload needs no wrapping.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the native entity definition as non-owning before calling the OdDAI_Entity overload.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same Func-and-rethrow pattern as SwigDirectorMethodid, because a value must be
  /// returned or an exception thrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<IntPtr>(() => {
    try
    {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue v = getAttr(attrName);
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(v).Handle;
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex0)
    {
      sdai_Globals.throw_native_OdError(ex0);
      throw ex0;
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex1)
    {
      sdai_Globals.throw_native_OdError(ex1);
      throw ex1;
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex2)
    {
      sdai_Globals.throw_native_OdError(ex2);
      throw ex2;
    }
    catch(Exception ex3)
    {
      sdai_Globals.throw_native_exception_string(ex3.ToString());
      throw ex3;
    }
  }
    ).Invoke();
  }

  /// <summary>
  /// Forwards the name-based overload directly, and the bool result crosses the boundary unchanged.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Wraps the attribute with true as the first flag, which differs from the other callbacks
    // here, all of which pass false.
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Each static type array gives the managed parameter types used to detect an override for the
  /// slot with the same number. The delegate declared beside it gives the native-facing signature,
  /// where wrapper types become IntPtr and strings stay strings.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  public delegate IntPtr SwigDelegateOdDAI_InterfacedItem_0(IntPtr protocolClass);

  private static Type[] swigMethodTypes1 = new Type[] {  };
  public delegate IntPtr SwigDelegateOdDAI_InterfacedItem_1();

  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  public delegate void SwigDelegateOdDAI_InterfacedItem_2(IntPtr pSource);

  private static Type[] swigMethodTypes3 = new Type[] {  };
  public delegate int SwigDelegateOdDAI_InterfacedItem_3();

  private static Type[] swigMethodTypes4 = new Type[] {  };
  public delegate bool SwigDelegateOdDAI_InterfacedItem_4();

  private static Type[] swigMethodTypes5 = new Type[] {  };
  public delegate IntPtr SwigDelegateOdDAI_InterfacedItem_5();

  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  public delegate void SwigDelegateOdDAI_InterfacedItem_6(IntPtr arg0);

  private static Type[] swigMethodTypes7 = new Type[] {  };
  public delegate IntPtr SwigDelegateOdDAI_InterfacedItem_7();

  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  public delegate uint SwigDelegateOdDAI_InterfacedItem_8(IntPtr arg0);

  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  public delegate bool SwigDelegateOdDAI_InterfacedItem_9(IntPtr arg0);

  private static Type[] swigMethodTypes10 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  public delegate void SwigDelegateOdDAI_InterfacedItem_10(IntPtr arg0);

  private static Type[] swigMethodTypes11 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  public delegate uint SwigDelegateOdDAI_InterfacedItem_11(IntPtr vd);

  private static Type[] swigMethodTypes12 = new Type[] {  };
  public delegate uint SwigDelegateOdDAI_InterfacedItem_12();

  private static Type[] swigMethodTypes13 = new Type[] {  };
  public delegate IntPtr SwigDelegateOdDAI_InterfacedItem_13();

  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  public delegate bool SwigDelegateOdDAI_InterfacedItem_14(string entityName);

  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  public delegate bool SwigDelegateOdDAI_InterfacedItem_15(IntPtr entityDef);

  private static Type[] swigMethodTypes16 = new Type[] { typeof(string) };
  public delegate bool SwigDelegateOdDAI_InterfacedItem_16(string entityName);

  private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDAI_Entity) };
  public delegate bool SwigDelegateOdDAI_InterfacedItem_17(IntPtr entityDef);

  private static Type[] swigMethodTypes18 = new Type[] {  };
  public delegate IntPtr SwigDelegateOdDAI_InterfacedItem_18();

  private static Type[] swigMethodTypes19 = new Type[] { typeof(string) };
  public delegate IntPtr SwigDelegateOdDAI_InterfacedItem_19(string attrName);

  private static Type[] swigMethodTypes20 = new Type[] { typeof(string) };
  public delegate bool SwigDelegateOdDAI_InterfacedItem_20(string attrName);

  /// <summary>
  /// Last slot: it matches testAttr(OdDAI_Attribute) and must stay the twenty-second argument
  /// passed to the native connect call.
  /// </summary>
  private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDAI_Attribute) };
  public delegate bool SwigDelegateOdDAI_InterfacedItem_21(IntPtr attribute);

}
}
