/*
 * Wraps a native geometric-set entity object for managed code and lets managed subclasses override
 * its native virtual methods. Public members forward to native entry points through the pointer
 * held in swigCPtr, and after most calls they rethrow any exception the native side left pending.
 * Only the parameterless constructor runs SwigDirectorConnect. That method uses reflection to find
 * which virtuals the runtime type overrides and registers callbacks for just those. Native code
 * then calls the private SwigDirectorMethod callbacks, which wrap the raw pointers, run the
 * managed override and turn managed exceptions back into native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using global::System;
using global::System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Whether Dispose deletes the native object depends on the swigCMemOwn flag, which the base class
/// sets from the constructor's cMemoryOwn argument. A wrapper built with false only drops its
/// handle and leaves the native object alone.
/// </summary>
public class Domainmodel_GeometricSet : Domainmodel_DetailedGeometricModelItem {
  /// <summary>
  /// Native pointer as this class sees it, paired with the wrapper so the wrapper stays reachable
  /// while a native call runs. It becomes IntPtr.Zero after Dispose, which is how a repeated
  /// Dispose skips the delete.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// The unconverted pointer stays in swigCPtr, but the base class gets the pointer passed through
  /// the native upcast. With native multiple inheritance, a base part can sit at a different
  /// address than the derived object. This constructor does not connect the director, so a wrapper
  /// built around an existing pointer does not route native virtual calls to managed overrides.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_GeometricSet(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a null argument reaches native code as a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_GeometricSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance so that concurrent Dispose calls on one wrapper run one after another.
  /// The ownership flag is cleared before the native delete, so a later call cannot delete the
  /// object twice. The handle is then zeroed, so later calls through this wrapper pass a null
  /// pointer. base.Dispose runs on every call, repeated ones included, so the base wrapper releases
  /// its own handle too.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_GeometricSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type without needing an instance. isA, by
  /// contrast, answers for the object it is called on.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSet_desc(), false, true);
    // A native failure does not cross the boundary as an exception. It is stored as pending and
    // has to be rethrown right after the call, before the result is used; the same check follows
    // most native calls below.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  

  /// <summary>
  /// When a managed subclass overrides isA, this body runs only when that override calls
  /// base.isA(), because virtual dispatch otherwise reaches the override. In that case the
  /// SwigExplicit entry point runs the native base implementation directly; the ordinary entry
  /// point would dispatch back through the director into the override and recurse. Without an
  /// override, the ordinary virtual entry point is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSet_isASwigExplicitDomainmodel_GeometricSet(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSet_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks its entry point the same way as isA. A null protocolClass reaches the native lookup as a
  /// null pointer through getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSet_queryXSwigExplicitDomainmodel_GeometricSet(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSet_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and instance-free: only the entity definition's handle is passed to native code, and a
  /// null entity arrives as a null pointer.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSet_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The model's handle is passed so native code creates the instance within that model; a null
  /// model arrives as a null pointer. The result is wrapped through GetRXObject, not through this
  /// class's public constructor.
  /// </summary>
  public static Domainmodel_GeometricSet createObject(OdDAI_Model model) {
    Domainmodel_GeometricSet ret = Helpers.GetRXObject<Domainmodel_GeometricSet>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSet_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code performs the conversion of pObj to this type, so what comes back for an object of
  /// another type is decided there, not here.
  /// </summary>
  public static Domainmodel_GeometricSet cast(OdRxObject pObj) {
    Domainmodel_GeometricSet ret = Helpers.GetRXObject<Domainmodel_GeometricSet>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSet_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The method returns nothing, so any result reaches the caller through the Elements array, whose
  /// raw handle is passed to the native call.
  /// </summary>
  public void getElements(OdArray_OdDAI_Select_OdObjectsAllocator Elements) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSet_getElements(swigCPtr, OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Elements).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new OdDAI_SetOfSelect around the returned pointer, so two calls give two
  /// distinct wrapper objects. The false argument sits in the position where this class's own
  /// constructor takes cMemoryOwn.
  /// </summary>
  public OdDAI_SetOfSelect elements() {
    return new OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSet_elements(swigCPtr), false);
  }

  /// <summary>
  /// Creates a new native object and owns it (cMemoryOwn true), so Dispose deletes it. The pending
  /// check runs before SwigDirectorConnect, so a failed native construction throws before any
  /// callback is registered. DelegateHolder receives the object only after the delegate fields have
  /// been filled.
  /// </summary>
  public Domainmodel_GeometricSet() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_GeometricSet(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();

    DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_GeometricSet>(this);
MemoryManager.GetMemoryManager().GetCurrentTransaction();  }

  /// <summary>
  /// Chooses the explicit or virtual entry point as isA does. The returned pointer is wrapped in a
  /// new OdRxValue with false as its second argument.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSet_getAttrSwigExplicitDomainmodel_GeometricSet(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSet_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override-aware choice as isA. It answers for this instance, whereas desc answers for the
  /// type without an instance.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSet_getInstanceTypeSwigExplicitDomainmodel_GeometricSet(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSet_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native boolean unchanged after the pending check. A null val reaches native code
  /// as a null pointer.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSet_putAttrSwigExplicitDomainmodel_GeometricSet(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSet_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override-aware selection. The attribute is named by string, and the native boolean comes
  /// back unchanged.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSet_testAttrSwigExplicitDomainmodel_GeometricSet(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSet_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nothing is returned, so the pending check is the only way a native failure becomes visible to
  /// the caller.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSet_unsetAttrSwigExplicitDomainmodel_GeometricSet(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSet_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Marked new, so it hides the base class's static of the same name, and the class named at the
  /// call site decides which one runs. It takes any raw pointer and asks native code for that
  /// object's class name.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSet_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the model overload except that no model handle is passed to native code.
  /// </summary>
  public static Domainmodel_GeometricSet createObject() {
    Domainmodel_GeometricSet ret = Helpers.GetRXObject<Domainmodel_GeometricSet>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSet_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each field holds the callback for one overridable native virtual, or stays null when the
  /// runtime type does not override it. Storing the delegates keeps them reachable: native code
  /// keeps only function pointers to them, and a collected delegate would leave those pointers
  /// dangling.
  /// </summary>
  private SwigDelegateDomainmodel_GeometricSet_0 swigDelegate0;
  private SwigDelegateDomainmodel_GeometricSet_1 swigDelegate1;
  private SwigDelegateDomainmodel_GeometricSet_2 swigDelegate2;
  private SwigDelegateDomainmodel_GeometricSet_3 swigDelegate3;
  private SwigDelegateDomainmodel_GeometricSet_4 swigDelegate4;
  private SwigDelegateDomainmodel_GeometricSet_5 swigDelegate5;
  private SwigDelegateDomainmodel_GeometricSet_6 swigDelegate6;
  private SwigDelegateDomainmodel_GeometricSet_7 swigDelegate7;
  private SwigDelegateDomainmodel_GeometricSet_8 swigDelegate8;
  private SwigDelegateDomainmodel_GeometricSet_9 swigDelegate9;
  private SwigDelegateDomainmodel_GeometricSet_10 swigDelegate10;
  private SwigDelegateDomainmodel_GeometricSet_11 swigDelegate11;
  private SwigDelegateDomainmodel_GeometricSet_12 swigDelegate12;
  private SwigDelegateDomainmodel_GeometricSet_13 swigDelegate13;
  private SwigDelegateDomainmodel_GeometricSet_14 swigDelegate14;
  private SwigDelegateDomainmodel_GeometricSet_15 swigDelegate15;
  private SwigDelegateDomainmodel_GeometricSet_16 swigDelegate16;
  private SwigDelegateDomainmodel_GeometricSet_17 swigDelegate17;
  private SwigDelegateDomainmodel_GeometricSet_18 swigDelegate18;
  private SwigDelegateDomainmodel_GeometricSet_19 swigDelegate19;
  private SwigDelegateDomainmodel_GeometricSet_20 swigDelegate20;
  private SwigDelegateDomainmodel_GeometricSet_21 swigDelegate21;
  private SwigDelegateDomainmodel_GeometricSet_22 swigDelegate22;
  private SwigDelegateDomainmodel_GeometricSet_23 swigDelegate23;
  private SwigDelegateDomainmodel_GeometricSet_24 swigDelegate24;
  private SwigDelegateDomainmodel_GeometricSet_25 swigDelegate25;
  private SwigDelegateDomainmodel_GeometricSet_26 swigDelegate26;
  private SwigDelegateDomainmodel_GeometricSet_27 swigDelegate27;
  private SwigDelegateDomainmodel_GeometricSet_28 swigDelegate28;

  /// <summary>
  /// Index i ties together swigMethodTypes i, delegate type i, field swigDelegate i and argument
  /// position i in the director_connect call. Adding or moving a virtual means updating all four
  /// together, or native calls reach the wrong callback. Each of the 29 slots stays null unless the
  /// runtime type overrides that method, so native code gets a callback only where one exists.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_GeometricSet_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_GeometricSet_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_GeometricSet_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_GeometricSet_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_GeometricSet_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_GeometricSet_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_GeometricSet_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_GeometricSet_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_GeometricSet_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_GeometricSet_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_GeometricSet_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_GeometricSet_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, and swigMethodTypes12 and 13 differ only in parameter type,
    // which is what lets GetMethod tell them apart. isKindOf, testAttr and putAttr use the same
    // scheme.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_GeometricSet_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_GeometricSet_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_GeometricSet_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_GeometricSet_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_GeometricSet_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_GeometricSet_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_GeometricSet_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_GeometricSet_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_GeometricSet_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_GeometricSet_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_GeometricSet_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_GeometricSet_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_GeometricSet_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_GeometricSet_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_GeometricSet_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_GeometricSet_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_GeometricSet_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 slots are passed in one call, null ones included, in the index order described above.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSet_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// GetMethod with an exact parameter list returns the most derived declaration of that overload,
  /// and IsSubclassOf is false for this class itself. Example: for class MySet deriving from this
  /// class and overriding isA, DeclaringType is MySet, giving true. For a plain instance, or for a
  /// method that no type below this class redeclares, DeclaringType is this class or an ancestor,
  /// giving false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_GeometricSet));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-facing signatures: object arguments and results travel as IntPtr, the drawable type as
  /// int and flag sets as uint, while strings are marshalled by the runtime.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_GeometricSet_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricSet_1();
  public delegate void SwigDelegateDomainmodel_GeometricSet_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_GeometricSet_3();
  public delegate bool SwigDelegateDomainmodel_GeometricSet_4();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricSet_5();
  public delegate void SwigDelegateDomainmodel_GeometricSet_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricSet_7();
  public delegate void SwigDelegateDomainmodel_GeometricSet_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_GeometricSet_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_GeometricSet_10();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricSet_11();
  public delegate bool SwigDelegateDomainmodel_GeometricSet_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricSet_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_GeometricSet_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricSet_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricSet_16();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricSet_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_GeometricSet_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_GeometricSet_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_GeometricSet_20();
  public delegate void SwigDelegateDomainmodel_GeometricSet_21();
  public delegate bool SwigDelegateDomainmodel_GeometricSet_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_GeometricSet_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_GeometricSet_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_GeometricSet_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_GeometricSet_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_GeometricSet_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricSet_28();

  /// <summary>
  /// Parameter type lists for the GetMethod lookups, indexed to match the delegates. An empty array
  /// selects the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };

  /// <summary>
  /// Runs when native code calls queryX on an object whose subclass overrides it. It wraps the
  /// incoming pointer, calls the override through virtual dispatch, and returns the raw pointer of
  /// the result; a null result becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(this.queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Hands native code the raw pointer of the override's class descriptor; null gives IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// Catches every exception, because a managed exception must not unwind through native frames.
  /// Exceptions of the OdError family are passed on as error objects; any other exception is passed
  /// only as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Converts the enum result to its underlying int for the native caller.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The immediately invoked Func lets the try/catch produce the return value. Each catch ends with
  /// throw, so the lambda has no path that finishes without a value. A null id gives IntPtr.Zero
  /// through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
      return new Func<IntPtr>(() => {
        try {
          HandleRef ret = OdDbStub.getCPtr(((OdGiDrawable)this).id());
          return ret.Handle;
        } catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      })();
  }

  /// <summary>
  /// Wraps the incoming cache pointer, then applies the same catch-all conversion as the copyFrom
  /// callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {
        ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// A null cache is returned to native code as IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport pointer for the override, and converts any exception as the copyFrom
  /// callback does.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
      try {
        this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// The uint flags from the override are passed back to native code unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls through the OdDAI_OdDAIObjectSDAI view of this object; a null model goes back to native
  /// code as IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the entity definition pointer before calling the overload that takes OdDAI_Entity.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Follows the same Func pattern as the id callback and returns the raw pointer of the value
  /// wrapper the override produced.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      return new Func<IntPtr>(() => {
        try {
          HandleRef ret = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
          return ret.Handle;
        } catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      })();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// When wrapping the attribute pointer, this callback passes true as GetRXObject's second flag,
  /// unlike most callbacks here; the putAttr overload below does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Reaches the managed override of setInverseCounterParts, and converts any exception as the
  /// copyFrom callback does.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        setInverseCounterParts();
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        resetInverseCounterParts();
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Wraps the native value in a new OdRxValue with false, as getAttr does, then calls putAttr
  /// virtually so that the subclass override runs.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps both pointers, the attribute with true as GetRXObject's second flag, and returns the
  /// override's boolean unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Reaches the override through virtual dispatch and converts any exception before control
  /// returns to native code.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        unsetAttr(explicitAttrName);
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Casts the override's comparison result to int for the native caller.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance for the override, using the same catch-all conversion as the other
  /// void callbacks.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
      try {
        copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Returns the override's boolean unchanged, with no exception handling around the call.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same immediately invoked Func pattern as the id callback; a null key collection is
  /// returned to native code as IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      return new Func<IntPtr>(() => {
        try {
          HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
          return ret.Handle;
        } catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      })();
  }
}

}
