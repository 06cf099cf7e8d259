/*
 * Wraps a native object of the Domainmodel_SameTimeMachiningRelationship type and forwards calls
 * to it through DOMAINMODEL_GlobalsPINVOKE, passing this wrapper's native handle. After most
 * native calls, the wrapper checks for an exception recorded on the native side and rethrows it in
 * managed code. A C# subclass can override some virtual members. At construction, reflection finds
 * which of those members the subclass overrides, and a delegate is made for each one. All the
 * delegate slots are handed to native code together, so native virtual calls run the managed
 * overrides. The order of construction matters: the native object is created first, then the
 * pending-exception check runs, and only then are the callbacks connected. Dispose frees the
 * native object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace QUALENIX {
namespace Step {
namespace DOMAINMODEL {

/// <summary>
/// The constructors set up two handles to the native object. The base class gets the pointer
/// returned by the upcast call, while this class keeps the original pointer in swigCPtr. Each
/// method here uses swigCPtr, so a call always reaches the native object as this exact type.
/// </summary>
public class Domainmodel_SameTimeMachiningRelationship : Domainmodel_OccurrenceRelationship {
  /// <summary>
  /// Native handle used by every instance call in this class. Dispose sets it to a zero handle.
  /// HandleRef keeps this wrapper reachable until a native call that receives it has returned.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose may delete the native
  /// object; the base constructor receives it, and Dispose reads it back as swigCMemOwn. This
  /// constructor does not connect any director callbacks.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_SameTimeMachiningRelationship(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SameTimeMachiningRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native code. A null wrapper becomes a HandleRef with a zero
  /// pointer, so callers can pass null without checking for it first.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_SameTimeMachiningRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object, so two threads disposing at once cannot both delete the
  /// native object. The native delete happens only when the handle is non-zero and this wrapper
  /// owns the object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete. A later Dispose then finds it false
          // and cannot free the same native object a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_SameTimeMachiningRelationship(swigCPtr);
        }
        // The handle is zeroed even when this wrapper is not the owner. Any instance method called
        // after this point passes a zero pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs on every call, including repeated ones and ones where the handle was
      // already zero. The base class then releases whatever it holds through the upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the class descriptor. No instance handle is involved, so it can be called
  /// before any object exists.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SameTimeMachiningRelationship_desc(), false, true);
    // The native side records an exception instead of throwing across the boundary. This check
    // must come right after the native call; otherwise the error would stay pending until some
    // later call picked it up.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a C# subclass declares its own isA, the explicit native entry point is used. Otherwise the
  /// ordinary virtual entry point is used, which for a plain instance stays native. With the
  /// explicit entry, a subclass override that calls base.isA reaches the native implementation
  /// instead of coming back through the director callback. The reflection check runs again on every
  /// call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SameTimeMachiningRelationship_isASwigExplicitDomainmodel_SameTimeMachiningRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SameTimeMachiningRelationship_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch rule as isA, keyed on the single-parameter overload described by
  /// swigMethodTypes0. protocolClass is converted to its handle before the call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SameTimeMachiningRelationship_queryXSwigExplicitDomainmodel_SameTimeMachiningRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SameTimeMachiningRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that only forwards the entity handle. It has no result, so the only possible
  /// outcome besides returning is a rethrown pending exception.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SameTimeMachiningRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object inside the given model. Unlike desc and isA, it passes true as the
  /// first flag to GetRXObject, as cast and the parameterless createObject also do.
  /// </summary>
  public static Domainmodel_SameTimeMachiningRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_SameTimeMachiningRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SameTimeMachiningRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SameTimeMachiningRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object handle to this type on the native side. The native result is wrapped
  /// with the same flags that createObject uses.
  /// </summary>
  public static Domainmodel_SameTimeMachiningRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_SameTimeMachiningRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SameTimeMachiningRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SameTimeMachiningRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new select wrapper on each call. Its constructor receives true as the second
  /// argument, unlike the false that getAttr passes for OdRxValue.
  /// </summary>
  public Domainmodel_TransformationSelect Placement() {
    Domainmodel_TransformationSelect ret = new Domainmodel_TransformationSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SameTimeMachiningRelationship_Placement(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object that this wrapper owns. This constructor is the only one that
  /// connects director callbacks, so a C# subclass with overrides must be built through it.
  /// </summary>
  public Domainmodel_SameTimeMachiningRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_SameTimeMachiningRelationship(), true) {
    // The check comes before SwigDirectorConnect, so no callbacks are registered for a native
    // object whose creation reported an error.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the handle exists, because the connect call passes swigCPtr to native code.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction smartPointersTransaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Slot k holds the callback for native virtual method k and pairs with swigMethodTypesk. A slot
  /// stays null unless a subclass overrides that method. Keeping each delegate in a field keeps it
  /// reachable as long as this wrapper is, because native code holds only a function pointer to it.
  /// </summary>
  SwigDelegateDomainmodel_SameTimeMachiningRelationship_0 swigDelegate0;
  SwigDelegateDomainmodel_SameTimeMachiningRelationship_1 swigDelegate1;
  SwigDelegateDomainmodel_SameTimeMachiningRelationship_2 swigDelegate2;
  SwigDelegateDomainmodel_SameTimeMachiningRelationship_3 swigDelegate3;
  SwigDelegateDomainmodel_SameTimeMachiningRelationship_4 swigDelegate4;
  SwigDelegateDomainmodel_SameTimeMachiningRelationship_5 swigDelegate5;
  SwigDelegateDomainmodel_SameTimeMachiningRelationship_6 swigDelegate6;
  SwigDelegateDomainmodel_SameTimeMachiningRelationship_7 swigDelegate7;
  SwigDelegateDomainmodel_SameTimeMachiningRelationship_8 swigDelegate8;
  SwigDelegateDomainmodel_SameTimeMachiningRelationship_9 swigDelegate9;
  SwigDelegateDomainmodel_SameTimeMachiningRelationship_10 swigDelegate10;
  SwigDelegateDomainmodel_SameTimeMachiningRelationship_11 swigDelegate11;
  SwigDelegateDomainmodel_SameTimeMachiningRelationship_12 swigDelegate12;
  SwigDelegateDomainmodel_SameTimeMachiningRelationship_13 swigDelegate13;
  SwigDelegateDomainmodel_SameTimeMachiningRelationship_14 swigDelegate14;
  SwigDelegateDomainmodel_SameTimeMachiningRelationship_15 swigDelegate15;
  SwigDelegateDomainmodel_SameTimeMachiningRelationship_16 swigDelegate16;
  SwigDelegateDomainmodel_SameTimeMachiningRelationship_17 swigDelegate17;
  SwigDelegateDomainmodel_SameTimeMachiningRelationship_18 swigDelegate18;
  SwigDelegateDomainmodel_SameTimeMachiningRelationship_19 swigDelegate19;
  SwigDelegateDomainmodel_SameTimeMachiningRelationship_20 swigDelegate20;
  SwigDelegateDomainmodel_SameTimeMachiningRelationship_21 swigDelegate21;
  SwigDelegateDomainmodel_SameTimeMachiningRelationship_22 swigDelegate22;
  SwigDelegateDomainmodel_SameTimeMachiningRelationship_23 swigDelegate23;
  SwigDelegateDomainmodel_SameTimeMachiningRelationship_24 swigDelegate24;
  SwigDelegateDomainmodel_SameTimeMachiningRelationship_25 swigDelegate25;
  SwigDelegateDomainmodel_SameTimeMachiningRelationship_26 swigDelegate26;
  SwigDelegateDomainmodel_SameTimeMachiningRelationship_27 swigDelegate27;
  SwigDelegateDomainmodel_SameTimeMachiningRelationship_28 swigDelegate28;

  private object locker = new object();
  /// <summary>
  /// The parameter list for each overridable method, indexed like the delegate slots. GetMethod
  /// matches on these exact types, so overloads sharing a name are told apart only by these arrays.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the overload that takes no parameters; here that is isA().
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] { };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { };
  private static Type[] swigMethodTypes4 = new Type[] { };
  private static Type[] swigMethodTypes5 = new Type[] { };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] { };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] { };
  private static Type[] swigMethodTypes11 = new Type[] { };
  /// <summary>
  /// Slots 12 and 13 both use the name isInstanceOf. For example, a subclass that overrides only
  /// isInstanceOf(string) fills slot 12 and leaves slot 13 null.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] { };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] { };
  private static Type[] swigMethodTypes21 = new Type[] { };
  /// <summary>
  /// putAttr has two overloads: by attribute name (slot 22) and by explicit-attribute object (slot
  /// 23). Each is checked on its own.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] { };

  /// <summary>
  /// Builds delegates only for methods a subclass actually overrides, then passes all 29 slots to
  /// native code in a fixed order. A null slot lets the native side keep its own implementation for
  /// that method.
  /// </summary>
  private void SwigDirectorConnect() {
    // Example: a subclass overriding queryX(OdRxClass) makes this test true, and slot 0 then
    // points at SwigDirectorMethodqueryX.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_SameTimeMachiningRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_SameTimeMachiningRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_SameTimeMachiningRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_SameTimeMachiningRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_SameTimeMachiningRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_SameTimeMachiningRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_SameTimeMachiningRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_SameTimeMachiningRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_SameTimeMachiningRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_SameTimeMachiningRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_SameTimeMachiningRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_SameTimeMachiningRelationship_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_SameTimeMachiningRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_SameTimeMachiningRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_SameTimeMachiningRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_SameTimeMachiningRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_SameTimeMachiningRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_SameTimeMachiningRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_SameTimeMachiningRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_SameTimeMachiningRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_SameTimeMachiningRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_SameTimeMachiningRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_SameTimeMachiningRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_SameTimeMachiningRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_SameTimeMachiningRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_SameTimeMachiningRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_SameTimeMachiningRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_SameTimeMachiningRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_SameTimeMachiningRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the slot numbers. Swapping two slots would route native calls
    // to the wrong callback, with a mismatched signature.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SameTimeMachiningRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the runtime type declares, or inherits from a class below this one, a method
  /// with this name and these exact parameter types. The lookup covers public and non-public
  /// instance methods. It relies on such a method existing somewhere in the hierarchy, since
  /// DeclaringType is read without a null check.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. For a plain instance of this class, or when the
    // method is declared only in an ancestor, the result is false. Example: for class Foo deriving
    // from this class and overriding isA, DeclaringType is Foo, so the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_SameTimeMachiningRelationship));
    return hasDerivedMethod;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // Same dispatch rule as isA. The result is wrapped with ownership false, so disposing it does
    // not free the native value.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SameTimeMachiningRelationship_getAttrSwigExplicitDomainmodel_SameTimeMachiningRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SameTimeMachiningRelationship_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch rule as isA, with the parameterless overload in swigMethodTypes16. It
  /// returns the entity definition wrapped with the desc flags.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SameTimeMachiningRelationship_getInstanceTypeSwigExplicitDomainmodel_SameTimeMachiningRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SameTimeMachiningRelationship_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keyed on the name-based overload in swigMethodTypes22, so an override of only the
  /// explicit-attribute overload does not change which entry point is used here. The bool comes
  /// straight from native code.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SameTimeMachiningRelationship_putAttrSwigExplicitDomainmodel_SameTimeMachiningRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SameTimeMachiningRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same rule as putAttr, keyed on the string overload in swigMethodTypes18 and not on the
  /// attribute-object overload in slot 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SameTimeMachiningRelationship_testAttrSwigExplicitDomainmodel_SameTimeMachiningRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SameTimeMachiningRelationship_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The method has no result, so the dispatch is written as an if/else statement instead of a
  /// conditional expression.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SameTimeMachiningRelationship_unsetAttrSwigExplicitDomainmodel_SameTimeMachiningRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SameTimeMachiningRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, not a wrapper. It can therefore be asked about any native
  /// pointer without wrapping it first.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SameTimeMachiningRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload of createObject without a model argument. It uses a separate native entry point and
  /// the same wrapping flags as the model overload.
  /// </summary>
  public static Domainmodel_SameTimeMachiningRelationship createObject() {
    Domainmodel_SameTimeMachiningRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SameTimeMachiningRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SameTimeMachiningRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // Director callbacks
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    // Entry point native code calls for queryX. The raw pointer is wrapped, the virtual queryX
    // runs so a subclass override takes effect, and the handle of the result goes back. Exceptions
    // are not caught here.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    // Returns the handle of the class descriptor that the managed isA, which may be overridden,
    // produces.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch each exception and report it to the native side, so no managed exception
  /// escapes into native code. Catches are tried in order; anything that is not one of the three
  /// library error types is reported as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInputException) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      DOMAINMODEL_Globals.throw_native_OdError(odErrorException);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string( e.ToString() );
    }
  }

  /// <summary>
  /// The drawable type is returned as a plain int, because the delegate signature carries the
  /// numeric value and not the managed enum.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// This callback must return a handle. After reporting the error to the native side, it rethrows,
  /// so that no code path reaches the end of the method without a value.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    try {
      HandleRef tmpret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
      return tmpret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEmptyInputException) {
      DOMAINMODEL_Globals.throw_native_OdError(odEmptyInputException);
      throw odEmptyInputException;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInputException) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInputException);
      throw odEdOtherInputException;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      DOMAINMODEL_Globals.throw_native_OdError(odErrorException);
      throw odErrorException;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string( e.ToString() );
      throw e;
    }
  }

  /// <summary>
  /// Same catch-and-report pattern as copyFrom. The node pointer is wrapped before setGsNode runs
  /// through the OdGiDrawable view of this object.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInputException) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      DOMAINMODEL_Globals.throw_native_OdError(odErrorException);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string( e.ToString() );
    }
  }

  /// <summary>
  /// Returns the handle of whatever cache object gsNode reports. Exceptions are not caught here.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Same catch-and-report pattern. The viewport pointer is wrapped and passed to subViewportDraw.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInputException) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      DOMAINMODEL_Globals.throw_native_OdError(odErrorException);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string( e.ToString() );
    }
  }

  /// <summary>
  /// Wraps the viewport pointer and returns the flag bits unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Parameterless flag query, returned unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model that owns this object, taken through the OdDAI_OdDAIObjectSDAI
  /// view.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The string overload of isInstanceOf. The entity name arrives already marshalled as a managed
  /// string.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity-definition overload of isInstanceOf. The raw pointer is wrapped as OdDAI_Entity
  /// first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// The name-based counterpart of isKindOf, matching slot 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// The entity-definition counterpart of isKindOf, matching slot 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity reported by getInstanceType, which may be overridden.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same report-then-rethrow pattern as the id callback, because a value handle has to be
  /// returned.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      HandleRef tmpret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return tmpret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEmptyInputException) {
      DOMAINMODEL_Globals.throw_native_OdError(odEmptyInputException);
      throw odEmptyInputException;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInputException) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInputException);
      throw odEdOtherInputException;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      DOMAINMODEL_Globals.throw_native_OdError(odErrorException);
      throw odErrorException;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string( e.ToString() );
      throw e;
    }
  }

  /// <summary>
  /// Name-based testAttr. Its result goes straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks here, this one passes true as the first GetRXObject flag when wrapping
  /// the attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Same catch-and-report pattern as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInputException) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      DOMAINMODEL_Globals.throw_native_OdError(odErrorException);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string( e.ToString() );
    }
  }

  /// <summary>
  /// Same pattern as setInverseCounterParts, for the reset counterpart.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInputException) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      DOMAINMODEL_Globals.throw_native_OdError(odErrorException);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string( e.ToString() );
    }
  }

  /// <summary>
  /// The incoming value is wrapped with false as the second argument, the same form getAttr uses
  /// for its result.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Both pointers are wrapped before the call. The attribute pointer is wrapped with true as the
  /// first GetRXObject flag, like testAttr__SWIG_1, and the value is wrapped as in the name-based
  /// putAttr callback.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Same catch-and-report pattern. The attribute name arrives already marshalled as a string.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInputException) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      DOMAINMODEL_Globals.throw_native_OdError(odErrorException);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string( e.ToString() );
    }
  }

  /// <summary>
  /// The comparison result is cast to int so it fits the delegate signature in slot 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Void callback for the late copy. Errors are caught and reported rather than rethrown.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInputException) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      DOMAINMODEL_Globals.throw_native_OdError(odErrorException);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string( e.ToString() );
    }
  }

  /// <summary>
  /// Bool-returning copy callback. Exceptions are not caught here.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same report-then-rethrow pattern, because the handle of the key collection has to be returned.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      HandleRef tmpret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
      return tmpret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEmptyInputException) {
      DOMAINMODEL_Globals.throw_native_OdError(odEmptyInputException);
      throw odEmptyInputException;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInputException) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInputException);
      throw odEdOtherInputException;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      DOMAINMODEL_Globals.throw_native_OdError(odErrorException);
      throw odErrorException;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string( e.ToString() );
      throw e;
    }
  }

  /// <summary>
  /// Callback signatures, one per slot. Managed wrappers cross the boundary as IntPtr, and names
  /// cross as string.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_SameTimeMachiningRelationship_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_SameTimeMachiningRelationship_1();
  public delegate void SwigDelegateDomainmodel_SameTimeMachiningRelationship_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_SameTimeMachiningRelationship_3();
  public delegate bool SwigDelegateDomainmodel_SameTimeMachiningRelationship_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_SameTimeMachiningRelationship_5();
  public delegate void SwigDelegateDomainmodel_SameTimeMachiningRelationship_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_SameTimeMachiningRelationship_7();
  public delegate void SwigDelegateDomainmodel_SameTimeMachiningRelationship_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_SameTimeMachiningRelationship_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_SameTimeMachiningRelationship_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_SameTimeMachiningRelationship_11();
  /// <summary>
  /// Slots 12 and 14 take a string, while slots 13 and 15 take a raw entity pointer, mirroring the
  /// paired overloads.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_SameTimeMachiningRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_SameTimeMachiningRelationship_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_SameTimeMachiningRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_SameTimeMachiningRelationship_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_SameTimeMachiningRelationship_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_SameTimeMachiningRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_SameTimeMachiningRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_SameTimeMachiningRelationship_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_SameTimeMachiningRelationship_20();
  public delegate void SwigDelegateDomainmodel_SameTimeMachiningRelationship_21();
  /// <summary>
  /// Slots 22 and 23 both return bool and differ only in how the attribute is identified.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_SameTimeMachiningRelationship_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_SameTimeMachiningRelationship_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_SameTimeMachiningRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_SameTimeMachiningRelationship_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_SameTimeMachiningRelationship_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_SameTimeMachiningRelationship_27(global::System.IntPtr otherInstance);
  /// <summary>
  /// The last slot, 28. Its position must stay last to match the order of the connect call.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_SameTimeMachiningRelationship_28();

}

}
}
}
