/*
 * Wraps a native SDAI instance object as a .NET class whose virtual methods can be overridden in
 * C# and still be reached from native code. Calls from C# go through sdai_GlobalsPINVOKE using the
 * stored native handle, and any error the native side recorded is rethrown as a managed exception
 * right after the call returns. When a subclass overrides one of the bridged methods, the default
 * constructor hands native code a delegate for it, so native callers land in the override through
 * the private SwigDirectorMethod callbacks. Each overridable wrapper uses the same reflection
 * test, SwigDerivedClassHasMethod, to decide between the plain native entry and the explicit one,
 * which keeps a base call from an override from looping back into itself.
 */
namespace QUALENIX.Sdai.sdai {
  using global::System;
  using global::System.Runtime.InteropServices;

/// <summary>
/// The instance keeps its own handle, while the base class receives an upcast pointer, so each
/// level of the hierarchy addresses the native object through the pointer type it expects.
/// </summary>
public class OdDAI_OdSDAIInstance : OdDAI_OdDAIObjectSDAI {
  /// <summary>
  /// Pairs the raw native pointer with this wrapper so the object stays reachable while a native
  /// call that uses the handle is running. Dispose resets it to a zero handle, which is how later
  /// Dispose calls know the native object is already gone.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// These fields hold the callbacks given to native code. Native code keeps only function
  /// pointers, which the garbage collector does not track, so the delegates must stay referenced
  /// here for as long as native code may call them.
  /// </summary>
  private SwigDelegateOdDAI_OdSDAIInstance_0 swigDelegate0;
  private SwigDelegateOdDAI_OdSDAIInstance_1 swigDelegate1;
  private SwigDelegateOdDAI_OdSDAIInstance_2 swigDelegate2;
  private SwigDelegateOdDAI_OdSDAIInstance_3 swigDelegate3;
  private SwigDelegateOdDAI_OdSDAIInstance_4 swigDelegate4;
  private SwigDelegateOdDAI_OdSDAIInstance_5 swigDelegate5;
  private SwigDelegateOdDAI_OdSDAIInstance_6 swigDelegate6;
  private SwigDelegateOdDAI_OdSDAIInstance_7 swigDelegate7;
  private SwigDelegateOdDAI_OdSDAIInstance_8 swigDelegate8;
  private SwigDelegateOdDAI_OdSDAIInstance_9 swigDelegate9;
  private SwigDelegateOdDAI_OdSDAIInstance_10 swigDelegate10;
  private SwigDelegateOdDAI_OdSDAIInstance_11 swigDelegate11;
  private SwigDelegateOdDAI_OdSDAIInstance_12 swigDelegate12;
  private SwigDelegateOdDAI_OdSDAIInstance_13 swigDelegate13;
  private SwigDelegateOdDAI_OdSDAIInstance_14 swigDelegate14;
  private SwigDelegateOdDAI_OdSDAIInstance_15 swigDelegate15;
  private SwigDelegateOdDAI_OdSDAIInstance_16 swigDelegate16;
  private SwigDelegateOdDAI_OdSDAIInstance_17 swigDelegate17;
  private SwigDelegateOdDAI_OdSDAIInstance_18 swigDelegate18;
  private SwigDelegateOdDAI_OdSDAIInstance_19 swigDelegate19;
  private SwigDelegateOdDAI_OdSDAIInstance_20 swigDelegate20;
  private SwigDelegateOdDAI_OdSDAIInstance_21 swigDelegate21;

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null into a native call sends a null pointer
  /// instead of throwing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_OdSDAIInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The base constructor runs first with the upcast pointer, and this class's handle is stored
  /// afterwards. Both therefore exist before any director setup in the default constructor uses
  /// swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_OdSDAIInstance(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_OdSDAIInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The work runs under a lock on the instance, so concurrent Dispose calls cannot both delete the
  /// native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a repeated Dispose, or one
          // reached again through the base class, cannot free the same native object twice.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_OdSDAIInstance(swigCPtr);
        }
        // The handle is zeroed even when this wrapper did not own the native object, so the
        // wrapper stops referring to memory it no longer tracks.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed last, after this level has released its own pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts a general OdRxObject into this type on the native side. The native result is then
  /// wrapped by Helpers.GetRXObject, which receives true for both flags here, while desc and the
  /// virtual wrappers pass false as the second flag.
  /// </summary>
  public new static OdDAI_OdSDAIInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDAI_OdSDAIInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_OdSDAIInstance>(sdai_GlobalsPINVOKE.OdDAI_OdSDAIInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // The native layer records exceptions instead of throwing them across the boundary. Every
    // wrapper in this class checks the pending flag right after the native call and throws the
    // stored exception before returning anything.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is a static lookup that needs no instance, unlike isA, which reports the runtime class of
  /// a particular object.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_OdSDAIInstance_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The dispatch pattern here is shared by every overridable wrapper. If the runtime type declares
  /// its own isA, the explicit native entry runs the native implementation directly. Otherwise the
  /// normal virtual native entry is used. With a C# override calling base.isA(), the virtual entry
  /// would route back through the director callback into that same override without end.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_OdSDAIInstance_isASwigExplicitOdDAI_OdSDAIInstance(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_OdSDAIInstance_isA(swigCPtr)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The protocol class is turned into a raw pointer through its own getCPtr, so a null
  /// protocolClass is sent as a null pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_OdSDAIInstance_queryXSwigExplicitOdDAI_OdSDAIInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_OdSDAIInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same override check as isA, keyed on the parameterless owningModel signature held
  /// in swigMethodTypes13.
  /// </summary>
  public override OdDAI_Model owningModel() {
    OdDAI_Model ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Model>((SwigDerivedClassHasMethod("owningModel", swigMethodTypes13) ? sdai_GlobalsPINVOKE.OdDAI_OdSDAIInstance_owningModelSwigExplicitOdDAI_OdSDAIInstance(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_OdSDAIInstance_owningModel(swigCPtr)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload and the OdDAI_Entity overload use separate type arrays (14 and 15), so
  /// overriding only one of them switches only that one to its explicit native entry.
  /// </summary>
  public override bool isInstanceOf(string entityName) {
    bool ret = (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14) ? sdai_GlobalsPINVOKE.OdDAI_OdSDAIInstance_isInstanceOfSwigExplicitOdDAI_OdSDAIInstance__SWIG_0(swigCPtr, entityName) : sdai_GlobalsPINVOKE.OdDAI_OdSDAIInstance_isInstanceOf__SWIG_0(swigCPtr, entityName));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isInstanceOf(OdDAI_Entity entityDef) {
    bool ret = (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15) ? sdai_GlobalsPINVOKE.OdDAI_OdSDAIInstance_isInstanceOfSwigExplicitOdDAI_OdSDAIInstance__SWIG_1(swigCPtr, OdDAI_Entity.getCPtr(entityDef)) : sdai_GlobalsPINVOKE.OdDAI_OdSDAIInstance_isInstanceOf__SWIG_1(swigCPtr, OdDAI_Entity.getCPtr(entityDef)));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Paired with the entity overload in the same way as isInstanceOf, keyed on swigMethodTypes16
  /// and swigMethodTypes17.
  /// </summary>
  public override bool isKindOf(string entityName) {
    bool ret = (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16) ? sdai_GlobalsPINVOKE.OdDAI_OdSDAIInstance_isKindOfSwigExplicitOdDAI_OdSDAIInstance__SWIG_0(swigCPtr, entityName) : sdai_GlobalsPINVOKE.OdDAI_OdSDAIInstance_isKindOf__SWIG_0(swigCPtr, entityName));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isKindOf(OdDAI_Entity entityDef) {
    bool ret = (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17) ? sdai_GlobalsPINVOKE.OdDAI_OdSDAIInstance_isKindOfSwigExplicitOdDAI_OdSDAIInstance__SWIG_1(swigCPtr, OdDAI_Entity.getCPtr(entityDef)) : sdai_GlobalsPINVOKE.OdDAI_OdSDAIInstance_isKindOf__SWIG_1(swigCPtr, OdDAI_Entity.getCPtr(entityDef)));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned entity definition is wrapped through Helpers.GetRXObject with the same flags as
  /// the other object-returning virtual wrappers.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18) ? sdai_GlobalsPINVOKE.OdDAI_OdSDAIInstance_getInstanceTypeSwigExplicitOdDAI_OdSDAIInstance(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_OdSDAIInstance_getInstanceType(swigCPtr)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is wrapped with ownership false, so this wrapper never frees the native value.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // Unlike the other object results, the native pointer goes straight into the OdRxValue
    // constructor instead of through Helpers.GetRXObject.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes19) ? sdai_GlobalsPINVOKE.OdDAI_OdSDAIInstance_getAttrSwigExplicitOdDAI_OdSDAIInstance(swigCPtr, attrName) : sdai_GlobalsPINVOKE.OdDAI_OdSDAIInstance_getAttr(swigCPtr, attrName)), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same override check as the other wrappers, choosing the string overload through
  /// swigMethodTypes20.
  /// </summary>
  public override bool testAttr(string attrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20) ? sdai_GlobalsPINVOKE.OdDAI_OdSDAIInstance_testAttrSwigExplicitOdDAI_OdSDAIInstance__SWIG_0(swigCPtr, attrName) : sdai_GlobalsPINVOKE.OdDAI_OdSDAIInstance_testAttr__SWIG_0(swigCPtr, attrName));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The attribute argument is passed through OdDAI_Attribute.getCPtr, and the overload is selected
  /// through swigMethodTypes21.
  /// </summary>
  public override bool testAttr(OdDAI_Attribute attribute) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21) ? sdai_GlobalsPINVOKE.OdDAI_OdSDAIInstance_testAttrSwigExplicitOdDAI_OdSDAIInstance__SWIG_1(swigCPtr, OdDAI_Attribute.getCPtr(attribute)) : sdai_GlobalsPINVOKE.OdDAI_OdSDAIInstance_testAttr__SWIG_1(swigCPtr, OdDAI_Attribute.getCPtr(attribute)));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This static helper takes a raw pointer instead of a wrapper, so it can be called before any
  /// managed object exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_OdSDAIInstance_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side creates the object here, and the result is wrapped with the same flags as
  /// cast. The public constructor, by contrast, wires up director callbacks.
  /// </summary>
  public static OdDAI_OdSDAIInstance createObject() {
    OdDAI_OdSDAIInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_OdSDAIInstance>(sdai_GlobalsPINVOKE.OdDAI_OdSDAIInstance_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private readonly object locker = new object();

  /// <summary>
  /// The chained constructor creates the native object and marks this wrapper as its owner before
  /// the body runs. The pending check comes first, so director callbacks are connected only if
  /// creation succeeded.
  /// </summary>
  public OdDAI_OdSDAIInstance() : this(sdai_GlobalsPINVOKE.new_OdDAI_OdSDAIInstance(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // This must follow the chained constructor, because SwigDirectorConnect sends swigCPtr to
    // native code and that handle is set only there.
    SwigDirectorConnect();
    // The new instance is passed to DelegateHolder right after its callbacks are created and
    // connected.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memMgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memMgr.GetCurrentTransaction();
  }
  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, including
  /// non-public instance methods. The result is true only when the declaring type is a strict
  /// subclass, because IsSubclassOf is false for OdDAI_OdSDAIInstance itself. For example, a class
  /// Foo overriding getAttr(string) yields Foo and true, while a plain OdDAI_OdSDAIInstance yields
  /// itself and false. Methods declared only in ancestors, such as copyFrom when not overridden,
  /// also yield false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    return (GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(OdDAI_OdSDAIInstance)));
  }

  /// <summary>
  /// A delegate is created only for methods the runtime type overrides. The rest stay null and are
  /// passed to native code as null, so a plain instance connects no callbacks.
  /// </summary>
  private void SwigDirectorConnect() {
    // Delegate index n matches swigMethodTypesn and the nth director method, so the three must be
    // kept aligned when adding or reordering bridged methods.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_OdSDAIInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_OdSDAIInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_OdSDAIInstance_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_OdSDAIInstance_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_OdSDAIInstance_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_OdSDAIInstance_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_OdSDAIInstance_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_OdSDAIInstance_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_OdSDAIInstance_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_OdSDAIInstance_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_OdSDAIInstance_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_OdSDAIInstance_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_OdSDAIInstance_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_OdSDAIInstance_13(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_OdSDAIInstance_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_OdSDAIInstance_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_OdSDAIInstance_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_OdSDAIInstance_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_OdSDAIInstance_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_OdSDAIInstance_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_OdSDAIInstance_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_OdSDAIInstance_21(SwigDirectorMethodtestAttr__SWIG_1);
    // The native director_connect receives all delegate slots in a fixed order that must match the
    // native signature.
    sdai_GlobalsPINVOKE.OdDAI_OdSDAIInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
  }

  /// <summary>
  /// This is the entry native code calls when the override is connected. It wraps the incoming
  /// pointer, calls the virtual queryX, which resolves to the C# override, and returns the raw
  /// handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the native handle of the OdRxClass produced by the managed isA override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions are caught here and passed to sdai_Globals, so they are reported to the
  /// native caller instead of propagating through the native frame. Catch clauses are tried in
  /// order, so the more specific OdEdEmptyInput and OdEdOtherInput come before OdError, and the
  /// general System.Exception comes last, sent only as its text.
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
    } catch (global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native code receives the result of drawableType() cast to int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Exceptions are translated the same way as in copyFrom. Because this method returns a value, C#
  /// requires every catch path either to return or to throw, so each clause throws again after
  /// reporting to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// This follows the same translation pattern as copyFrom, with no return value. The incoming
  /// cache pointer is wrapped with both flags false, like the other callback arguments.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The drawable traits pointer is wrapped before calling the override, and the uint flags it
  /// returns go straight back to native code.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
  }

  /// <summary>
  /// Passes the world-draw context to the override and returns its bool result unchanged.
  /// </summary>
  private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
  }

  /// <summary>
  /// Wraps the viewport-draw context, and exceptions from the override are translated like those in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Takes no arguments, so it only forwards the uint returned by the override.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model reported by the override, obtained through
  /// OdDAI_Model.getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Native strings are marshaled to a .NET string before the override is called, so no wrapper
  /// lookup is needed.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity pointer is wrapped as an OdDAI_Entity so the OdDAI_Entity overload of the override
  /// is the one called.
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

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// The value-returning exception pattern from id is used here as well. Only the handle of the
  /// OdRxValue the override returns is handed back.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  /// <summary>
  /// Unlike the other callbacks, this one passes true as the second flag to Helpers.GetRXObject
  /// when wrapping the incoming attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// These parameter type lists drive the reflection lookups. An empty array matches only the
  /// parameterless overload, and each list must equal the override's declared parameters exactly,
  /// or the lookup will not find the override.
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
  /// <summary>
  /// Arrays 14 and 16 hold string while 15 and 17 hold OdDAI_Entity. This is what lets the
  /// overloads of isInstanceOf and isKindOf be detected and connected independently.
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes18 = new Type[] {  };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDAI_Attribute) };

