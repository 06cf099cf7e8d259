/*
 * Wraps a native domain-model representation item in a managed object and lets managed subclasses
 * override its virtual methods. Each public method calls a native entry point in
 * DOMAINMODEL_GlobalsPINVOKE with the stored native pointer, then rethrows any exception the
 * native side left pending. When an object is built with the parameterless constructor, reflection
 * finds which virtual methods its runtime type overrides, a delegate is made for each, and the
 * full set is handed to native code so that native virtual calls land in the managed overrides.
 * The wrapped virtual methods then choose a separate native entry for overridden methods, so a
 * base call from a subclass does not loop back into managed code. Dispose deletes the native
 * object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base constructor receives the pointer after the native upcast, while this class keeps the
/// pointer it was given in swigCPtr; the two wrappers share one native object but hold separate
/// handles to it.
/// </summary>
public class Domainmodel_UserDefined11 : Domainmodel_RepresentationItem {
  /// <summary>
  /// Native pointer passed as the first argument of every instance call in this class. Dispose
  /// replaces it with a zero handle, so later calls pass a null pointer. As a HandleRef it keeps
  /// this wrapper reachable for the length of each native call that uses it.
  /// </summary>
  private HandleRef swigCPtr;
  // Keep references to all director delegates.
  private SwigDelegateDomainmodel_UserDefined11_0 swigDelegate0;
  /// <summary>
  /// Each field holds the delegate for one numbered slot. A slot stays null when the runtime type
  /// does not override the matching method, and that null is what director_connect receives for the
  /// slot.
  /// </summary>
  private SwigDelegateDomainmodel_UserDefined11_1 swigDelegate1;
  private SwigDelegateDomainmodel_UserDefined11_2 swigDelegate2;
  private SwigDelegateDomainmodel_UserDefined11_3 swigDelegate3;
  private SwigDelegateDomainmodel_UserDefined11_4 swigDelegate4;
  private SwigDelegateDomainmodel_UserDefined11_5 swigDelegate5;
  private SwigDelegateDomainmodel_UserDefined11_6 swigDelegate6;
  private SwigDelegateDomainmodel_UserDefined11_7 swigDelegate7;
  private SwigDelegateDomainmodel_UserDefined11_8 swigDelegate8;
  private SwigDelegateDomainmodel_UserDefined11_9 swigDelegate9;
  private SwigDelegateDomainmodel_UserDefined11_10 swigDelegate10;
  private SwigDelegateDomainmodel_UserDefined11_11 swigDelegate11;
  private SwigDelegateDomainmodel_UserDefined11_12 swigDelegate12;
  private SwigDelegateDomainmodel_UserDefined11_13 swigDelegate13;
  private SwigDelegateDomainmodel_UserDefined11_14 swigDelegate14;
  private SwigDelegateDomainmodel_UserDefined11_15 swigDelegate15;
  private SwigDelegateDomainmodel_UserDefined11_16 swigDelegate16;
  private SwigDelegateDomainmodel_UserDefined11_17 swigDelegate17;
  private SwigDelegateDomainmodel_UserDefined11_18 swigDelegate18;
  private SwigDelegateDomainmodel_UserDefined11_19 swigDelegate19;
  private SwigDelegateDomainmodel_UserDefined11_20 swigDelegate20;
  private SwigDelegateDomainmodel_UserDefined11_21 swigDelegate21;
  private SwigDelegateDomainmodel_UserDefined11_22 swigDelegate22;
  private SwigDelegateDomainmodel_UserDefined11_23 swigDelegate23;
  private SwigDelegateDomainmodel_UserDefined11_24 swigDelegate24;
    private SwigDelegateDomainmodel_UserDefined11_25 swigDelegate25;
    private SwigDelegateDomainmodel_UserDefined11_26 swigDelegate26;
    private SwigDelegateDomainmodel_UserDefined11_27 swigDelegate27;
    private SwigDelegateDomainmodel_UserDefined11_28 swigDelegate28;
    
  private object locker = new object();

/// <summary>
/// Wraps an existing native object without calling SwigDirectorConnect, so native virtual calls on
/// an object wrapped this way are not routed to managed overrides. cMemoryOwn decides whether
/// Dispose deletes the native object.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_UserDefined11(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefined11_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stores the pointer as given, not the upcast one passed to the base, because every
    // Domainmodel_UserDefined11_ entry below is called with the pointer for this exact type.
    swigCPtr = new HandleRef(this, cPtr);
  }

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_UserDefined11 obj) {
    // A null wrapper maps to a zero native pointer, so callers can pass null through to a native
    // call without dereferencing anything here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Can run more than once. The first call deletes the native object if owned and zeroes the
  /// pointer. Later calls find a zero handle, skip both steps and go straight to base.Dispose,
  /// which still runs each time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on this object keeps two threads from both seeing a non-zero handle and deleting the
    // same native object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so no later Dispose tries a
          // second delete even if this one does not finish.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_UserDefined11(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the object, so a non-owning wrapper also stops
        // referring to the native object after Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the same lock and only after this class has cleared its own pointer, so base
      // cleanup never sees a half-released wrapper.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so the class descriptor is available without an instance. The second GetRXObject flag
  /// is false here, as in isA and queryX, while createObject and cast pass true.
  /// </summary>
  public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefined11_desc(), false, true);
    // This check follows every native call in the class: a native-side error is kept as a pending
    // exception and only becomes a managed throw here, so the value computed on the line above is
    // dropped when it fires.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the SwigExplicit entry is taken. It runs this class's
  /// own native implementation instead of dispatching virtually, which would go back through the
  /// director delegate into the subclass and recurse if that override calls base.isA. Example: for
  /// a plain Domainmodel_UserDefined11 instance, SwigDerivedClassHasMethod returns false, so
  /// Domainmodel_UserDefined11_isA is called.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefined11_isASwigExplicitDomainmodel_UserDefined11(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefined11_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-virtual choice as isA, keyed on the one-parameter OdRxClass signature in
  /// swigMethodTypes0. The argument crosses as the native pointer from OdRxClass.getCPtr.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefined11_queryXSwigExplicitDomainmodel_UserDefined11(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefined11_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and does not touch this wrapper: it passes the given entity's native pointer to the
  /// native initializer and reports failure only through the pending-exception check.
  /// </summary>
  public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefined11_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Maps to the native __SWIG_0 overload, which takes the model's native pointer; the
  /// parameterless createObject further down maps to __SWIG_1. Both wrap the result with true as
  /// the second GetRXObject flag.
  /// </summary>
  public static Domainmodel_UserDefined11 createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_UserDefined11 ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_UserDefined11>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefined11_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes any OdRxObject wrapper's native pointer to the native cast entry and wraps whatever
  /// pointer comes back as this type, with the same flags as createObject.
  /// </summary>
  public static Domainmodel_UserDefined11 cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_UserDefined11 ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_UserDefined11>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefined11_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call returns the Definition value already marshalled to a managed string.
  /// setDefinition below writes a string back through the same native object.
  /// </summary>
  public string getDefinition() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefined11_getDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is marshalled to native code on the call; nothing is cached on the managed side, so
  /// getDefinition always reads the native value.
  /// </summary>
  public void setDefinition(string Definition) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefined11_setDefinition(swigCPtr, Definition);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper, because the chained constructor receives
  /// true, and then wires the director. The pending-exception check comes first, so a failed native
  /// construction throws before any delegate is made. SwigDirectorConnect reads swigCPtr, which the
  /// chained constructor has already set.
  /// </summary>
  public Domainmodel_UserDefined11() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_UserDefined11(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Only this constructor connects the director, so only objects created through it, including
    // instances of managed subclasses, have native virtual calls routed to managed overrides.
    SwigDirectorConnect();
    // Hands this wrapper to DelegateHolder only after SwigDirectorConnect has filled the delegate
    // fields.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

  /// <summary>
  /// Same explicit-or-virtual choice as isA, using the string signature in swigMethodTypes17.
  /// Unlike the other wrapped calls, the result is built with new OdRxValue instead of GetRXObject.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The returned value is wrapped with the owning flag set to false.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefined11_getAttrSwigExplicitDomainmodel_UserDefined11(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefined11_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses the explicit entry when the runtime type overrides the parameterless getInstanceType
  /// (swigMethodTypes16), and wraps the entity with the same flags as isA.
  /// </summary>
  public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefined11_getInstanceTypeSwigExplicitDomainmodel_UserDefined11(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefined11_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the string overload's signature (swigMethodTypes22) decides the entry here. The
  /// OdDAI_ExplicitAttribute overload has its own director slot, 23, but no wrapper in this class.
  /// The native bool is returned unchanged.
  /// </summary>
  public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefined11_putAttrSwigExplicitDomainmodel_UserDefined11(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefined11_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keyed on the string overload (swigMethodTypes18); the OdDAI_Attribute overload is slot 19 and
  /// is only reached from native code through the director.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefined11_testAttrSwigExplicitDomainmodel_UserDefined11(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefined11_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void form of the same choice, written as an if/else because there is no result to assign. A
  /// pending native error still surfaces on the next line.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefined11_unsetAttrSwigExplicitDomainmodel_UserDefined11(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefined11_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper and returns the class name reported by native code
  /// for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefined11_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload mapping to native __SWIG_1, with no model argument. Wrapping and error
  /// handling are the same as createObject(model).
  /// </summary>
  public static Domainmodel_UserDefined11 createObject() {
    Domainmodel_UserDefined11 ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_UserDefined11>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefined11_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes one delegate for each overridden method and passes all 29 slots, null where there is no
  /// override, to native code in one call. Example: a subclass that overrides only getAttr(string)
  /// gets swigDelegate17 set and the other 28 fields left null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_UserDefined11_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_UserDefined11_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_UserDefined11_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_UserDefined11_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_UserDefined11_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_UserDefined11_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_UserDefined11_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_UserDefined11_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_UserDefined11_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_UserDefined11_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_UserDefined11_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_UserDefined11_11(SwigDirectorMethodowningModel);
    // Slots 12 and 13 share the name isInstanceOf. Only their signature arrays, string versus
    // OdDAI_Entity, tell the overloads apart, so a subclass can override one without the other.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_UserDefined11_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_UserDefined11_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // isKindOf follows the same pairing: slot 14 for the string overload and slot 15 for the
    // OdDAI_Entity overload.
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_UserDefined11_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_UserDefined11_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_UserDefined11_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_UserDefined11_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_UserDefined11_18(SwigDirectorMethodtestAttr);
    // Slot 19 is the OdDAI_Attribute overload of testAttr, checked separately from the string
    // overload in slot 18.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_UserDefined11_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_UserDefined11_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_UserDefined11_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_UserDefined11_22(SwigDirectorMethodputAttr);
    // Slot 23 is the OdDAI_ExplicitAttribute overload of putAttr; its director method wraps the
    // attribute differently from slot 22.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_UserDefined11_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_UserDefined11_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_UserDefined11_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_UserDefined11_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_UserDefined11_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_UserDefined11_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    
    // Argument positions follow slot numbers 0 to 28, the same numbering used by the fields,
    // delegate types, signature arrays and director methods. The fields keep each delegate
    // reachable while this wrapper lives, since native code holds only function pointers made from
    // them.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefined11_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method, public or not, with this exact name and parameter list on the
  /// runtime type, and reports whether it is declared in a class derived from
  /// Domainmodel_UserDefined11. IsSubclassOf is false for the type itself, so an instance of this
  /// exact class gets false, and so does a method only inherited from a base type. Example: Derived
  /// overriding getAttr(string) gives DeclaringType Derived, so true. The lookup runs again on
  /// every call.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_UserDefined11));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code with a raw pointer. It wraps the pointer with GetRXObject, both flags
  /// false, calls the managed queryX and returns the result's raw handle. There is no try block, so
  /// a managed exception here is not turned into a native error.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the managed isA result, so an overriding subclass can report its own
  /// class descriptor to native callers.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void director methods catch every managed exception and report it to native code: the three Od
  /// error types through throw_native_OdError, and anything else as its ToString text through
  /// throw_native_exception_string. Nothing is rethrown on the managed side.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch ( global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e ) { DOMAINMODEL_Globals.throw_native_OdError(e); }
    catch ( global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e ) { DOMAINMODEL_Globals.throw_native_OdError(e); }
    catch ( global::QUALENIX.Kernel.TD_RootIntegrated.OdError e ) { DOMAINMODEL_Globals.throw_native_OdError(e); }
    catch ( global::System.Exception e ) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// The managed result is cast to int to match the int return of delegate type 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning director methods with error handling run inside an immediately invoked Func.
  /// After reporting the exception to native code, each catch rethrows it, so no path through the
  /// lambda ends without a value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() { return new Func<IntPtr>(() => {
    try {
      HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
      return ret.Handle;
    }
    catch ( global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e ) { DOMAINMODEL_Globals.throw_native_OdError(e);throw e; }
    catch ( global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e ) { DOMAINMODEL_Globals.throw_native_OdError(e);throw e; }
    catch ( global::QUALENIX.Kernel.TD_RootIntegrated.OdError e ) { DOMAINMODEL_Globals.throw_native_OdError(e);throw e; }
    catch ( global::System.Exception e ) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());throw e; }
  } )();
 }

  /// <summary>
  /// The node pointer is wrapped as OdGsCache with both flags false before the managed setter sees
  /// it; errors are reported like copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch ( global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e ) { DOMAINMODEL_Globals.throw_native_OdError(e); }
    catch ( global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e ) { DOMAINMODEL_Globals.throw_native_OdError(e); }
    catch ( global::QUALENIX.Kernel.TD_RootIntegrated.OdError e ) { DOMAINMODEL_Globals.throw_native_OdError(e); }
    catch ( global::System.Exception e ) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Returns the raw handle of whatever OdGsCache the managed gsNode reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped with both flags false; any exception from the managed
  /// draw is reported to native code and not rethrown.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch ( global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e ) { DOMAINMODEL_Globals.throw_native_OdError(e); }
    catch ( global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e ) { DOMAINMODEL_Globals.throw_native_OdError(e); }
    catch ( global::QUALENIX.Kernel.TD_RootIntegrated.OdError e ) { DOMAINMODEL_Globals.throw_native_OdError(e); }
    catch ( global::System.Exception e ) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// The flags come back as uint and are returned unchanged, matching delegate type 9.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls owningModel through the OdDAI_OdDAIObjectSDAI type and hands back the model's raw
  /// handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Second isInstanceOf overload: the entity pointer is wrapped as OdDAI_Entity with both flags
  /// false; the string form above passes the name straight through.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity-pointer form of isKindOf, wrapped the same way as isInstanceOf__SWIG_1.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the managed getInstanceType result, with no try block.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same Func pattern as id: the OdRxValue handle is returned on success, and on failure the error
  /// is reported to native code and then rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) { return new Func<IntPtr>(() => {
    try {
      HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return ret.Handle;
    }
    catch ( global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e ) { DOMAINMODEL_Globals.throw_native_OdError(e);throw e; }
    catch ( global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e ) { DOMAINMODEL_Globals.throw_native_OdError(e);throw e; }
    catch ( global::QUALENIX.Kernel.TD_RootIntegrated.OdError e ) { DOMAINMODEL_Globals.throw_native_OdError(e);throw e; }
    catch ( global::System.Exception e ) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());throw e; }
  } )();
 }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most director methods, the attribute pointer is wrapped with true as the second
  /// GetRXObject flag; putAttr__SWIG_1 does the same for its explicit attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments and no result; any managed exception is reported to native code instead of being
  /// rethrown.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch ( global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e ) { DOMAINMODEL_Globals.throw_native_OdError(e); }
    catch ( global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e ) { DOMAINMODEL_Globals.throw_native_OdError(e); }
    catch ( global::QUALENIX.Kernel.TD_RootIntegrated.OdError e ) { DOMAINMODEL_Globals.throw_native_OdError(e); }
    catch ( global::System.Exception e ) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Mirrors setInverseCounterParts, with the same catch chain.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch ( global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e ) { DOMAINMODEL_Globals.throw_native_OdError(e); }
    catch ( global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e ) { DOMAINMODEL_Globals.throw_native_OdError(e); }
    catch ( global::QUALENIX.Kernel.TD_RootIntegrated.OdError e ) { DOMAINMODEL_Globals.throw_native_OdError(e); }
    catch ( global::System.Exception e ) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// The incoming value pointer is wrapped with the owning flag false, as in getAttr, before the
  /// managed putAttr sees it; its bool result goes back unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps the attribute with true as the second flag and the value with owning false, then calls
  /// the ExplicitAttribute overload of putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards to the managed unsetAttr; the catch chain keeps managed exceptions from crossing into
  /// native code unreported.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch ( global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e ) { DOMAINMODEL_Globals.throw_native_OdError(e); }
    catch ( global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e ) { DOMAINMODEL_Globals.throw_native_OdError(e); }
    catch ( global::QUALENIX.Kernel.TD_RootIntegrated.OdError e ) { DOMAINMODEL_Globals.throw_native_OdError(e); }
    catch ( global::System.Exception e ) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// The comparison result is cast to int to match delegate type 25; the other instance is wrapped
  /// as OdDAI_ApplicationInstance with both flags false.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Void copy from another application instance, with the usual catch chain reporting failures to
  /// native code.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch ( global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e ) { DOMAINMODEL_Globals.throw_native_OdError(e); }
    catch ( global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e ) { DOMAINMODEL_Globals.throw_native_OdError(e); }
    catch ( global::QUALENIX.Kernel.TD_RootIntegrated.OdError e ) { DOMAINMODEL_Globals.throw_native_OdError(e); }
    catch ( global::System.Exception e ) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Returns the managed bool directly, with no try block, so exceptions here are not converted.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same Func pattern, returning the raw handle of the attribute key collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() { return new Func<IntPtr>(() => {
    try {
      HandleRef ret = global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return ret.Handle;
    }
    catch ( global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e ) { DOMAINMODEL_Globals.throw_native_OdError(e);throw e; }
    catch ( global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e ) { DOMAINMODEL_Globals.throw_native_OdError(e);throw e; }
    catch ( global::QUALENIX.Kernel.TD_RootIntegrated.OdError e ) { DOMAINMODEL_Globals.throw_native_OdError(e);throw e; }
    catch ( global::System.Exception e ) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());throw e; }
  } )();
 }

  // Method signatures for director methods.
  private static Type[] swigMethodTypes0 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Each array is the exact parameter list given to GetMethod for its slot. An empty array matches
  /// only the parameterless overload, so changing a managed signature without updating its array
  /// makes the lookup miss that method.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// Two-type arrays select the two-argument putAttr overloads; slot 22 has a string first and slot
  /// 23 an OdDAI_ExplicitAttribute first.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };

  // Local Director delegate instances.
  public delegate IntPtr SwigDelegateDomainmodel_UserDefined11_0(IntPtr protocolClass);
  /// <summary>
  /// The native-facing shapes of the slots: wrapped objects cross as IntPtr, strings as string, and
  /// drawableType and comparedToLateImpl results as int. Each delegate's parameters match the
  /// director method assigned to its slot.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_UserDefined11_1();
  public delegate void SwigDelegateDomainmodel_UserDefined11_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_UserDefined11_3();
  public delegate bool SwigDelegateDomainmodel_UserDefined11_4();
  public delegate IntPtr SwigDelegateDomainmodel_UserDefined11_5();
  public delegate void SwigDelegateDomainmodel_UserDefined11_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_UserDefined11_7();
  public delegate void SwigDelegateDomainmodel_UserDefined11_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_UserDefined11_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_UserDefined11_10();
  public delegate IntPtr SwigDelegateDomainmodel_UserDefined11_11();
  public delegate bool SwigDelegateDomainmodel_UserDefined11_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_UserDefined11_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_UserDefined11_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_UserDefined11_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_UserDefined11_16();
  public delegate IntPtr SwigDelegateDomainmodel_UserDefined11_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_UserDefined11_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_UserDefined11_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_UserDefined11_20();
  public delegate void SwigDelegateDomainmodel_UserDefined11_21();
  public delegate bool SwigDelegateDomainmodel_UserDefined11_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_UserDefined11_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_UserDefined11_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_UserDefined11_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_UserDefined11_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_UserDefined11_27(IntPtr otherInstance);
  /// <summary>
  /// Slot 28 returns the raw OdDAI_AttributeKeyCollection handle produced by
  /// SwigDirectorMethodgetDynamicAttributesKeyData.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_UserDefined11_28();

}

}
