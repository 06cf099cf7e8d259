/*
 * Wraps a native system-breakdown domain-model object for managed code, and lets managed
 * subclasses override its virtual methods so that native code calls back into them. Each wrapper
 * holds a handle to the native object. Calls go through DOMAINMODEL_GlobalsPINVOKE, and after each
 * call any error the native side left pending is rethrown as a managed exception. When a subclass
 * is built with the parameterless constructor, SwigDirectorConnect uses reflection with the
 * swigMethodTypes arrays to find which virtuals the subclass overrides, and registers a delegate
 * for each of them with the native object. Native callbacks arrive in the SwigDirectorMethod
 * handlers, which wrap raw pointers, call the managed virtual and turn managed exceptions into
 * native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Ownership of the native object is the swigCMemOwn flag inherited from Domainmodel_Breakdown; the
/// constructors set it and Dispose clears it. The handle below is this class's own view of the
/// pointer, while the base keeps the upcast one.
/// </summary>
public class Domainmodel_SystemBreakdown : Domainmodel_Breakdown {
  /// <summary>
  /// Handle to the native object as this derived type. It is reset to IntPtr.Zero once disposed,
  /// and later Dispose calls test for that to skip the delete. HandleRef also keeps this wrapper
  /// reachable for the duration of a platform call that takes it.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// One slot per overridable virtual, with the same index as the delegate types and
  /// swigMethodTypes arrays below. A slot stays null unless the runtime subclass overrides that
  /// method. The delegates are held in fields so they stay reachable while native code may still
  /// call them; a delegate referenced only from native code can be collected by the garbage
  /// collector.
  /// </summary>
  private SwigDelegateDomainmodel_SystemBreakdown_0 swigDelegate0;
  private SwigDelegateDomainmodel_SystemBreakdown_1 swigDelegate1;
  private SwigDelegateDomainmodel_SystemBreakdown_2 swigDelegate2;
  private SwigDelegateDomainmodel_SystemBreakdown_3 swigDelegate3;
  private SwigDelegateDomainmodel_SystemBreakdown_4 swigDelegate4;
  private SwigDelegateDomainmodel_SystemBreakdown_5 swigDelegate5;
  private SwigDelegateDomainmodel_SystemBreakdown_6 swigDelegate6;
  private SwigDelegateDomainmodel_SystemBreakdown_7 swigDelegate7;
  private SwigDelegateDomainmodel_SystemBreakdown_8 swigDelegate8;
  private SwigDelegateDomainmodel_SystemBreakdown_9 swigDelegate9;
  private SwigDelegateDomainmodel_SystemBreakdown_10 swigDelegate10;
  private SwigDelegateDomainmodel_SystemBreakdown_11 swigDelegate11;
  private SwigDelegateDomainmodel_SystemBreakdown_12 swigDelegate12;
  private SwigDelegateDomainmodel_SystemBreakdown_13 swigDelegate13;
  private SwigDelegateDomainmodel_SystemBreakdown_14 swigDelegate14;
  private SwigDelegateDomainmodel_SystemBreakdown_15 swigDelegate15;
  private SwigDelegateDomainmodel_SystemBreakdown_16 swigDelegate16;
  private SwigDelegateDomainmodel_SystemBreakdown_17 swigDelegate17;
  private SwigDelegateDomainmodel_SystemBreakdown_18 swigDelegate18;
  private SwigDelegateDomainmodel_SystemBreakdown_19 swigDelegate19;
  private SwigDelegateDomainmodel_SystemBreakdown_20 swigDelegate20;
  private SwigDelegateDomainmodel_SystemBreakdown_21 swigDelegate21;
  private SwigDelegateDomainmodel_SystemBreakdown_22 swigDelegate22;
  private SwigDelegateDomainmodel_SystemBreakdown_23 swigDelegate23;
  private SwigDelegateDomainmodel_SystemBreakdown_24 swigDelegate24;
  private SwigDelegateDomainmodel_SystemBreakdown_25 swigDelegate25;
  private SwigDelegateDomainmodel_SystemBreakdown_26 swigDelegate26;
  private SwigDelegateDomainmodel_SystemBreakdown_27 swigDelegate27;
  private SwigDelegateDomainmodel_SystemBreakdown_28 swigDelegate28;

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer converted by the upcast call,
  /// while this class stores the original; cMemoryOwn says whether Dispose should delete the native
  /// object. Unlike the parameterless constructor, this one connects no callbacks, so managed
  /// overrides on an instance made this way are not wired to the native object by this constructor.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_SystemBreakdown(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SystemBreakdown_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the raw handle for passing an instance to native calls. A null instance yields a zero
  /// handle, so native code receives a null pointer rather than a NullReferenceException being
  /// raised here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_SystemBreakdown obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once: the ownership flag is cleared before the delete call
  /// and the handle is zeroed afterwards, so a second Dispose finds a zero handle and only calls
  /// the base. A wrapper that does not own its pointer just drops the handle. The base Dispose runs
  /// in every case, inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) 
	{
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_SystemBreakdown(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type. It is static and needs no instance, unlike
  /// isA, which reports the runtime class of one object. Like every native call here, it is
  /// followed by a check that rethrows any error the native side recorded during the call.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SystemBreakdown_desc(), false, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime subclass overrides isA, this calls the explicit native implementation instead
  /// of the virtual one. The virtual entry would dispatch through the connected callback back into
  /// the managed override, so a subclass that calls base.isA() would recurse. Without an override,
  /// the ordinary virtual native call is made.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SystemBreakdown_isASwigExplicitDomainmodel_SystemBreakdown(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SystemBreakdown_isA(swigCPtr)), false, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, with swigMethodTypes0 so the lookup matches the overload
  /// that takes an OdRxClass. The protocol class reaches native code as its raw handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SystemBreakdown_queryXSwigExplicitDomainmodel_SystemBreakdown(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SystemBreakdown_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the entity definition to the native static initializer for this type; no wrapper state
  /// is read or changed.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SystemBreakdown_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps the result. The parameterless
  /// createObject below uses a separate native entry point.
  /// </summary>
  public static Domainmodel_SystemBreakdown createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_SystemBreakdown ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SystemBreakdown>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SystemBreakdown_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to convert pObj to this type and wraps the pointer it returns.
  /// </summary>
  public static Domainmodel_SystemBreakdown cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_SystemBreakdown ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SystemBreakdown>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SystemBreakdown_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads a named attribute, with the same override test and explicit-call choice as isA. The
  /// native result pointer is wrapped directly in a new OdRxValue instead of going through
  /// GetRXObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SystemBreakdown_getAttrSwigExplicitDomainmodel_SystemBreakdown(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SystemBreakdown_getAttr(swigCPtr, attrName)), false);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition that describes this instance. The override test matches isA, so
  /// a subclass override that calls the base reaches the native implementation.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SystemBreakdown_getInstanceTypeSwigExplicitDomainmodel_SystemBreakdown(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SystemBreakdown_getInstanceType(swigCPtr)), false, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base class's static method of the same name. It works on a raw pointer, so no
  /// wrapper instance is needed to ask for the native class name.
  /// </summary>
  protected new static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SystemBreakdown_getRealClassName(ptr);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload of createObject; it calls a different native entry point from the
  /// overload that takes a model.
  /// </summary>
  public static Domainmodel_SystemBreakdown createObject() {
    Domainmodel_SystemBreakdown ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SystemBreakdown>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SystemBreakdown_createObject__SWIG_1(), true, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper, then wires the callbacks. The pending-error
  /// check comes before SwigDirectorConnect, so a failed native construction throws before any
  /// callbacks are registered. SwigDirectorConnect relies on swigCPtr, which the chained
  /// constructor has already set. The instance is then passed to DelegateHolder.
  /// </summary>
  public Domainmodel_SystemBreakdown() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_SystemBreakdown(), true) {
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Callback signatures as native code invokes them: object arguments and results travel as raw
  /// IntPtr handles, strings as string, and enum results as int. The number in each name is the
  /// slot index shared with swigDelegateN, with swigMethodTypesN and with the argument position in
  /// the director_connect call. Overloads such as isInstanceOf get separate slots, here 12 and 13.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_SystemBreakdown_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_SystemBreakdown_1();
  public delegate void SwigDelegateDomainmodel_SystemBreakdown_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_SystemBreakdown_3();
  public delegate bool SwigDelegateDomainmodel_SystemBreakdown_4();
  public delegate IntPtr SwigDelegateDomainmodel_SystemBreakdown_5();
  public delegate void SwigDelegateDomainmodel_SystemBreakdown_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_SystemBreakdown_7();
  public delegate void SwigDelegateDomainmodel_SystemBreakdown_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_SystemBreakdown_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_SystemBreakdown_10();
  public delegate IntPtr SwigDelegateDomainmodel_SystemBreakdown_11();
  public delegate bool SwigDelegateDomainmodel_SystemBreakdown_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_SystemBreakdown_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_SystemBreakdown_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_SystemBreakdown_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_SystemBreakdown_16();
  public delegate IntPtr SwigDelegateDomainmodel_SystemBreakdown_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_SystemBreakdown_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_SystemBreakdown_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_SystemBreakdown_20();
  public delegate void SwigDelegateDomainmodel_SystemBreakdown_21();
  public delegate bool SwigDelegateDomainmodel_SystemBreakdown_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_SystemBreakdown_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_SystemBreakdown_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_SystemBreakdown_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_SystemBreakdown_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_SystemBreakdown_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_SystemBreakdown_28();

  /// <summary>
  /// Builds a delegate only for each virtual the runtime subclass overrides, then registers all 29
  /// slots with the native object in one call; the other slots are passed as null. Example: a
  /// subclass overriding only isA and getAttr gets non-null swigDelegate1 and swigDelegate17 and
  /// null everywhere else. Adding a virtual needs a new delegate type, field, types array, test
  /// here and argument position, all with the same index.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_SystemBreakdown_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_SystemBreakdown_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_SystemBreakdown_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_SystemBreakdown_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_SystemBreakdown_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_SystemBreakdown_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_SystemBreakdown_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_SystemBreakdown_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_SystemBreakdown_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_SystemBreakdown_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_SystemBreakdown_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_SystemBreakdown_11(SwigDirectorMethodowningModel);
    // The two isInstanceOf overloads are told apart only by their parameter arrays, 12 for a name
    // and 13 for an entity definition, so each override is detected on its own; isKindOf, testAttr
    // and putAttr below follow the same scheme.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_SystemBreakdown_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_SystemBreakdown_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_SystemBreakdown_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_SystemBreakdown_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_SystemBreakdown_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_SystemBreakdown_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_SystemBreakdown_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_SystemBreakdown_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_SystemBreakdown_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_SystemBreakdown_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_SystemBreakdown_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_SystemBreakdown_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_SystemBreakdown_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_SystemBreakdown_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_SystemBreakdown_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_SystemBreakdown_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_SystemBreakdown_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the native slot order exactly. Delegates are marshaled as
    // function pointers, and a null delegate becomes a null pointer.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SystemBreakdown_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, among public and
  /// non-public instance methods, and reports whether its declaring type is a strict subclass of
  /// this class. Example: on a plain Domainmodel_SystemBreakdown, isA is declared here, and
  /// IsSubclassOf on the same type is false, so the result is false. On a class Derived that
  /// overrides isA, DeclaringType is Derived, so the result is true. A method inherited unchanged
  /// from Domainmodel_Breakdown also gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_SystemBreakdown));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry point for native calls to queryX. It wraps the incoming pointer, calls the virtual so
  /// that the managed override runs, and hands back the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class that the managed override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch everything the override throws, so that no managed exception unwinds
  /// through the native frames that made the call. The library's error types go to
  /// throw_native_OdError, and anything else goes to throw_native_exception_string with its
  /// ToString text, so the native caller sees an error. The two input-error types are listed ahead
  /// of OdError so each is matched by its own clause.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      DOMAINMODEL_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      DOMAINMODEL_Globals.throw_native_OdError(e3);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The enum result is passed to native code as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// The try/catch sits inside an immediately invoked lambda so the handle can be returned from one
  /// expression. Each catch reports the error to the native side and then rethrows, because every
  /// path of a lambda returning IntPtr must return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => { try { HandleRef __res = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id()); return __res.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) { DOMAINMODEL_Globals.throw_native_OdError(e2); throw e2; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) { DOMAINMODEL_Globals.throw_native_OdError(e3); throw e3; } catch (System.Exception e4) { DOMAINMODEL_Globals.throw_native_exception_string(e4.ToString()); throw e4; } })();
  }

  /// <summary>
  /// Same exception handling as copyFrom; the incoming pointer is wrapped as an OdGsCache.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      DOMAINMODEL_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      DOMAINMODEL_Globals.throw_native_OdError(e3);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the cache that the managed override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Same exception handling as copyFrom; the pointer is wrapped as an OdGiViewportDraw before the
  /// call.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      DOMAINMODEL_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      DOMAINMODEL_Globals.throw_native_OdError(e3);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The viewport pointer is wrapped before the call, and the flags value is returned unchanged as
  /// uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model that the managed override reports as owner.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload; the string arrives already marshaled, so no wrapping is needed.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// Overload keyed by an entity definition, detected through swigMethodTypes13; the pointer is
  /// wrapped as OdDAI_Entity.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda pattern as id; the result is returned as the native handle of the OdRxValue.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<IntPtr>(() => { try { HandleRef __res = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName)); return __res.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) { DOMAINMODEL_Globals.throw_native_OdError(e2); throw e2; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) { DOMAINMODEL_Globals.throw_native_OdError(e3); throw e3; } catch (System.Exception e4) { DOMAINMODEL_Globals.throw_native_exception_string(e4.ToString()); throw e4; } })();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Same exception handling as copyFrom, for a callback that takes and returns nothing.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      DOMAINMODEL_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      DOMAINMODEL_Globals.throw_native_OdError(e3);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      DOMAINMODEL_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      DOMAINMODEL_Globals.throw_native_OdError(e3);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The value pointer is wrapped in a new OdRxValue before the name-based overload is called.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Overload keyed by an explicit attribute definition, detected through swigMethodTypes23; both
  /// pointers are wrapped before the call.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Same exception handling as copyFrom; the attribute name is passed straight through.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      DOMAINMODEL_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      DOMAINMODEL_Globals.throw_native_OdError(e3);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The comparison result, an enum, goes back to native code as int.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same exception handling as copyFrom; the other instance is wrapped as
  /// OdDAI_ApplicationInstance.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      DOMAINMODEL_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      DOMAINMODEL_Globals.throw_native_OdError(e3);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The other instance is wrapped as in copyFromLateImpl, and its bool result is returned
  /// unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same lambda pattern as id, returning the native handle of the key collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<IntPtr>(() => { try { HandleRef __res = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()); return __res.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) { DOMAINMODEL_Globals.throw_native_OdError(e2); throw e2; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) { DOMAINMODEL_Globals.throw_native_OdError(e3); throw e3; } catch (System.Exception e4) { DOMAINMODEL_Globals.throw_native_exception_string(e4.ToString()); throw e4; } })();
  }

  /// <summary>
  /// Exact parameter lists for the reflection lookup in SwigDerivedClassHasMethod, one per slot
  /// index and shared by all instances; an empty array selects the parameterless overload. They
  /// must stay in step with the managed method signatures, or the lookup will not match the
  /// intended overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  /// <summary>
  /// The two-element arrays tell the putAttr overloads apart by the type of their first parameter.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes23 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes28 = new Type[]{  };
}

}