  /// <summary>
  /// These delegate signatures define what native code passes and expects. Native objects travel as
  /// IntPtr and are converted by the director methods, and changing a signature without changing
  /// the native side breaks the marshaling.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_OdSDAIInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_OdSDAIInstance_1();
  public delegate void SwigDelegateOdDAI_OdSDAIInstance_2(IntPtr pSource);
  public delegate int SwigDelegateOdDAI_OdSDAIInstance_3();
  public delegate bool SwigDelegateOdDAI_OdSDAIInstance_4();
  public delegate IntPtr SwigDelegateOdDAI_OdSDAIInstance_5();
  public delegate void SwigDelegateOdDAI_OdSDAIInstance_6(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDAI_OdSDAIInstance_7();
  public delegate uint SwigDelegateOdDAI_OdSDAIInstance_8(IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_OdSDAIInstance_9(IntPtr arg0);
  public delegate void SwigDelegateOdDAI_OdSDAIInstance_10(IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_OdSDAIInstance_11(IntPtr vd);
  public delegate uint SwigDelegateOdDAI_OdSDAIInstance_12();
  public delegate IntPtr SwigDelegateOdDAI_OdSDAIInstance_13();
  /// <summary>
  /// The string-taking delegates let the marshaler convert the native string, so the director
  /// methods receive .NET strings directly.
  /// </summary>
  public delegate bool SwigDelegateOdDAI_OdSDAIInstance_14(string entityName);
  public delegate bool SwigDelegateOdDAI_OdSDAIInstance_15(IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_OdSDAIInstance_16(string entityName);
  public delegate bool SwigDelegateOdDAI_OdSDAIInstance_17(IntPtr entityDef);
  public delegate IntPtr SwigDelegateOdDAI_OdSDAIInstance_18();
  public delegate IntPtr SwigDelegateOdDAI_OdSDAIInstance_19(string attrName);
  public delegate bool SwigDelegateOdDAI_OdSDAIInstance_20(string attrName);
  public delegate bool SwigDelegateOdDAI_OdSDAIInstance_21(IntPtr attribute);
}

}
