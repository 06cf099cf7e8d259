/*
 * Wraps a native straight-line target object so that .NET code can create it, query its type, and
 * read or write its attributes, including its target length. Each managed call goes through a
 * P/Invoke entry point on DOMAINMODEL_GlobalsPINVOKE and then checks SWIGPendingException, so an
 * error recorded on the native side is rethrown as a managed exception. The class also works as a
 * SWIG director: SwigDirectorConnect hands native code one delegate for each virtual method that a
 * managed subclass overrides. Native virtual calls then reach the managed override, and exceptions
 * thrown there are sent back through DOMAINMODEL_Globals.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Managed proxy for one native object. The constructor that builds a new native object also wires
/// up director callbacks, so managed subclasses can override native virtual methods.
/// </summary>
public class Domainmodel_TargetStraightLine : Domainmodel_PlacedTarget {
  /// <summary>
  /// Pointer to the native object as this class's own type. The base class holds a separately
  /// upcast pointer. It becomes IntPtr.Zero once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;
  /* Cache for method overrides store delegates, there is no need to recreate it from native pointers each time */ 
  private SwigDelegateDomainmodel_TargetStraightLine_0 swigDelegate0;
  /// <summary>
  /// Each delegate field is set only when the runtime type overrides the matching method. Keeping
  /// it in a field keeps the delegate reachable for as long as this proxy lives, so the native side
  /// never calls a collected delegate.
  /// </summary>
  private SwigDelegateDomainmodel_TargetStraightLine_1 swigDelegate1;
  private SwigDelegateDomainmodel_TargetStraightLine_2 swigDelegate2;
  private SwigDelegateDomainmodel_TargetStraightLine_3 swigDelegate3;
  private SwigDelegateDomainmodel_TargetStraightLine_4 swigDelegate4;
  private SwigDelegateDomainmodel_TargetStraightLine_5 swigDelegate5;
  private SwigDelegateDomainmodel_TargetStraightLine_6 swigDelegate6;
  private SwigDelegateDomainmodel_TargetStraightLine_7 swigDelegate7;
  private SwigDelegateDomainmodel_TargetStraightLine_8 swigDelegate8;
  private SwigDelegateDomainmodel_TargetStraightLine_9 swigDelegate9;
  private SwigDelegateDomainmodel_TargetStraightLine_10 swigDelegate10;
  private SwigDelegateDomainmodel_TargetStraightLine_11 swigDelegate11;
  private SwigDelegateDomainmodel_TargetStraightLine_12 swigDelegate12;
  private SwigDelegateDomainmodel_TargetStraightLine_13 swigDelegate13;
  private SwigDelegateDomainmodel_TargetStraightLine_14 swigDelegate14;
  private SwigDelegateDomainmodel_TargetStraightLine_15 swigDelegate15;
  private SwigDelegateDomainmodel_TargetStraightLine_16 swigDelegate16;
  private SwigDelegateDomainmodel_TargetStraightLine_17 swigDelegate17;
  private SwigDelegateDomainmodel_TargetStraightLine_18 swigDelegate18;
  private SwigDelegateDomainmodel_TargetStraightLine_19 swigDelegate19;
  private SwigDelegateDomainmodel_TargetStraightLine_20 swigDelegate20;
  private SwigDelegateDomainmodel_TargetStraightLine_21 swigDelegate21;
  private SwigDelegateDomainmodel_TargetStraightLine_22 swigDelegate22;
  private SwigDelegateDomainmodel_TargetStraightLine_23 swigDelegate23;
  private SwigDelegateDomainmodel_TargetStraightLine_24 swigDelegate24;
  private SwigDelegateDomainmodel_TargetStraightLine_25 swigDelegate25;
  private SwigDelegateDomainmodel_TargetStraightLine_26 swigDelegate26;
  private SwigDelegateDomainmodel_TargetStraightLine_27 swigDelegate27;
  private SwigDelegateDomainmodel_TargetStraightLine_28 swigDelegate28;
  private object locker = new object();
  
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_TargetStraightLine(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetStraightLine_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef ties the pointer to this proxy, so the proxy stays alive during any P/Invoke
    // call that uses it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_TargetStraightLine obj) {
    // A null proxy becomes a zero handle, so native code receives a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once, then lets the base class release its own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
lock(this) {
      // A zero handle means the object was already disposed, so a second Dispose skips straight to
      // the base call.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The native object is deleted only when this proxy owns it. The flag is cleared before
        // the delete, so no later path can delete it again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_TargetStraightLine(swigCPtr);
        }
        // Clears the handle so that later calls see the object as disposed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the base class always gets its Dispose
      // call.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor of the native type itself, unlike isA, which reports the runtime
  /// class of one instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetStraightLine_desc(), false, true);
    // A native failure is only recorded during the call, so it has to be checked and rethrown
    // here, after the call returns.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the explicit native entry is used. That entry runs this
  /// class's native implementation directly, so a base call from the override does not dispatch
  /// back through the director into the override again.
  /// </summary>
  public override OdRxClass isA() { OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetStraightLine_isASwigExplicitDomainmodel_TargetStraightLine(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetStraightLine_isA(swigCPtr)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// Uses the same explicit-or-virtual choice as isA. The choice is keyed on the queryX(OdRxClass)
  /// signature in swigMethodTypes0.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) { OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetStraightLine_queryXSwigExplicitDomainmodel_TargetStraightLine(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetStraightLine_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// Static native setup for the given entity definition. The entity's handle is passed through
  /// unchanged, so a null entity reaches native code as a zero pointer.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetStraightLine_initEntity(OdDAI_Entity.getCPtr(entity)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();}
  /// <summary>
  /// Creates a new native instance inside the given model. It is wrapped with different GetRXObject
  /// flags than the lookups such as isA.
  /// </summary>
  public static Domainmodel_TargetStraightLine createObject(OdDAI_Model model) { Domainmodel_TargetStraightLine ret = Helpers.GetRXObject<Domainmodel_TargetStraightLine>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetStraightLine_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// Converts a general object pointer to this type on the native side and wraps the result. What
  /// happens when the object is not of this type is decided natively.
  /// </summary>
  public static Domainmodel_TargetStraightLine cast(OdRxObject pObj) { Domainmodel_TargetStraightLine ret = Helpers.GetRXObject<Domainmodel_TargetStraightLine>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetStraightLine_cast(OdRxObject.getCPtr(pObj)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// The returned id wraps the native result with false as its second argument, which is the same
  /// pattern the getAttr wrapper documents as not taking ownership.
  /// </summary>
  public OdDAIObjectId getTargetLength() { OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetStraightLine_getTargetLength(swigCPtr), false); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// Passes only the id's handle; the value itself is stored by the native setter.
  /// </summary>
  public void setTargetLength(OdDAIObjectId TargetLength) {DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetStraightLine_setTargetLength(swigCPtr, OdDAIObjectId.getCPtr(TargetLength)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();}
  /// <summary>
  /// The returned value is wrapped without taking ownership.
  /// </summary>
  public override OdRxValue getAttr(string attrName) { OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetStraightLine_getAttrSwigExplicitDomainmodel_TargetStraightLine(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetStraightLine_getAttr(swigCPtr, attrName), false); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// Reports the entity definition of this instance. It uses the explicit native entry when a
  /// subclass overrides getInstanceType, for the same reason as isA.
  /// </summary>
  public override OdDAI_Entity getInstanceType() { OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetStraightLine_getInstanceTypeSwigExplicitDomainmodel_TargetStraightLine(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetStraightLine_getInstanceType(swigCPtr)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// Writes an attribute by name and returns the native success flag. The OdRxValue is passed by
  /// handle, so it must stay alive until this call returns.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) { bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetStraightLine_putAttrSwigExplicitDomainmodel_TargetStraightLine(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetStraightLine_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// Asks native code whether the named attribute currently holds a value, using the
  /// explicit-or-virtual choice keyed on swigMethodTypes18.
  /// </summary>
  public override bool testAttr(string explicitAttrName) { bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetStraightLine_testAttrSwigExplicitDomainmodel_TargetStraightLine(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetStraightLine_testAttr(swigCPtr, explicitAttrName); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// Clears the named attribute. The explicit or virtual path is chosen by whether a subclass
  /// overrides unsetAttr(string).
  /// </summary>
  public override void unsetAttr(string explicitAttrName) { if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetStraightLine_unsetAttrSwigExplicitDomainmodel_TargetStraightLine(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetStraightLine_unsetAttr(swigCPtr, explicitAttrName); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// Asks native code for the real class name behind a raw pointer. It is static so it can run
  /// before any proxy exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) { string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetStraightLine_getRealClassName(ptr); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// Creates an instance with no model, through the second native overload of createObject.
  /// </summary>
  public static Domainmodel_TargetStraightLine createObject() { Domainmodel_TargetStraightLine ret = Helpers.GetRXObject<Domainmodel_TargetStraightLine>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetStraightLine_createObject__SWIG_1(), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Creates a new native object and owns it, so Dispose deletes it. The pending-exception check
  /// has to come before SwigDirectorConnect, so a failed construction never connects callbacks.
  /// </summary>
  public Domainmodel_TargetStraightLine() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_TargetStraightLine(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Hooks up callbacks only for the methods that the runtime type overrides. A plain instance of
    // this class passes all-null delegates.
    SwigDirectorConnect();
    // Hands this instance to DelegateHolder right after its director delegates are created.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    var manager = MemoryManager.GetMemoryManager();
    manager.GetCurrentTransaction();
  }

  /// <summary>
  /// Builds one delegate for each overridden virtual method and passes all 29 to native code in a
  /// fixed order. Delegate n is paired with swigMethodTypes n and with the SwigDelegate type n.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check looks the method up by name and exact parameter types, so overloads such as
    // isInstanceOf(string) and isInstanceOf(OdDAI_Entity) are detected separately.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_TargetStraightLine_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_TargetStraightLine_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_TargetStraightLine_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_TargetStraightLine_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_TargetStraightLine_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_TargetStraightLine_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_TargetStraightLine_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_TargetStraightLine_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_TargetStraightLine_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_TargetStraightLine_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_TargetStraightLine_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_TargetStraightLine_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_TargetStraightLine_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_TargetStraightLine_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_TargetStraightLine_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_TargetStraightLine_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_TargetStraightLine_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_TargetStraightLine_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_TargetStraightLine_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_TargetStraightLine_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_TargetStraightLine_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_TargetStraightLine_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_TargetStraightLine_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_TargetStraightLine_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_TargetStraightLine_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_TargetStraightLine_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_TargetStraightLine_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_TargetStraightLine_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_TargetStraightLine_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The position of each argument carries meaning for the native side. Null slots are delegates
    // that were not created because the method is not overridden.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetStraightLine_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Tells whether the runtime type declares or inherits an override of the method from a class
  /// below this one. For example, if a subclass overrides isA(), GetMethod finds it on that
  /// subclass and IsSubclassOf returns true. On a plain instance, the method is declared here or
  /// higher up, and IsSubclassOf returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods with exactly the given parameter types, so a
    // protected override is found too.
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this class itself, so only declarations in a derived class count.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_TargetStraightLine));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed callback: it wraps the incoming class pointer, calls the managed queryX
  /// (which may be an override), and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the native handle of the class that the managed isA reports. A null result becomes a
  /// zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A void callback: any managed exception is converted by DOMAINMODEL_Globals and not allowed to
  /// escape back into native code.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput expt) {
      // The specific error types are tested before the general Exception, so they keep their
      // OdError form instead of being flattened to a string.
      DOMAINMODEL_Globals.throw_native_OdError(expt);
    } catch (OdEdOtherInput expt) {
      DOMAINMODEL_Globals.throw_native_OdError(expt);
    } catch (OdError expt) {
      DOMAINMODEL_Globals.throw_native_OdError(expt);
    } catch (Exception expt) {
      // Any other exception is passed on only as its ToString text.
      DOMAINMODEL_Globals.throw_native_exception_string(expt.ToString());
    }
  }

  /// <summary>
  /// The managed enum is cast to int so it matches the int return of the native delegate.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The body sits in a Func so the try and catch can return a value. Each catch reports the error
  /// natively and then rethrows, because every path of a value-returning lambda must either return
  /// or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(
      () => {
        try {
          HandleRef returnValue = OdDbStub.getCPtr(((OdGiDrawable)this).id()); 
          return returnValue.Handle;
        } catch (OdEdEmptyInput expt) {
          DOMAINMODEL_Globals.throw_native_OdError(expt);
          // Rethrows after the native report, since there is no valid handle to return here.
          throw;
        } catch (OdEdOtherInput expt) {
          DOMAINMODEL_Globals.throw_native_OdError(expt);
          throw;
        } catch (OdError expt) {
          DOMAINMODEL_Globals.throw_native_OdError(expt);
          throw;
        } catch (Exception expt) {
          DOMAINMODEL_Globals.throw_native_exception_string(expt.ToString());
          throw;
        }
      }
    ).Invoke();
  }

  /// <summary>
  /// Wraps the incoming cache pointer and forwards it to the drawable's setGsNode. Errors are
  /// converted as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput expt) {
      DOMAINMODEL_Globals.throw_native_OdError(expt);
    } catch (OdEdOtherInput expt) {
      DOMAINMODEL_Globals.throw_native_OdError(expt);
    } catch (OdError expt) {
      DOMAINMODEL_Globals.throw_native_OdError(expt);
    } catch (Exception expt) {
      DOMAINMODEL_Globals.throw_native_exception_string(expt.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the current cache node. A null node is returned as a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput expt) {
      DOMAINMODEL_Globals.throw_native_OdError(expt);
    } catch (OdEdOtherInput expt) {
      DOMAINMODEL_Globals.throw_native_OdError(expt);
    } catch (OdError expt) {
      DOMAINMODEL_Globals.throw_native_OdError(expt);
    } catch (Exception expt) {
      DOMAINMODEL_Globals.throw_native_exception_string(expt.ToString());
    }
  }

  /// <summary>
  /// Both flag callbacks return uint values straight from the managed drawable methods, with no
  /// conversion.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Gives native code the handle of the model that owns this instance, as reported by the managed
  /// owningModel.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The two isInstanceOf callbacks match the two overloads: this one takes an entity name, and the
  /// next takes an entity definition pointer wrapped as OdDAI_Entity.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// The pointer is wrapped without being copied, then passed to the managed override.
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
  /// Returns the handle of the managed getAttr result, with the same Func-based rethrow handling as
  /// the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(
      () => {
        try {
          HandleRef returnValue = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)); 
          return returnValue.Handle;
        } catch (OdEdEmptyInput expt) {
          DOMAINMODEL_Globals.throw_native_OdError(expt);
          throw;
        } catch (OdEdOtherInput expt) {
          DOMAINMODEL_Globals.throw_native_OdError(expt);
          throw;
        } catch (OdError expt) {
          DOMAINMODEL_Globals.throw_native_OdError(expt);
          throw;
        } catch (Exception expt) {
          DOMAINMODEL_Globals.throw_native_exception_string(expt.ToString());
          throw;
        }
      }
    ).Invoke();
  }

  /// <summary>
  /// Name-based testAttr callback. Its overload, taking an OdDAI_Attribute, follows below.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// This one wraps its attribute pointer with true as the second GetRXObject argument, unlike the
  /// other callbacks in this class.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Both inverse-counterpart callbacks are void, so errors are reported natively and the method
  /// then returns normally.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput expt) {
      DOMAINMODEL_Globals.throw_native_OdError(expt);
    } catch (OdEdOtherInput expt) {
      DOMAINMODEL_Globals.throw_native_OdError(expt);
    } catch (OdError expt) {
      DOMAINMODEL_Globals.throw_native_OdError(expt);
    } catch (Exception expt) {
      DOMAINMODEL_Globals.throw_native_exception_string(expt.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput expt) {
      DOMAINMODEL_Globals.throw_native_OdError(expt);
    } catch (OdEdOtherInput expt) {
      DOMAINMODEL_Globals.throw_native_OdError(expt);
    } catch (OdError expt) {
      DOMAINMODEL_Globals.throw_native_OdError(expt);
    } catch (Exception expt) {
      DOMAINMODEL_Globals.throw_native_exception_string(expt.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped with false, the same way getAttr wraps its result, so the native
  /// caller keeps its value. The managed putAttr, which may be an override, decides the returned
  /// flag.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Overload keyed on an explicit-attribute pointer instead of a name. It uses the same wrapping
  /// of the value.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards to the managed unsetAttr, which may be overridden, and converts any exception for
  /// native code.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput expt) {
      DOMAINMODEL_Globals.throw_native_OdError(expt);
    } catch (OdEdOtherInput expt) {
      DOMAINMODEL_Globals.throw_native_OdError(expt);
    } catch (OdError expt) {
      DOMAINMODEL_Globals.throw_native_OdError(expt);
    } catch (Exception expt) {
      DOMAINMODEL_Globals.throw_native_exception_string(expt.ToString());
    }
  }

  /// <summary>
  /// The managed comparison result is cast to int so it matches the native delegate's int return.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput expt) {
      DOMAINMODEL_Globals.throw_native_OdError(expt);
    } catch (OdEdOtherInput expt) {
      DOMAINMODEL_Globals.throw_native_OdError(expt);
    } catch (OdError expt) {
      DOMAINMODEL_Globals.throw_native_OdError(expt);
    } catch (Exception expt) {
      DOMAINMODEL_Globals.throw_native_exception_string(expt.ToString());
    }
  }

  /// <summary>
  /// Returns the bool from the managed copyFromEarlyImpl. Unlike the void copyFromLateImpl callback
  /// above it, it has no try block.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the dynamic-attribute key collection, with the same Func-based rethrow
  /// handling as the other callbacks that return a handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(
      () => {
        try {
          HandleRef returnValue = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()); 
          return returnValue.Handle;
        } catch (OdEdEmptyInput expt) {
          DOMAINMODEL_Globals.throw_native_OdError(expt);
          throw;
        } catch (OdEdOtherInput expt) {
          DOMAINMODEL_Globals.throw_native_OdError(expt);
          throw;
        } catch (OdError expt) {
          DOMAINMODEL_Globals.throw_native_OdError(expt);
          throw;
        } catch (Exception expt) {
          DOMAINMODEL_Globals.throw_native_exception_string(expt.ToString());
          throw;
        }
      }
    ).Invoke();
  }

  /// <summary>
  /// The parameter signatures used by SwigDerivedClassHasMethod. Index n describes the overload
  /// that delegate n stands for, and an empty array means a method with no parameters.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  /// <summary>
  /// Entries 12 to 15 tell apart the overloads by string and by OdDAI_Entity that share a method
  /// name.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
  /// <summary>
  /// Native-facing signatures: object arguments and results cross as IntPtr, and strings are
  /// marshalled by the runtime.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_TargetStraightLine_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_TargetStraightLine_1();
  public delegate void SwigDelegateDomainmodel_TargetStraightLine_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_TargetStraightLine_3();
  public delegate bool SwigDelegateDomainmodel_TargetStraightLine_4();
  public delegate IntPtr SwigDelegateDomainmodel_TargetStraightLine_5();
  public delegate void SwigDelegateDomainmodel_TargetStraightLine_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_TargetStraightLine_7();
  public delegate void SwigDelegateDomainmodel_TargetStraightLine_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_TargetStraightLine_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_TargetStraightLine_10();
  public delegate IntPtr SwigDelegateDomainmodel_TargetStraightLine_11();
  public delegate bool SwigDelegateDomainmodel_TargetStraightLine_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_TargetStraightLine_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_TargetStraightLine_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_TargetStraightLine_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_TargetStraightLine_16();
  public delegate IntPtr SwigDelegateDomainmodel_TargetStraightLine_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_TargetStraightLine_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_TargetStraightLine_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_TargetStraightLine_20();
  public delegate void SwigDelegateDomainmodel_TargetStraightLine_21();
  /// <summary>
  /// Delegates 22 and 23 carry the value as a raw pointer, which the callbacks wrap in an OdRxValue
  /// without taking ownership.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_TargetStraightLine_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_TargetStraightLine_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_TargetStraightLine_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_TargetStraightLine_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_TargetStraightLine_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_TargetStraightLine_27(IntPtr otherInstance);
  /// <summary>
  /// The last delegate type, number 28, matches the last delegate argument passed to
  /// director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_TargetStraightLine_28();
}

}
