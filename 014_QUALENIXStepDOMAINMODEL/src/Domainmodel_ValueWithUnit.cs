/*
 * Wraps a native value-with-unit object, one that carries a significant-digit count and a unit, in
 * a managed class. Calls go out through the public methods, which pass swigCPtr to a
 * DOMAINMODEL_GlobalsPINVOKE entry point, check SWIGPendingException and throw any exception the
 * native side left pending. Calls come back in through the parameterless constructor, which runs
 * SwigDirectorConnect to build a delegate for each method that a managed subclass overrides, so
 * native code can reach those overrides through the SwigDirectorMethod callbacks. Each overridable
 * method checks the same reflection test, SwigDerivedClassHasMethod, to choose which native entry
 * point it calls. Dispose frees the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
/// Interface class for DAI.
/// </summary>
public class Domainmodel_ValueWithUnit : Domainmodel_PropertyValue {
  /// <exclude/>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_ValueWithUnit(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithUnit_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base constructor receives the pointer converted by the
    // Domainmodel_ValueWithUnit_SWIGUpcast entry, while this class keeps the raw cPtr. Each level
    // of the hierarchy therefore holds the pointer that matches its own type.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <exclude/>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ValueWithUnit obj) {
    // A null obj yields a HandleRef around IntPtr.Zero, so callers such as the cast methods can
    // pass a missing object to native code as a null pointer without a managed
    // NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Holds the native pointer as this class sees it. Dispose resets it to IntPtr.Zero, and any
  /// method called after that passes a zero handle to native code.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Performs clear proper C# dispose pattern
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this level has already been released, so a second Dispose skips the
      // native delete and goes straight to the base call.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete. A re-entrant or repeated Dispose then
          // cannot free the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ValueWithUnit(swigCPtr);
        }
        // The handle is cleared even when the wrapper never owned the object. A non-owning wrapper
        // therefore also stops pointing at native memory once it is disposed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose always runs, inside the same lock, so the base class can release its own
      // upcast handle no matter which branch was taken above.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// This is static and tied to no instance. The new modifier hides the base class desc, so a call
  /// through this type returns the descriptor for this class and not for Domainmodel_PropertyValue.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithUnit_desc(), false, true);
    // The native side records a failure in SWIGPendingException instead of unwinding across the
    // interop boundary. This check turns that record into a managed exception before the possibly
    // invalid ret is returned. Every other forwarding method uses the same check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass overrides isA, the call goes to the explicit native entry, which runs this
    // class's own implementation directly. A subclass override that calls base.isA() then gets the
    // native answer and does not loop back into itself through the callback. Without a subclass
    // override, the ordinary entry is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithUnit_isASwigExplicitDomainmodel_ValueWithUnit(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithUnit_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same explicit-or-ordinary choice as isA. A null protocolClass reaches native code
    // through OdRxClass.getCPtr.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithUnit_queryXSwigExplicitDomainmodel_ValueWithUnit(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithUnit_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is static and acts on the entity definition passed in, not on an instance of this class.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithUnit_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new Domainmodel_ValueWithUnit cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Converts a general object pointer into this wrapper type. Unlike desc and isA, it passes
    // true as the second GetRXObject flag.
    Domainmodel_ValueWithUnit ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ValueWithUnit>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithUnit_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getSignificantDigits() {
    // The count comes straight from the native object. No conversion or check happens on the
    // managed side.
    int ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithUnit_getSignificantDigits(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSignificantDigits(int SignificantDigits) {
    // The value is forwarded unchanged, with no range check here. For example, 0 or -3 reaches
    // native code as given, and any rejection shows up only as a pending exception.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithUnit_setSignificantDigits(swigCPtr, SignificantDigits);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public Domainmodel_UnitSelect Unit() {
    // Each call builds a new Domainmodel_UnitSelect and passes true for its memory-ownership
    // argument. Two calls give two distinct wrappers, and each can be disposed on its own.
    Domainmodel_UnitSelect ret = new Domainmodel_UnitSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithUnit_Unit(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor creates the native object and marks this wrapper as its owner, so
  /// Dispose will delete it.
  /// </summary>
  public Domainmodel_ValueWithUnit() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ValueWithUnit(), true) {
    // The pending check comes before SwigDirectorConnect. If native creation fails, no callback
    // delegates are handed to native code.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Callbacks are wired only here, after the handle is set. Wrappers built through the (IntPtr,
    // bool) constructor, or by createObject, do not run this step themselves.
    SwigDirectorConnect();
    // Passes this object, whose delegate fields SwigDirectorConnect has just filled, to
    // DelegateHolder.OnHoldSwigDirectorDelegates.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The result is wrapped in a new OdRxValue with false as its second argument. Like the other
    // overrides, it uses the explicit entry when a subclass overrides getAttr.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithUnit_getAttrSwigExplicitDomainmodel_ValueWithUnit(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithUnit_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Returns the entity definition describing this instance, choosing the explicit entry when a
    // subclass overrides getInstanceType, so a base call from that override does not come back to
    // it.
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithUnit_getInstanceTypeSwigExplicitDomainmodel_ValueWithUnit(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithUnit_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // The boolean comes directly from native code. A null val goes through OdRxValue.getCPtr, and
    // the name string is passed through as it is.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithUnit_putAttrSwigExplicitDomainmodel_ValueWithUnit(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithUnit_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Reports whether the named explicit attribute holds a value. The type array used for this
    // choice takes only a string, so the overload that takes an attribute object does not decide
    // this branch.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithUnit_testAttrSwigExplicitDomainmodel_ValueWithUnit(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithUnit_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // This is written as an if/else statement because unsetAttr returns nothing. The pending check
    // that follows still applies to both branches.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithUnit_unsetAttrSwigExplicitDomainmodel_ValueWithUnit(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithUnit_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer instead of an instance, so it can ask the native side for a class name
  /// before any wrapper for that pointer exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithUnit_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_ValueWithUnit createObject() {
    // This is a static factory and separate from the parameterless constructor. This path does not
    // itself call SwigDirectorConnect, so subclass overrides are not wired to native callbacks by
    // this call.
    Domainmodel_ValueWithUnit ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ValueWithUnit>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithUnit_createObject(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // Every slot is filled only when the runtime type overrides the matching method; the rest stay
    // null. For example, a subclass that overrides only getAttr ends up with swigDelegate17 set
    // and the other 28 fields null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ValueWithUnit_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ValueWithUnit_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ValueWithUnit_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ValueWithUnit_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ValueWithUnit_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ValueWithUnit_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ValueWithUnit_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ValueWithUnit_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ValueWithUnit_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ValueWithUnit_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ValueWithUnit_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ValueWithUnit_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart by swigMethodTypes12 (string) and
    // swigMethodTypes13 (entity). The same pairing applies to isKindOf (14/15), testAttr (18/19)
    // and putAttr (22/23).
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ValueWithUnit_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ValueWithUnit_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ValueWithUnit_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ValueWithUnit_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ValueWithUnit_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ValueWithUnit_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ValueWithUnit_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ValueWithUnit_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ValueWithUnit_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ValueWithUnit_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ValueWithUnit_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ValueWithUnit_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ValueWithUnit_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ValueWithUnit_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ValueWithUnit_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ValueWithUnit_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ValueWithUnit_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 slots are passed in fixed order, nulls included. Slot N must line up with the native
    // connect parameter N, so adding or reordering a callback means changing both sides. The
    // fields keep the delegates reachable for as long as this object lives.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithUnit_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetType returns the runtime type, so the lookup sees subclass overrides. The exact parameter
    // array selects one overload, and NonPublic also finds protected overrides.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself. A method declared in Domainmodel_ValueWithUnit
    // or an ancestor gives false, while one declared in a class Foo : Domainmodel_ValueWithUnit
    // gives true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ValueWithUnit));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Native code calls this with a raw pointer. It is wrapped, the call goes to the virtual
    // queryX (which reaches the subclass override), and the result's raw handle is returned to
    // native code.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the raw handle of the descriptor produced by the managed isA override.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Any managed exception is turned into a native error instead of crossing the interop
    // boundary. Catch clauses are tried in order, so the specific input-error types are matched
    // before OdError and the catch-all Exception.
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // Exceptions outside the library's error types reach native code only as their ToString
      // text.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The cast selects the OdGiDrawable member, and the result is converted to int because the
    // callback signature returns int.
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    try {
      // The method must return an IntPtr or throw. So after raising the native error, each clause
      // below rethrows e, which also satisfies the compiler's return-path rule.
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the raw handle of whatever cache object the managed gsNode call yields.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      // Calls the instance's subViewportDraw with a wrapped viewport-draw pointer. Being void, it
      // returns normally after converting an exception.
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // The flags are returned unchanged as a uint; this callback has no exception conversion.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // The cast to OdDAI_OdDAIObjectSDAI selects that type's member. The callbacks from here to
    // testAttr use the same cast.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // This is the entity-object overload. The pointer is wrapped as an OdDAI_Entity before the
    // call, while the string overload above passes the name through.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the raw handle of the entity that the managed override reports as this instance's
    // type.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      // Value-returning, so each catch clause below rethrows after raising the native error, as in
      // the id callback.
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Unlike most callbacks here, it wraps the attribute pointer with true as the second
    // GetRXObject flag. The putAttr overload that takes an attribute object does the same.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      // Forwards to setInverseCounterParts with no arguments, and converts failures into native
      // errors.
      this.setInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      // This mirrors the set callback above and forwards to resetInverseCounterParts.
      this.resetInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The native value pointer is wrapped in a new OdRxValue with false as its second argument and
    // passed to the virtual putAttr.
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // This is the attribute-object overload. It is reached only through slot 23, which
    // SwigDirectorConnect fills when a subclass overrides putAttr with the swigMethodTypes23
    // signature.
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Being void, it returns normally once any exception has been turned into a native error.
      this.unsetAttr(explicitAttrName);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result is cast to int to match the callback's int return.
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      // The other instance is wrapped before the copy, and failures are converted as in the other
      // void callbacks.
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // This callback has no try/catch, and the boolean from copyFromEarlyImpl is returned as it is.
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      // Calls getDynamicAttributesKeyData without a cast and returns the raw handle of the
      // collection.
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }


  /// <summary>
  /// Each delegate type matches one native callback signature, with managed wrappers replaced by
  /// IntPtr. The number N ties it to swigDelegateN, swigMethodTypesN and position N in the connect
  /// call.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ValueWithUnit_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ValueWithUnit_1();
  public delegate void SwigDelegateDomainmodel_ValueWithUnit_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ValueWithUnit_3();
  public delegate bool SwigDelegateDomainmodel_ValueWithUnit_4();
  public delegate IntPtr SwigDelegateDomainmodel_ValueWithUnit_5();
  public delegate void SwigDelegateDomainmodel_ValueWithUnit_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ValueWithUnit_7();
  public delegate void SwigDelegateDomainmodel_ValueWithUnit_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ValueWithUnit_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ValueWithUnit_10();
  public delegate IntPtr SwigDelegateDomainmodel_ValueWithUnit_11();
  public delegate bool SwigDelegateDomainmodel_ValueWithUnit_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ValueWithUnit_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ValueWithUnit_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ValueWithUnit_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ValueWithUnit_16();
  public delegate IntPtr SwigDelegateDomainmodel_ValueWithUnit_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ValueWithUnit_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ValueWithUnit_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ValueWithUnit_20();
  public delegate void SwigDelegateDomainmodel_ValueWithUnit_21();
  public delegate bool SwigDelegateDomainmodel_ValueWithUnit_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ValueWithUnit_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ValueWithUnit_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ValueWithUnit_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ValueWithUnit_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ValueWithUnit_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ValueWithUnit_28();
  /// <summary>
  /// These fields hold the callback delegates for as long as this object lives. Once native code
  /// holds function pointers for them, the garbage collector must not reclaim them.
  /// </summary>
  private SwigDelegateDomainmodel_ValueWithUnit_0 swigDelegate0;
  private SwigDelegateDomainmodel_ValueWithUnit_1 swigDelegate1;
  private SwigDelegateDomainmodel_ValueWithUnit_2 swigDelegate2;
  private SwigDelegateDomainmodel_ValueWithUnit_3 swigDelegate3;
  private SwigDelegateDomainmodel_ValueWithUnit_4 swigDelegate4;
  private SwigDelegateDomainmodel_ValueWithUnit_5 swigDelegate5;
  private SwigDelegateDomainmodel_ValueWithUnit_6 swigDelegate6;
  private SwigDelegateDomainmodel_ValueWithUnit_7 swigDelegate7;
  private SwigDelegateDomainmodel_ValueWithUnit_8 swigDelegate8;
  private SwigDelegateDomainmodel_ValueWithUnit_9 swigDelegate9;
  private SwigDelegateDomainmodel_ValueWithUnit_10 swigDelegate10;
  private SwigDelegateDomainmodel_ValueWithUnit_11 swigDelegate11;
  private SwigDelegateDomainmodel_ValueWithUnit_12 swigDelegate12;
  private SwigDelegateDomainmodel_ValueWithUnit_13 swigDelegate13;
  private SwigDelegateDomainmodel_ValueWithUnit_14 swigDelegate14;
  private SwigDelegateDomainmodel_ValueWithUnit_15 swigDelegate15;
  private SwigDelegateDomainmodel_ValueWithUnit_16 swigDelegate16;
  private SwigDelegateDomainmodel_ValueWithUnit_17 swigDelegate17;
  private SwigDelegateDomainmodel_ValueWithUnit_18 swigDelegate18;
  private SwigDelegateDomainmodel_ValueWithUnit_19 swigDelegate19;
  private SwigDelegateDomainmodel_ValueWithUnit_20 swigDelegate20;
  private SwigDelegateDomainmodel_ValueWithUnit_21 swigDelegate21;
  private SwigDelegateDomainmodel_ValueWithUnit_22 swigDelegate22;
  private SwigDelegateDomainmodel_ValueWithUnit_23 swigDelegate23;
  private SwigDelegateDomainmodel_ValueWithUnit_24 swigDelegate24;
  private SwigDelegateDomainmodel_ValueWithUnit_25 swigDelegate25;
  private SwigDelegateDomainmodel_ValueWithUnit_26 swigDelegate26;
  private SwigDelegateDomainmodel_ValueWithUnit_27 swigDelegate27;
  private SwigDelegateDomainmodel_ValueWithUnit_28 swigDelegate28;

  /// <summary>
  /// These static arrays are the exact parameter lists that SwigDerivedClassHasMethod matches. An
  /// empty array selects the parameterless overload, and index N matches delegate slot N.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes10 = new Type[]{};
  private static Type[] swigMethodTypes11 = new Type[]{};
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes16 = new Type[]{};
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  private static Type[] swigMethodTypes20 = new Type[]{};
  private static Type[] swigMethodTypes21 = new Type[]{};
  private static Type[] swigMethodTypes22 = new Type[] {typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes28 = new Type[]{};

  private object locker = new object();
}
}
