/*
 * Wraps a native colour entity so .NET code can create, cast, query and change it, and lets a C#
 * subclass override its virtual methods so that native callers reach the override. Each public
 * method forwards to a native entry point through DOMAINMODEL_GlobalsPINVOKE and then throws any
 * error the native side left pending. For the overridable methods, a reflection check picks
 * between the plain entry point and an explicit one, depending on whether the runtime type
 * declares its own override. The parameterless constructor builds the native object and registers
 * delegates for each overridden method. The native side then calls back through the private
 * SwigDirectorMethod adapters, which turn raw pointers into wrappers and back.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;


/// <summary>
/// Each instance holds its own HandleRef to the native object alongside the one its base class
/// keeps. swigCMemOwn is inherited, since it is not declared here, and decides whether Dispose
/// deletes the native object.
/// </summary>
public class Domainmodel_ExternallyDefinedColour : Domainmodel_Colour {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ExternallyDefinedColour(System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedColour_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ExternallyDefinedColour obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so two threads disposing the same wrapper cannot both delete the native
  /// object. The delete happens only when the handle is non-zero and this wrapper owns it;
  /// swigCMemOwn is cleared before the delete and the handle zeroed after, so a second call finds a
  /// zero handle and goes straight to base.Dispose, which runs on every path inside the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ExternallyDefinedColour(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so it asks the native side for the class descriptor of this type without needing an
  /// instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedColour_desc(), false, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The first GetRXObject flag is false here, as in queryX and getInstanceType, while createObject
  /// and cast pass true; keep each call's flags as they are when editing.
  /// </summary>
  public override OdRxClass isA() {
    // SwigDerivedClassHasMethod is true only when the runtime type is a C# subclass that declares
    // its own isA. The call then goes to the explicit entry point, so an override that calls
    // base.isA() reaches the native implementation instead of being routed back through the
    // director into the override again. A plain instance uses the virtual entry point.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedColour_isASwigExplicitDomainmodel_ExternallyDefinedColour(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedColour_isA(swigCPtr)), false, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch choice as isA, keyed on the single-OdRxClass parameter list.
  /// protocolClass is unwrapped to its native handle with OdRxClass.getCPtr before either entry
  /// point is called.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedColour_queryXSwigExplicitDomainmodel_ExternallyDefinedColour(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedColour_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and not tied to any instance: passes the entity definition's native handle to this
  /// type's native initialiser and returns nothing.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedColour_initEntity(OdDAI_Entity.getCPtr(entity));
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance inside the given model, building the wrapper with true as the first
  /// GetRXObject flag. The overload near the end of the class takes no model and calls a separate
  /// native entry point.
  /// </summary>
  public static Domainmodel_ExternallyDefinedColour createObject(OdDAI_Model model) {
    Domainmodel_ExternallyDefinedColour ret = Helpers.GetRXObject<Domainmodel_ExternallyDefinedColour>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedColour_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts an OdRxObject wrapper to this type by letting the native side perform the cast;
  /// GetRXObject builds the result from whatever pointer Domainmodel_ExternallyDefinedColour_cast
  /// returns.
  /// </summary>
  public static Domainmodel_ExternallyDefinedColour cast(OdRxObject pObj) {
    Domainmodel_ExternallyDefinedColour ret = Helpers.GetRXObject<Domainmodel_ExternallyDefinedColour>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedColour_cast(OdRxObject.getCPtr(pObj)), true, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_ExternalSourceSelect Source() {
    // A new select wrapper is constructed on every call, so two calls give two distinct wrapper
    // objects.
    Domainmodel_ExternalSourceSelect ret = new Domainmodel_ExternalSourceSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedColour_Source(swigCPtr), true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a fresh native object that this wrapper owns, and the order matters. The chained
  /// constructor must set swigCPtr before SwigDirectorConnect hands it to the native connect call.
  /// The pending-error check runs first, so a failed native construction throws before any delegate
  /// is registered.
  /// </summary>
  public Domainmodel_ExternallyDefinedColour() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ExternallyDefinedColour(), true) {
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Only this constructor reaches this call. Objects wrapped from an existing pointer through
    // the (IntPtr, bool) constructor get no delegates, so their overrides are not called back from
    // native code.
    SwigDirectorConnect();
    // Called after SwigDirectorConnect, so the swigDelegate fields are already set when this
    // instance is passed on.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Looks up an attribute by name, and dispatch picks the explicit entry point when a subclass
  /// overrides getAttr(string), found through swigMethodTypes17. The result is wrapped in a new
  /// OdRxValue with false as its second argument, as the putAttr adapters also do when wrapping
  /// incoming values.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // Like its neighbours, this method checks for a pending native error right after the call.
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedColour_getAttrSwigExplicitDomainmodel_ExternallyDefinedColour(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedColour_getAttr(swigCPtr, attrName), false);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition for this instance's type, with the override check keyed on
  /// swigMethodTypes16, the empty parameter list.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedColour_getInstanceTypeSwigExplicitDomainmodel_ExternallyDefinedColour(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedColour_getInstanceType(swigCPtr)), false, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes an attribute by name and returns the native bool result. Only the string-keyed overload
  /// is wrapped here; the OdDAI_ExplicitAttribute-keyed form is reachable only as a director
  /// callback through delegate 23.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedColour_putAttrSwigExplicitDomainmodel_ExternallyDefinedColour(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedColour_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool for the named attribute, and dispatch follows swigMethodTypes18, the
  /// string overload, not the OdDAI_Attribute one in swigMethodTypes19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedColour_testAttrSwigExplicitDomainmodel_ExternallyDefinedColour(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedColour_testAttr(swigCPtr, explicitAttrName));
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Because the method is void, the override check chooses the native call in an if/else instead
  /// of a conditional expression; the pending-error check follows either branch.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedColour_unsetAttrSwigExplicitDomainmodel_ExternallyDefinedColour(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedColour_unsetAttr(swigCPtr, explicitAttrName);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and taking a raw pointer rather than a wrapper, so it can be called with a native
  /// object that has no wrapper yet.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedColour_getRealClassName(ptr);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload takes no model and calls the __SWIG_1 native entry point; its GetRXObject flags
  /// match the model-taking overload.
  /// </summary>
  public static Domainmodel_ExternallyDefinedColour createObject() {
    Domainmodel_ExternallyDefinedColour ret = Helpers.GetRXObject<Domainmodel_ExternallyDefinedColour>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedColour_createObject__SWIG_1(), true, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers one delegate per overridable method, 29 in all and numbered 0 to 28, but only for
  /// methods the runtime subclass declares itself. The rest stay null and are passed as null to the
  /// native connect call. Index i of the swigDelegate fields, the delegate types and
  /// swigMethodTypes all refer to the same method, so adding or moving one means changing all
  /// three.
  /// </summary>
  private void SwigDirectorConnect() {
    // For example, a subclass that overrides only queryX gets swigDelegate0 set here and every
    // other field left null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ExternallyDefinedColour_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ExternallyDefinedColour_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ExternallyDefinedColour_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ExternallyDefinedColour_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ExternallyDefinedColour_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ExternallyDefinedColour_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ExternallyDefinedColour_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ExternallyDefinedColour_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ExternallyDefinedColour_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ExternallyDefinedColour_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ExternallyDefinedColour_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ExternallyDefinedColour_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, and the type arrays 12 (string) and 13 (OdDAI_Entity) let
    // reflection tell them apart, so each gets its own delegate and adapter. The isKindOf pair at
    // 14 and 15 works the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ExternallyDefinedColour_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ExternallyDefinedColour_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ExternallyDefinedColour_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ExternallyDefinedColour_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ExternallyDefinedColour_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ExternallyDefinedColour_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ExternallyDefinedColour_18(SwigDirectorMethodtestAttr);
    // These testAttr overloads differ only by parameter type: 18 matches the string form and 19
    // the OdDAI_Attribute form. The putAttr pair at 22 and 23 is split the same way.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ExternallyDefinedColour_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ExternallyDefinedColour_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ExternallyDefinedColour_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ExternallyDefinedColour_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ExternallyDefinedColour_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ExternallyDefinedColour_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ExternallyDefinedColour_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ExternallyDefinedColour_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ExternallyDefinedColour_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ExternallyDefinedColour_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The delegates are passed in index order. The fields keep them referenced for as long as this
    // wrapper exists, so the garbage collector does not reclaim a callback that the native side
    // still holds.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedColour_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Decides whether dispatch and callbacks go to a C# override. GetMethod finds the instance
  /// method with exactly the given parameter types, public or not, on the runtime type or its
  /// bases, and the result is true only when that method's declaring type is a strict subclass of
  /// this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For example, for a class MyColour that derives from this one and overrides isA,
    // DeclaringType is MyColour and the test is true. For a plain
    // Domainmodel_ExternallyDefinedColour, or a subclass without that override, DeclaringType is
    // this class or an ancestor and IsSubclassOf returns false, because a type is not a subclass
    // of itself.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ExternallyDefinedColour));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed adapter for queryX: it wraps the raw protocolClass pointer with both
  /// GetRXObject flags false, calls the virtual C# queryX and hands back the raw handle of the
  /// result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Unlike copyFrom, this adapter has no try block, so an exception from the override is not
  /// passed to the DOMAINMODEL_Globals forwarding helpers.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch exceptions and forward them through DOMAINMODEL_Globals instead of
  /// letting them cross into native code. OdEdEmptyInput, OdEdOtherInput and OdError are matched in
  /// that order and go to throw_native_OdError. Anything else is passed as its ToString() text to
  /// throw_native_exception_string, and nothing is rethrown afterwards.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's result is cast to int to match the int return type of delegate 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks forward the error the same way as copyFrom and then rethrow it.
  /// Since each catch ends in a throw, no path leaves the method without a value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
    return OdDbStub.getCPtr(this.id()).Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Only the raw handle of the OdGsCache the override reports goes back to native code, not the
  /// wrapper itself.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// arg0 is wrapped as an OdGiViewportDraw before the override sees it, and errors are forwarded
  /// as in copyFrom.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The uint result passes through unchanged because delegate 9 also returns uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// The entity name arrives as a managed string, because delegate 12 declares a string parameter.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// The OdDAI_Entity overload: entityDef arrives as a raw pointer and is wrapped before the call.
  /// </summary>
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

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
    return OdRxValue.getCPtr(this.getAttr(attrName)).Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // The attribute pointer is wrapped with true as the first GetRXObject flag, as is the explicit
    // attribute in putAttr__SWIG_1; every other adapter passes false.
    return this.testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // val is wrapped in a new OdRxValue with false as its second argument before it reaches the
    // override, and the override's bool goes back unchanged.
    return this.putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Pairs with swigMethodTypes23: an OdDAI_ExplicitAttribute key and a value, both arriving as raw
  /// pointers.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's result is cast to int to match the int return type of delegate 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Like the getAttr adapter, it wraps the call in catches that forward and then rethrow, and it
  /// returns the handle of the OdDAI_AttributeKeyCollection the override produces.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
    return OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Native pointer for this wrapper, set by the constructor and zeroed by Dispose; every instance
  /// method passes it to native code.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Null unless SwigDirectorConnect found an override for the matching method; while set, the
  /// field also keeps its delegate alive for as long as this wrapper exists.
  /// </summary>
  private SwigDelegateDomainmodel_ExternallyDefinedColour_0 swigDelegate0;
  private SwigDelegateDomainmodel_ExternallyDefinedColour_1 swigDelegate1;
  private SwigDelegateDomainmodel_ExternallyDefinedColour_2 swigDelegate2;
  private SwigDelegateDomainmodel_ExternallyDefinedColour_3 swigDelegate3;
  private SwigDelegateDomainmodel_ExternallyDefinedColour_4 swigDelegate4;
  private SwigDelegateDomainmodel_ExternallyDefinedColour_5 swigDelegate5;
  private SwigDelegateDomainmodel_ExternallyDefinedColour_6 swigDelegate6;
  private SwigDelegateDomainmodel_ExternallyDefinedColour_7 swigDelegate7;
  private SwigDelegateDomainmodel_ExternallyDefinedColour_8 swigDelegate8;
  private SwigDelegateDomainmodel_ExternallyDefinedColour_9 swigDelegate9;
  private SwigDelegateDomainmodel_ExternallyDefinedColour_10 swigDelegate10;
  private SwigDelegateDomainmodel_ExternallyDefinedColour_11 swigDelegate11;
  private SwigDelegateDomainmodel_ExternallyDefinedColour_12 swigDelegate12;
  private SwigDelegateDomainmodel_ExternallyDefinedColour_13 swigDelegate13;
  private SwigDelegateDomainmodel_ExternallyDefinedColour_14 swigDelegate14;
  private SwigDelegateDomainmodel_ExternallyDefinedColour_15 swigDelegate15;
  private SwigDelegateDomainmodel_ExternallyDefinedColour_16 swigDelegate16;
  private SwigDelegateDomainmodel_ExternallyDefinedColour_17 swigDelegate17;
  private SwigDelegateDomainmodel_ExternallyDefinedColour_18 swigDelegate18;
  private SwigDelegateDomainmodel_ExternallyDefinedColour_19 swigDelegate19;
  private SwigDelegateDomainmodel_ExternallyDefinedColour_20 swigDelegate20;
  private SwigDelegateDomainmodel_ExternallyDefinedColour_21 swigDelegate21;
  private SwigDelegateDomainmodel_ExternallyDefinedColour_22 swigDelegate22;
  private SwigDelegateDomainmodel_ExternallyDefinedColour_23 swigDelegate23;
  private SwigDelegateDomainmodel_ExternallyDefinedColour_24 swigDelegate24;
  private SwigDelegateDomainmodel_ExternallyDefinedColour_25 swigDelegate25;
  private SwigDelegateDomainmodel_ExternallyDefinedColour_26 swigDelegate26;
  private SwigDelegateDomainmodel_ExternallyDefinedColour_27 swigDelegate27;
  private SwigDelegateDomainmodel_ExternallyDefinedColour_28 swigDelegate28;
  
  private object locker = new object();
  
  /// <summary>
  /// Delegate signatures mirror the native callbacks: managed objects cross as IntPtr, names as
  /// string, and results as bool, int, uint or IntPtr.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ExternallyDefinedColour_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ExternallyDefinedColour_1();
  public delegate void SwigDelegateDomainmodel_ExternallyDefinedColour_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ExternallyDefinedColour_3();
  public delegate bool SwigDelegateDomainmodel_ExternallyDefinedColour_4();
  public delegate IntPtr SwigDelegateDomainmodel_ExternallyDefinedColour_5();
  public delegate void SwigDelegateDomainmodel_ExternallyDefinedColour_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ExternallyDefinedColour_7();
  public delegate void SwigDelegateDomainmodel_ExternallyDefinedColour_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ExternallyDefinedColour_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ExternallyDefinedColour_10();
  public delegate IntPtr SwigDelegateDomainmodel_ExternallyDefinedColour_11();
  public delegate bool SwigDelegateDomainmodel_ExternallyDefinedColour_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternallyDefinedColour_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ExternallyDefinedColour_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternallyDefinedColour_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ExternallyDefinedColour_16();
  public delegate IntPtr SwigDelegateDomainmodel_ExternallyDefinedColour_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ExternallyDefinedColour_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ExternallyDefinedColour_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ExternallyDefinedColour_20();
  public delegate void SwigDelegateDomainmodel_ExternallyDefinedColour_21();
  public delegate bool SwigDelegateDomainmodel_ExternallyDefinedColour_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ExternallyDefinedColour_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ExternallyDefinedColour_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ExternallyDefinedColour_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ExternallyDefinedColour_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ExternallyDefinedColour_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ExternallyDefinedColour_28();

  /// <summary>
  /// These are the parameter lists that SwigDerivedClassHasMethod passes to GetMethod. Entry i
  /// names the overload served by delegate i, so the lookup matches that exact overload rather than
  /// any method of the same name.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload, as for isA.
  /// </summary>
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
}

}
