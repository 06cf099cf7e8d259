/*
 * Wraps a native composite-curve-on-surface object behind a HandleRef and lets C# subclasses
 * override its native virtual methods. Every call into native code goes through
 * DOMAINMODEL_GlobalsPINVOKE, and any error the native side recorded is rethrown as a managed
 * exception right after that call returns. The public parameterless constructor creates and owns a
 * native object. It then checks, by reflection, which virtual methods the runtime type overrides,
 * wraps only those as delegates and registers them with the native object. Native code then calls
 * back through the SwigDirectorMethod* bridges, which turn raw pointers into managed wrappers,
 * call the override and hand native code a handle or an error. Dispose deletes the native object
 * only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_CompositeCurveOnSurface : Domainmodel_Curve {
  /// <summary>
  /// Pointer to the native object as this class's own type. The base class receives the upcast
  /// pointer instead, so the two can differ. HandleRef keeps this wrapper alive for the length of
  /// each P/Invoke call that receives it.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_CompositeCurveOnSurface(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeCurveOnSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_CompositeCurveOnSurface obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of the
    // call failing on the managed side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance. The native delete happens only while the handle is
  /// non-zero and swigCMemOwn is set. The flag is cleared before the delete, and the handle is
  /// zeroed either way, so a second Dispose skips both steps. base.Dispose runs on every path so
  /// the base class can release its own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CompositeCurveOnSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type without needing an instance. It calls
  /// GetRXObject with the same flags as isA and queryX, which differ from createObject and cast
  /// only in the second flag.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
  QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeCurveOnSurface_desc(), false, true);

  // Native failures do not unwind into C#. They are recorded as pending and rethrown here, after
  // the return value has been wrapped.
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If a subclass overrides isA, the explicit entry point is used. Otherwise a base.isA() call
    // from that override would be dispatched by the native side back through the director delegate
    // into the override again. Without an override, the ordinary virtual entry point is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeCurveOnSurface_isASwigExplicitDomainmodel_CompositeCurveOnSurface(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeCurveOnSurface_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same override check as isA, keyed on swigMethodTypes0. A null protocolClass reaches
    // native code as a zero handle through OdRxClass.getCPtr.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeCurveOnSurface_queryXSwigExplicitDomainmodel_CompositeCurveOnSurface(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeCurveOnSurface_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    // A static pass-through that hands the entity definition's pointer to native code. A null
    // entity becomes a zero handle.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeCurveOnSurface_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_CompositeCurveOnSurface createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // This overload creates the object inside the given model. Its GetRXObject flags match cast
    // and the parameterless createObject, and differ from desc, isA and queryX.
    Domainmodel_CompositeCurveOnSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CompositeCurveOnSurface>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeCurveOnSurface_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_CompositeCurveOnSurface cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Returns whatever GetRXObject builds from the native cast of pObj's pointer. A null pObj is
    // sent as a zero handle.
    Domainmodel_CompositeCurveOnSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CompositeCurveOnSurface>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeCurveOnSurface_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Follows the override check used by isA, keyed on swigMethodTypes16, which is the empty
    // parameter list that the director bridge for getInstanceType also uses.
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeCurveOnSurface_getInstanceTypeSwigExplicitDomainmodel_CompositeCurveOnSurface(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeCurveOnSurface_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be called before any managed object
  /// exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeCurveOnSurface_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload takes no model and uses the second native factory entry point. It is otherwise
  /// identical to createObject(model).
  /// </summary>
  public static Domainmodel_CompositeCurveOnSurface createObject() {
    Domainmodel_CompositeCurveOnSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CompositeCurveOnSurface>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeCurveOnSurface_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chains to the pointer constructor with ownership set, so Dispose will delete this native
  /// object. The order matters: the pending-exception check comes first so a failed native
  /// construction throws before any delegates are built. SwigDirectorConnect needs swigCPtr, which
  /// the chained constructor has already set.
  /// </summary>
  public Domainmodel_CompositeCurveOnSurface() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CompositeCurveOnSurface(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Hands the instance, with its delegate fields already filled by SwigDirectorConnect, to
    // DelegateHolder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_CompositeCurveOnSurface>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
}

  private Object locker = new object();

  /// <summary>
  /// Callback signatures that native code invokes. Object arguments and results cross as IntPtr,
  /// and the number N matches swigDelegateN, swigMethodTypesN and the position in director_connect.
  /// For example, 0 is queryX and 28 is getDynamicAttributesKeyData.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_CompositeCurveOnSurface_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_CompositeCurveOnSurface_1();
  public delegate void SwigDelegateDomainmodel_CompositeCurveOnSurface_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_CompositeCurveOnSurface_3();
  public delegate bool SwigDelegateDomainmodel_CompositeCurveOnSurface_4();
  public delegate IntPtr SwigDelegateDomainmodel_CompositeCurveOnSurface_5();
  public delegate void SwigDelegateDomainmodel_CompositeCurveOnSurface_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_CompositeCurveOnSurface_7();
  public delegate void SwigDelegateDomainmodel_CompositeCurveOnSurface_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_CompositeCurveOnSurface_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_CompositeCurveOnSurface_10();
  public delegate IntPtr SwigDelegateDomainmodel_CompositeCurveOnSurface_11();
  public delegate bool SwigDelegateDomainmodel_CompositeCurveOnSurface_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_CompositeCurveOnSurface_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_CompositeCurveOnSurface_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_CompositeCurveOnSurface_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_CompositeCurveOnSurface_16();
  public delegate IntPtr SwigDelegateDomainmodel_CompositeCurveOnSurface_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_CompositeCurveOnSurface_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_CompositeCurveOnSurface_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_CompositeCurveOnSurface_20();
  public delegate void SwigDelegateDomainmodel_CompositeCurveOnSurface_21();
  public delegate bool SwigDelegateDomainmodel_CompositeCurveOnSurface_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_CompositeCurveOnSurface_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_CompositeCurveOnSurface_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_CompositeCurveOnSurface_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_CompositeCurveOnSurface_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_CompositeCurveOnSurface_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_CompositeCurveOnSurface_28();

  /// <summary>
  /// One field per callback. Each is set only when the runtime type overrides the matching method,
  /// and the rest stay null. Because they are instance fields, each delegate stays referenced for
  /// as long as this wrapper lives while native code holds it.
  /// </summary>
  SwigDelegateDomainmodel_CompositeCurveOnSurface_0 swigDelegate0;
  SwigDelegateDomainmodel_CompositeCurveOnSurface_1 swigDelegate1;
  SwigDelegateDomainmodel_CompositeCurveOnSurface_2 swigDelegate2;
  SwigDelegateDomainmodel_CompositeCurveOnSurface_3 swigDelegate3;
  SwigDelegateDomainmodel_CompositeCurveOnSurface_4 swigDelegate4;
  SwigDelegateDomainmodel_CompositeCurveOnSurface_5 swigDelegate5;
  SwigDelegateDomainmodel_CompositeCurveOnSurface_6 swigDelegate6;
  SwigDelegateDomainmodel_CompositeCurveOnSurface_7 swigDelegate7;
  SwigDelegateDomainmodel_CompositeCurveOnSurface_8 swigDelegate8;
  SwigDelegateDomainmodel_CompositeCurveOnSurface_9 swigDelegate9;
  SwigDelegateDomainmodel_CompositeCurveOnSurface_10 swigDelegate10;
  SwigDelegateDomainmodel_CompositeCurveOnSurface_11 swigDelegate11;
  SwigDelegateDomainmodel_CompositeCurveOnSurface_12 swigDelegate12;
  SwigDelegateDomainmodel_CompositeCurveOnSurface_13 swigDelegate13;
  SwigDelegateDomainmodel_CompositeCurveOnSurface_14 swigDelegate14;
  SwigDelegateDomainmodel_CompositeCurveOnSurface_15 swigDelegate15;
  SwigDelegateDomainmodel_CompositeCurveOnSurface_16 swigDelegate16;
  SwigDelegateDomainmodel_CompositeCurveOnSurface_17 swigDelegate17;
  SwigDelegateDomainmodel_CompositeCurveOnSurface_18 swigDelegate18;
  SwigDelegateDomainmodel_CompositeCurveOnSurface_19 swigDelegate19;
  SwigDelegateDomainmodel_CompositeCurveOnSurface_20 swigDelegate20;
  SwigDelegateDomainmodel_CompositeCurveOnSurface_21 swigDelegate21;
  SwigDelegateDomainmodel_CompositeCurveOnSurface_22 swigDelegate22;
  SwigDelegateDomainmodel_CompositeCurveOnSurface_23 swigDelegate23;
  SwigDelegateDomainmodel_CompositeCurveOnSurface_24 swigDelegate24;
  SwigDelegateDomainmodel_CompositeCurveOnSurface_25 swigDelegate25;
  SwigDelegateDomainmodel_CompositeCurveOnSurface_26 swigDelegate26;
  SwigDelegateDomainmodel_CompositeCurveOnSurface_27 swigDelegate27;
  SwigDelegateDomainmodel_CompositeCurveOnSurface_28 swigDelegate28;

  /// <summary>
  /// Builds a delegate for each overridden method, then registers all 29 slots with the native
  /// object in one call. Positional order in director_connect must match the delegate numbering.
  /// Overloads sharing a name, such as isInstanceOf with a string or an entity, are told apart only
  /// by their swigMethodTypes array.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_CompositeCurveOnSurface_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_CompositeCurveOnSurface_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_CompositeCurveOnSurface_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_CompositeCurveOnSurface_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_CompositeCurveOnSurface_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_CompositeCurveOnSurface_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_CompositeCurveOnSurface_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_CompositeCurveOnSurface_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_CompositeCurveOnSurface_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_CompositeCurveOnSurface_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_CompositeCurveOnSurface_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_CompositeCurveOnSurface_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_CompositeCurveOnSurface_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_CompositeCurveOnSurface_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_CompositeCurveOnSurface_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_CompositeCurveOnSurface_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_CompositeCurveOnSurface_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_CompositeCurveOnSurface_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_CompositeCurveOnSurface_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_CompositeCurveOnSurface_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_CompositeCurveOnSurface_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_CompositeCurveOnSurface_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_CompositeCurveOnSurface_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_CompositeCurveOnSurface_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_CompositeCurveOnSurface_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_CompositeCurveOnSurface_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_CompositeCurveOnSurface_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_CompositeCurveOnSurface_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_CompositeCurveOnSurface_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Null slots are passed unchanged, so a plain Domainmodel_CompositeCurveOnSurface with no
    // overrides registers all nulls.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeCurveOnSurface_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the instance method with exactly the given parameter types on the runtime type,
    // public or not. The lookup returns the most derived declaration.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. So for a plain instance, or a method declared
    // only in this class or an ancestor, the result is false. If class Foo derives from this one
    // and overrides isA, DeclaringType is Foo and the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CompositeCurveOnSurface));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Bridge for queryX. It wraps the incoming pointer, calls the virtual queryX and returns the
    // raw handle of the result. A null result comes back as IntPtr.Zero through getCPtr.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Calls the managed isA override and returns its descriptor's raw pointer, or zero for null.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
  // Managed exceptions must not unwind into the native caller, so each one is converted here. The
  // three Od error types are passed on as native Od errors. Any other exception is reported as its
  // ToString text. The method returns void, so nothing is rethrown.
  try
  {  this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false)); }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
  { 
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
  { 
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) 
  { 
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  }
  catch (global::System.Exception e)
  { 
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
 }

  private int SwigDirectorMethoddrawableType() {
    // The cast turns the enum result into the int that the delegate signature carries.
    return (int)(this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
     // The lambda lets one try block both return the handle and report failures. After the error
     // is handed to the native side, each catch rethrows, because a value-returning method must
     // either return or throw.
     return ((System.Func<IntPtr>)(() => {
      try
      { 
        global::System.Runtime.InteropServices.HandleRef retval = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr((this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).id());
        return retval.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
      { 
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
      { 
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
      { 
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (System.Exception e)
      { 
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
  // Wraps the incoming graphics-cache pointer and follows the same four-way error conversion as
  // copyFrom, with no return value.
  try
  {  (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false)); }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
  { 
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
  { 
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) 
  { 
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  }
  catch (global::System.Exception e)
  { 
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
 }

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the current graphics node's raw pointer, or zero when gsNode() yields null.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr((this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
  // The viewport draw object is wrapped for the call, and errors are converted as in copyFrom.
  try
  {  this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false)); }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
  { 
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
  { 
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) 
  { 
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  }
  catch (global::System.Exception e)
  { 
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
 }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // The incoming viewport pointer is wrapped and the uint flags are returned unchanged, with no
    // error conversion here.
    return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // The flags are passed through as returned, with no wrapping needed.
    return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the raw pointer of the model that owns this instance, or zero if owningModel() is
    // null.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // Overload keyed by entity name, matching swigMethodTypes12. The entity-definition form
    // follows.
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // Overload keyed by entity definition, matching swigMethodTypes13. The native pointer is
    // wrapped with the same flags as the other incoming arguments.
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // String form of isKindOf, matching swigMethodTypes14.
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Entity-definition form of isKindOf, matching swigMethodTypes15.
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Calls the managed getInstanceType override and returns its entity's raw pointer.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
     // Uses the same lambda-and-rethrow shape as id. Here the returned handle belongs to the
     // OdRxValue that the managed getAttr produced.
     return ((System.Func<IntPtr>)(() => {
      try
      { 
        global::System.Runtime.InteropServices.HandleRef retval = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).getAttr(attrName));
        return retval.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
      { 
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
      { 
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
      { 
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (System.Exception e)
      { 
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // Name-based testAttr, matching swigMethodTypes18. The string passes through unchanged.
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Unlike the other bridges, this one wraps the incoming attribute with the second GetRXObject
    // flag set to true. The explicit-attribute overload of putAttr does the same.
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
  // Errors from the managed override are converted as in copyFrom. Success returns nothing.
  try
  {  (this as QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance).setInverseCounterParts(); }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
  { 
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
  { 
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) 
  { 
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  }
  catch (global::System.Exception e)
  { 
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
 }

  private void SwigDirectorMethodresetInverseCounterParts() {
  // Mirrors setInverseCounterParts, including the same error conversion.
  try
  {  (this as QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance).resetInverseCounterParts(); }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
  { 
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
  { 
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) 
  { 
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  }
  catch (global::System.Exception e)
  { 
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
 }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The value pointer is wrapped with a new OdRxValue built with the false flag, not through
    // GetRXObject. The bool result goes straight back to native code.
    return (this as QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance).putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Both arguments are wrapped: the attribute through GetRXObject with true, and the value as in
    // the name-based putAttr.
    return (this as QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance).putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
  // Converts errors as in copyFrom. The attribute name passes through unchanged.
  try
  {  (this as QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance).unsetAttr(explicitAttrName); }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
  { 
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
  { 
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) 
  { 
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  }
  catch (global::System.Exception e)
  { 
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
 }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The cast to int carries the comparison result across the delegate boundary.
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
  // The other instance is wrapped without the ownership-related true flag, and errors are
  // converted as in copyFrom.
  try
  {  this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false)); }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
  { 
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
  { 
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) 
  { 
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  }
  catch (global::System.Exception e)
  { 
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
 }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the override's bool directly, with no error conversion in this bridge.
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
     // Same lambda-and-rethrow shape as id and getAttr. A null key collection comes back as
     // IntPtr.Zero.
     return ((System.Func<IntPtr>)(() => {
      try
      { 
        global::System.Runtime.InteropServices.HandleRef retval = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
        return retval.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
      { 
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
      { 
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
      { 
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (System.Exception e)
      { 
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Exact managed parameter lists that SwigDerivedClassHasMethod uses to find each override. Index
  /// N matches delegate N. An empty array selects the parameterless overload. Entries 22 and 23
  /// list OdRxValue, the managed parameter type, not the IntPtr the native callback receives.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
}

}
