/*
 * Wraps a native collected-part-relationship object for managed code and lets managed subclasses
 * override its virtual methods. Each public method passes the instance's native handle to a
 * DOMAINMODEL_GlobalsPINVOKE entry point and then throws any exception that call left pending. The
 * parameterless constructor creates a native object and registers a callback delegate for each of
 * 29 method overloads that a subclass overrides. The native side then calls back through the
 * private SwigDirectorMethod wrappers, which turn raw pointers into wrapper objects, run the
 * managed override and hand its result or error back. The pointer-taking constructor registers no
 * callbacks.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step {
namespace DOMAINMODEL {

/// <summary>
/// The base receives an upcast pointer while this class keeps the pointer as given, so each level
/// of the hierarchy holds the handle that matches its own native type.
/// </summary>
public class Domainmodel_CollectedPartRelationship : Domainmodel_ViewOccurrenceRelationship {
  /// <summary>
  /// Handle passed to every instance-level native call in this class; it is reset to a zero handle
  /// once disposed, and Dispose uses that to recognise a repeat call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer without creating a native object or registering callbacks;
  /// cMemoryOwn goes to the base and decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_CollectedPartRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectedPartRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, so the wrapper stays reachable while a native
    // call that uses the handle is running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle used to pass an instance to native calls; a null instance maps to a zero
  /// handle, so native code receives a null pointer instead of the call failing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_CollectedPartRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once: ownership is cleared before the delete call and the
  /// handle is zeroed afterwards, so a second Dispose skips straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The lock stops two threads from both passing the ownership test and deleting the same native
    // object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper that does not own its native object only drops its handle and leaves the
        // native object alive.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CollectedPartRelationship(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs on every call, repeats included, and inside the same lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so it needs no instance and no handle.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectedPartRelationship_desc(), false, true);
    // An error raised during the native call is left pending and is thrown here as a managed
    // exception; every native call in this file is followed by this check, so none returns a
    // result after a failure.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a managed subclass overrides isA, the explicit entry point is used, which runs the
    // native class's own implementation. The virtual entry would route back through the registered
    // callback into the override, so an override that calls base.isA() would recurse without end.
    // Without an override the ordinary virtual entry is used.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectedPartRelationship_isASwigExplicitDomainmodel_CollectedPartRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectedPartRelationship_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Makes the same choice between the explicit and virtual entry points as isA, tested against
    // the overload that takes one OdRxClass (swigMethodTypes0).
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectedPartRelationship_queryXSwigExplicitDomainmodel_CollectedPartRelationship(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectedPartRelationship_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no instance handle; only the entity definition's handle reaches native code.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectedPartRelationship_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Of the two createObject overloads, this one passes the model's handle to the native creation
  /// call.
  /// </summary>
  public static Domainmodel_CollectedPartRelationship createObject(OdDAI_Model model) {
    Domainmodel_CollectedPartRelationship ret = Helpers.GetRXObject<Domainmodel_CollectedPartRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectedPartRelationship_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native cast entry performs the type check and conversion; the managed side only wraps the
  /// pointer it returns.
  /// </summary>
  public static Domainmodel_CollectedPartRelationship cast(OdRxObject pObj) {
    Domainmodel_CollectedPartRelationship ret = Helpers.GetRXObject<Domainmodel_CollectedPartRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectedPartRelationship_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a fresh OdDAIObjectId wrapper, so two calls give distinct managed objects
  /// even when they refer to the same relating object.
  /// </summary>
  public OdDAIObjectId getRelating() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectedPartRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the handle of Relating crosses to native code; getRelating reads the value back as a new
  /// wrapper.
  /// </summary>
  public void setRelating(OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectedPartRelationship_setRelating(swigCPtr, OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private object locker = new object();
  /// <summary>
  /// Creates a new native object that this wrapper owns. The pending-error check comes first, so no
  /// callbacks are registered for a native object whose creation failed.
  /// </summary>
  public Domainmodel_CollectedPartRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CollectedPartRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Runs after the chained constructor has set swigCPtr, because callback registration passes
    // that handle to native code.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Looks up an attribute by name using the same explicit-or-virtual choice as isA; the result is
  /// wrapped in a new OdRxValue on every call.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectedPartRelationship_getAttrSwigExplicitDomainmodel_CollectedPartRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectedPartRelationship_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch choice as isA, keyed by the parameterless overload in
  /// swigMethodTypes16.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectedPartRelationship_getInstanceTypeSwigExplicitDomainmodel_CollectedPartRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectedPartRelationship_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the void form of the same dispatch choice. An overriding subclass gets the explicit
  /// entry, so its base call reaches the native implementation rather than the override.
  /// </summary>
  public override void setInverseCounterParts() {
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectedPartRelationship_setInverseCounterPartsSwigExplicitDomainmodel_CollectedPartRelationship(swigCPtr); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectedPartRelationship_setInverseCounterParts(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works from a raw pointer, so it needs no wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectedPartRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless counterpart of createObject(OdDAI_Model): the native object is created without a
  /// model handle.
  /// </summary>
  public static Domainmodel_CollectedPartRelationship createObject() {
    Domainmodel_CollectedPartRelationship ret = Helpers.GetRXObject<Domainmodel_CollectedPartRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectedPartRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for the methods a subclass overrides, and the rest stay null. All 29
  /// slots go out in one call, so for each index the type array, delegate field, director method
  /// and argument position must stay in step.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_CollectedPartRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_CollectedPartRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_CollectedPartRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_CollectedPartRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_CollectedPartRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_CollectedPartRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_CollectedPartRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_CollectedPartRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_CollectedPartRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_CollectedPartRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_CollectedPartRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_CollectedPartRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads; each overload gets its
    // own slot and its own director method.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_CollectedPartRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_CollectedPartRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_CollectedPartRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_CollectedPartRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_CollectedPartRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_CollectedPartRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_CollectedPartRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_CollectedPartRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_CollectedPartRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_CollectedPartRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_CollectedPartRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_CollectedPartRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_CollectedPartRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_CollectedPartRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_CollectedPartRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_CollectedPartRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_CollectedPartRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Registers the whole set with the native object through swigCPtr; a null delegate is
    // marshalled as a null function pointer.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectedPartRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the most-derived method with exactly the given parameter types, public or not, and
  /// reports whether it is declared below this class. Example: on a plain
  /// Domainmodel_CollectedPartRelationship the isA found is declared here, and IsSubclassOf on the
  /// same type is false, so no callback is registered. For a subclass overriding isA, the declaring
  /// type is that subclass and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CollectedPartRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// These are the signatures native code calls: object arguments and results travel as raw IntPtr,
  /// names as string and enum results as int. The number in each name is the slot index used
  /// throughout the class.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_CollectedPartRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_CollectedPartRelationship_1();
  public delegate void SwigDelegateDomainmodel_CollectedPartRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_CollectedPartRelationship_3();
  public delegate bool SwigDelegateDomainmodel_CollectedPartRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_CollectedPartRelationship_5();
  public delegate void SwigDelegateDomainmodel_CollectedPartRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_CollectedPartRelationship_7();
  public delegate void SwigDelegateDomainmodel_CollectedPartRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_CollectedPartRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_CollectedPartRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_CollectedPartRelationship_11();
  public delegate bool SwigDelegateDomainmodel_CollectedPartRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_CollectedPartRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_CollectedPartRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_CollectedPartRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_CollectedPartRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_CollectedPartRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_CollectedPartRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_CollectedPartRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_CollectedPartRelationship_20();
  public delegate void SwigDelegateDomainmodel_CollectedPartRelationship_21();
  public delegate bool SwigDelegateDomainmodel_CollectedPartRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_CollectedPartRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_CollectedPartRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_CollectedPartRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_CollectedPartRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_CollectedPartRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_CollectedPartRelationship_28();

  /// <summary>
  /// Parameter lists, in declaration order, of the managed overload each slot stands for; an empty
  /// array selects the parameterless overload.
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
  /// <summary>
  /// Slots 12 and 13 share the name isInstanceOf, and only these arrays, string versus
  /// OdDAI_Entity, tell their overloads apart; the same holds for slots 14/15, 18/19 and 22/23.
  /// </summary>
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
  /// Holding each delegate in a field keeps it reachable as long as this wrapper is. The native
  /// function pointers made from it do not keep it alive on their own.
  /// </summary>
  private SwigDelegateDomainmodel_CollectedPartRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_CollectedPartRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_CollectedPartRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_CollectedPartRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_CollectedPartRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_CollectedPartRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_CollectedPartRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_CollectedPartRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_CollectedPartRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_CollectedPartRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_CollectedPartRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_CollectedPartRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_CollectedPartRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_CollectedPartRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_CollectedPartRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_CollectedPartRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_CollectedPartRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_CollectedPartRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_CollectedPartRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_CollectedPartRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_CollectedPartRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_CollectedPartRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_CollectedPartRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_CollectedPartRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_CollectedPartRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_CollectedPartRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_CollectedPartRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_CollectedPartRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_CollectedPartRelationship_28 swigDelegate28;

  /// <summary>
  /// Callback target for the native virtual queryX: wraps the incoming pointer, calls the managed
  /// override and returns the raw handle of its result. Exceptions from the override are not caught
  /// here, unlike in the void callbacks below.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of whatever class descriptor the override gives back.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Errors from the override do not leave the callback. Each is passed to DOMAINMODEL_Globals:
  /// OdError kinds as they are, and any other exception as its ToString() text. The more specific
  /// handlers come first, so they are chosen over the OdError handler.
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
    } catch(global::System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int to match the delegate's return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// The lambda lets each handler end with throw e, so every path either returns a handle or
  /// throws. The handler first passes the error to DOMAINMODEL_Globals, and if that returns
  /// normally the exception still leaves the callback.
  /// </summary>
  private IntPtr  SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {try {	HandleRef _ret = OdDbStub.getCPtr(this.id());
	return _ret.Handle;} 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch(global::System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;}}).Invoke();
  }

  /// <summary>
  /// Forwards errors the same way as the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {      
      this.setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch(global::System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Forwards errors the same way as the copyFrom callback; the draw context pointer is wrapped
  /// anew on each call.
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
    } catch(global::System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The flag value from the override passes through unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// The two isInstanceOf callbacks reach the matching managed overload, one by name and one
  /// through a wrapped entity definition; the isKindOf pair below works the same way.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Has the same lambda-and-rethrow shape as the id callback and returns the raw handle of the
  /// OdRxValue the override produces.
  /// </summary>
  private IntPtr  SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {try {	HandleRef _ret = OdRxValue.getCPtr(this.getAttr(attrName));
	return _ret.Handle;} 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch(global::System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;}}).Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks here, the attribute wrapper is built with true as the second GetRXObject
  /// argument, while the string overload needs no wrapping at all.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return this.testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Forwards errors like the copyFrom callback. Because the public setInverseCounterParts picks
  /// the explicit entry when it is overridden, a base call from the override does not re-enter this
  /// callback.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {      
      this.setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch(global::System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards errors the same way as the copyFrom callback, for resetInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {      
      this.resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch(global::System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The value pointer is wrapped in a new OdRxValue with false as its flag, as getAttr does with
  /// its result; exceptions from putAttr are not caught here.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr  val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Second putAttr overload, reached through slot 23; its attribute wrapper gets true as the
  /// second argument, like testAttr's.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr  val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards errors the same way as the copyFrom callback, for unsetAttr by name.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {      
      this.unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch(global::System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int to fit the delegate's return type.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Forwards errors the same way as the copyFrom callback; the other instance is wrapped anew for
  /// each call.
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
    } catch(global::System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Has the same lambda-and-rethrow shape as the id callback and returns the raw handle of the key
  /// collection the override produces.
  /// </summary>
  private IntPtr  SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {try {	HandleRef _ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
	return _ret.Handle;} 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch(global::System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;}}).Invoke();
  }

}
} // DOMAINMODEL

} // QUALENIX.Step
