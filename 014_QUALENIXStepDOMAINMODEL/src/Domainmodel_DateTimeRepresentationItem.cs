/*
 * Wraps a native date-time representation item so managed code can create, cast and query it, and
 * read or write its represented value as a string. It also lets C# subclasses override its virtual
 * methods so that native callers reach those overrides. Each wrapper method passes swigCPtr to a
 * DOMAINMODEL_GlobalsPINVOKE entry point, then checks SWIGPendingException and rethrows any queued
 * native error before it returns. The public constructor builds the native object and calls
 * SwigDirectorConnect, which uses SwigDerivedClassHasMethod to find which virtual methods the
 * runtime type overrides and registers one delegate per override. Native code then calls back
 * through the SwigDirectorMethod handlers, which turn pointers into wrappers, call the virtual
 * method and convert managed exceptions into native errors. Dispose releases an owned native
 * object once and zeroes the handle.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using global::System;
using global::System.Runtime.InteropServices;
using global::QUALENIX.Kernel.TD_RootIntegrated;
using global::QUALENIX.Sdai.sdai;

/// <summary>
/// Holds two handles to the same native object: the base class keeps the pointer it was given after
/// the native upcast, while swigCPtr here keeps cPtr as this type and is the one passed to every
/// native call declared in this class.
/// </summary>
public class Domainmodel_DateTimeRepresentationItem : Domainmodel_RepresentationItem {
  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes the native
  /// object. The base constructor receives the result of the native upcast function rather than
  /// cPtr itself, so each level of the hierarchy addresses the object through the pointer its own
  /// native calls expect.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_DateTimeRepresentationItem(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeRepresentationItem_SWIGUpcast(cPtr), cMemoryOwn) {
    // This runs only after the base constructor has finished, so any code reached during base
    // construction still sees swigCPtr at its default value.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null argument yields a HandleRef over
  /// IntPtr.Zero, so native code receives a null pointer instead of the call throwing on the
  /// managed side.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_DateTimeRepresentationItem obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Holds a lock on this instance while it checks and clears the handle. swigCMemOwn is cleared
  /// before the delete call, and the handle is zeroed afterwards, so a second Dispose finds a zero
  /// handle and skips the delete. A wrapper created with cMemoryOwn false only drops its handle and
  /// leaves the native object in place.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DateTimeRepresentationItem(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // base.Dispose is called on every path, including repeat calls where this level had nothing
      // left to release, so the base wrapper always gets its own chance to clean up.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this entity type without needing an instance. The
  /// Pending check after this call, and after every other native call in this class, raises an
  /// error the native side recorded during the call as a managed exception. Without that check, the
  /// method would return a value while the error stayed pending.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeRepresentationItem_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type is a subclass that overrides isA, the explicit entry point runs this
  /// class's native implementation directly. The plain entry point dispatches virtually, and for a
  /// connected subclass that would route back through the callback into the override, recursing
  /// whenever the override calls base.isA().
  /// </summary>
  public override OdRxClass isA() {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeRepresentationItem_isASwigExplicitDomainmodel_DateTimeRepresentationItem(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeRepresentationItem_isA(swigCPtr);
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch choice as isA, keyed by the single OdRxClass parameter in
  /// swigMethodTypes0, so only an override with exactly that signature switches this call to the
  /// explicit entry point.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeRepresentationItem_queryXSwigExplicitDomainmodel_DateTimeRepresentationItem(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeRepresentationItem_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass));
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A static call that forwards the given entity definition to native code. It neither reads nor
  /// changes any state of a wrapper instance.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeRepresentationItem_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object inside the given model. This overload and cast pass true as the
  /// second flag to Helpers.GetRXObject, whereas accessors such as isA and getInstanceType pass
  /// false.
  /// </summary>
  public static Domainmodel_DateTimeRepresentationItem createObject(OdDAI_Model model) {
    Domainmodel_DateTimeRepresentationItem ret = Helpers.GetRXObject<Domainmodel_DateTimeRepresentationItem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeRepresentationItem_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts an existing object to this type through the native cast function. The returned
  /// wrapper is built from whatever pointer that function yields, and pObj is passed only by
  /// handle.
  /// </summary>
  public static Domainmodel_DateTimeRepresentationItem cast(OdRxObject pObj) {
    Domainmodel_DateTimeRepresentationItem ret = Helpers.GetRXObject<Domainmodel_DateTimeRepresentationItem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeRepresentationItem_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the stored value as a string marshalled from the native side. setRepresentedValue writes
  /// it back the same way, and neither method parses or checks a date or time format in managed
  /// code.
  /// </summary>
  public string getRepresentedValue() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeRepresentationItem_getRepresentedValue(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRepresentedValue(string RepresentedValue) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeRepresentationItem_setRepresentedValue(swigCPtr, RepresentedValue);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The order of steps matters here. The chained constructor sets swigCPtr on a newly created,
  /// owned native object; the Pending check runs before anything else touches that object;
  /// SwigDirectorConnect needs swigCPtr to register callbacks. Afterwards this instance is handed
  /// to DelegateHolder.OnHoldSwigDirectorDelegates.
  /// </summary>
  public Domainmodel_DateTimeRepresentationItem() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DateTimeRepresentationItem(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Only this constructor registers callbacks. The IntPtr constructor does not call
    // SwigDirectorConnect, so a wrapper built through it alone has no callbacks registered.
    SwigDirectorConnect();

    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Returns a new OdRxValue wrapping the native result, built with false as its second argument.
  /// The explicit entry point is chosen when a subclass overrides getAttr(string), matched through
  /// swigMethodTypes17.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeRepresentationItem_getAttrSwigExplicitDomainmodel_DateTimeRepresentationItem(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeRepresentationItem_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The dispatch choice depends on an override of the parameterless getInstanceType
  /// (swigMethodTypes16). The result pointer is wrapped as OdDAI_Entity with the same flags as isA.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeRepresentationItem_getInstanceTypeSwigExplicitDomainmodel_DateTimeRepresentationItem(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeRepresentationItem_getInstanceType(swigCPtr);
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the string-named overload is declared here. The lookup uses swigMethodTypes22 (string,
  /// OdRxValue), so overriding the OdDAI_ExplicitAttribute overload, slot 23, does not change which
  /// entry point this method calls.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeRepresentationItem_putAttrSwigExplicitDomainmodel_DateTimeRepresentationItem(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeRepresentationItem_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The lookup uses swigMethodTypes18 (string) only. An override of the OdDAI_Attribute overload
  /// is registered as callback slot 19 but does not affect the choice made here.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeRepresentationItem_testAttrSwigExplicitDomainmodel_DateTimeRepresentationItem(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeRepresentationItem_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Because nothing is returned, the dispatch is an if/else over two void native calls rather than
  /// a conditional expression. The Pending check afterwards covers whichever branch ran.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeRepresentationItem_unsetAttrSwigExplicitDomainmodel_DateTimeRepresentationItem(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeRepresentationItem_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on a raw pointer rather than swigCPtr, so it needs no wrapper instance. Being protected
  /// and static, it is reachable only from this class and its subclasses.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeRepresentationItem_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This parameterless overload reaches a different native entry point from createObject(model),
  /// and no model is passed. The wrapper flags are the same as in the model overload.
  /// </summary>
  public static Domainmodel_DateTimeRepresentationItem createObject() {
    Domainmodel_DateTimeRepresentationItem ret = Helpers.GetRXObject<Domainmodel_DateTimeRepresentationItem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeRepresentationItem_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate for each virtual method the runtime type overrides, leaves the rest null,
  /// and passes all 29 slots to native code in one call. For a plain instance of this class every
  /// slot stays null; for a subclass overriding only isA, swigDelegate1 alone is set. Overloads
  /// such as isInstanceOf(string) and isInstanceOf(OdDAI_Entity) get separate slots because their
  /// swigMethodTypes arrays differ. Storing the delegates in fields keeps them reachable for as
  /// long as this wrapper is.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_DateTimeRepresentationItem_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_DateTimeRepresentationItem_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_DateTimeRepresentationItem_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_DateTimeRepresentationItem_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_DateTimeRepresentationItem_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_DateTimeRepresentationItem_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_DateTimeRepresentationItem_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_DateTimeRepresentationItem_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_DateTimeRepresentationItem_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_DateTimeRepresentationItem_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_DateTimeRepresentationItem_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_DateTimeRepresentationItem_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_DateTimeRepresentationItem_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_DateTimeRepresentationItem_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_DateTimeRepresentationItem_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_DateTimeRepresentationItem_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_DateTimeRepresentationItem_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_DateTimeRepresentationItem_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_DateTimeRepresentationItem_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_DateTimeRepresentationItem_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_DateTimeRepresentationItem_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_DateTimeRepresentationItem_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_DateTimeRepresentationItem_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_DateTimeRepresentationItem_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_DateTimeRepresentationItem_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_DateTimeRepresentationItem_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_DateTimeRepresentationItem_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_DateTimeRepresentationItem_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_DateTimeRepresentationItem_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the slot numbers the native side expects, slot 0 through slot
    // 28. Reordering these arguments, or renumbering the delegate fields, would bind callbacks to
    // the wrong methods.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeRepresentationItem_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the instance method, public or not, on the runtime type with exactly methodTypes as its
  /// parameters, and reports whether its declaring type is a strict subclass of this class.
  /// Example: for an object whose class derives from this one and overrides isA, GetMethod returns
  /// that override, whose declaring type is the subclass, so the result is true. For a plain
  /// instance the declaring type is this class itself, and IsSubclassOf returns false for a type
  /// compared with itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DateTimeRepresentationItem));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code through swigDelegate0. It wraps the incoming pointer as OdRxClass, calls
  /// the virtual queryX so the override runs, and returns the raw handle of the result.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the OdRxClass produced by the override of isA, so native callers receive
  /// that class descriptor and not the native default.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Each managed exception is converted before control returns to native code. OdEdEmptyInput,
  /// OdEdOtherInput and OdError go to throw_native_OdError with the exception object. Any other
  /// exception goes to throw_native_exception_string with only its ToString text, so the native
  /// side receives the message but not the managed exception type.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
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
  /// Returns the enum result as int because the delegate signature carries it as a plain integer.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Passes the override's bool straight back, with no exception conversion around the call.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// This handler returns a value, so each catch clause ends with throw e after reporting the
  /// error, because C# requires every path of the lambda to return or throw. The getAttr and
  /// getDynamicAttributesKeyData handlers use the same shape.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    Func<global::System.IntPtr> tmp = () => { try { HandleRef tmpretval = OdDbStub.getCPtr(id());
        return tmpretval.Handle; } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;} };
    return tmp();
  }

  /// <summary>
  /// Wraps pGsNode as OdGsCache before calling the virtual setGsNode, and uses the same exception
  /// conversion as the copyFrom handler.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      this.setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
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
  /// Returns the handle of whatever gsNode yields, so native code receives a pointer rather than a
  /// managed reference.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// arg0 is wrapped as OdGiViewportDraw, and errors raised while an override draws are converted
  /// like those in the other void handlers.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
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
  /// Wraps vd the same way as subViewportDraw and returns the override's uint flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model the override reports, so native code works with that model's
  /// native pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// isInstanceOf has two handlers, one per native overload. This string form passes the name
  /// straight through.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// This pointer form wraps entityDef as OdDAI_Entity before calling the override, matching
  /// swigMethodTypes13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// isKindOf is split the same way as isInstanceOf: here the name is passed through unchanged.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Here entityDef is wrapped as OdDAI_Entity, matching swigMethodTypes15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Native code reaches this handler only when a subclass overrides getAttr(string). The override
  /// runs and its OdRxValue is returned by raw handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    Func<global::System.IntPtr> tmp = () => { try { HandleRef tmpretval = OdRxValue.getCPtr(getAttr(attrName));
        return tmpretval.Handle; } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;} };
    return tmp();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most handlers, this one wraps the attribute pointer with true as the second flag to
  /// Helpers.GetRXObject; the explicit-attribute putAttr handler does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// A parameterless void call, reported through the same exception conversion as the copyFrom
  /// handler.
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
    } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors setInverseCounterParts, with the same exception conversion before control returns to
  /// native code.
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
    } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps val in a new OdRxValue with false as its second argument and returns the override's bool
  /// result to native code.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps explicitAttr as OdDAI_ExplicitAttribute with true as the second flag, and val as in the
  /// string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards the attribute name to the virtual unsetAttr and converts any exception before
  /// returning.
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
    } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the comparison result as int because the delegate carries it as a plain integer.
  /// otherInstance is wrapped as OdDAI_ApplicationInstance before the call.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps otherInstance the same way as comparedToLateImpl; exceptions are converted like those in
  /// the copyFrom handler.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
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
  /// Returns the override's bool to native code, with no exception conversion around the call.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same lambda shape as the id handler, so a failure is reported to native code and then
  /// rethrown.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    Func<global::System.IntPtr> tmp = () => { try { HandleRef tmpretval = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return tmpretval.Handle; } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;} };
    return tmp();
  }

  /// <summary>
  /// The handle to the native object as this type. It is set in the IntPtr constructor, becomes
  /// IntPtr.Zero after Dispose, and is used by getCPtr and every instance call above.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// One field per callback slot, numbered like swigMethodTypesN and the SwigDelegate types. A
  /// non-null field keeps its delegate from being garbage-collected while native code may still
  /// call it.
  /// </summary>
  private SwigDelegateDomainmodel_DateTimeRepresentationItem_0 swigDelegate0;
  private SwigDelegateDomainmodel_DateTimeRepresentationItem_1 swigDelegate1;
  private SwigDelegateDomainmodel_DateTimeRepresentationItem_2 swigDelegate2;
  private SwigDelegateDomainmodel_DateTimeRepresentationItem_3 swigDelegate3;
  private SwigDelegateDomainmodel_DateTimeRepresentationItem_4 swigDelegate4;
  private SwigDelegateDomainmodel_DateTimeRepresentationItem_5 swigDelegate5;
  private SwigDelegateDomainmodel_DateTimeRepresentationItem_6 swigDelegate6;
  private SwigDelegateDomainmodel_DateTimeRepresentationItem_7 swigDelegate7;
  private SwigDelegateDomainmodel_DateTimeRepresentationItem_8 swigDelegate8;
  private SwigDelegateDomainmodel_DateTimeRepresentationItem_9 swigDelegate9;
  private SwigDelegateDomainmodel_DateTimeRepresentationItem_10 swigDelegate10;
  private SwigDelegateDomainmodel_DateTimeRepresentationItem_11 swigDelegate11;
  private SwigDelegateDomainmodel_DateTimeRepresentationItem_12 swigDelegate12;
  private SwigDelegateDomainmodel_DateTimeRepresentationItem_13 swigDelegate13;
  private SwigDelegateDomainmodel_DateTimeRepresentationItem_14 swigDelegate14;
  private SwigDelegateDomainmodel_DateTimeRepresentationItem_15 swigDelegate15;
  private SwigDelegateDomainmodel_DateTimeRepresentationItem_16 swigDelegate16;
  private SwigDelegateDomainmodel_DateTimeRepresentationItem_17 swigDelegate17;
  private SwigDelegateDomainmodel_DateTimeRepresentationItem_18 swigDelegate18;
  private SwigDelegateDomainmodel_DateTimeRepresentationItem_19 swigDelegate19;
  private SwigDelegateDomainmodel_DateTimeRepresentationItem_20 swigDelegate20;
  private SwigDelegateDomainmodel_DateTimeRepresentationItem_21 swigDelegate21;
  private SwigDelegateDomainmodel_DateTimeRepresentationItem_22 swigDelegate22;
  private SwigDelegateDomainmodel_DateTimeRepresentationItem_23 swigDelegate23;
  private SwigDelegateDomainmodel_DateTimeRepresentationItem_24 swigDelegate24;
  private SwigDelegateDomainmodel_DateTimeRepresentationItem_25 swigDelegate25;
  private SwigDelegateDomainmodel_DateTimeRepresentationItem_26 swigDelegate26;
  private SwigDelegateDomainmodel_DateTimeRepresentationItem_27 swigDelegate27;
  private SwigDelegateDomainmodel_DateTimeRepresentationItem_28 swigDelegate28;
  private object locker = new object();
  /// <summary>
  /// Parameter signatures passed to SwigDerivedClassHasMethod to pick one overload by exact types;
  /// an empty array matches the parameterless overload. For example, slots 12 and 13 separate
  /// isInstanceOf(string) from isInstanceOf(OdDAI_Entity).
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
  /// Callback signatures as native code sees them. Objects cross as IntPtr, strings are marshalled,
  /// and results travel as int, uint or bool. Each signature must match the native callback it is
  /// bound to by slot number.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_DateTimeRepresentationItem_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_DateTimeRepresentationItem_1();
  public delegate void SwigDelegateDomainmodel_DateTimeRepresentationItem_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_DateTimeRepresentationItem_3();
  public delegate bool SwigDelegateDomainmodel_DateTimeRepresentationItem_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_DateTimeRepresentationItem_5();
  public delegate void SwigDelegateDomainmodel_DateTimeRepresentationItem_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_DateTimeRepresentationItem_7();
  public delegate void SwigDelegateDomainmodel_DateTimeRepresentationItem_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_DateTimeRepresentationItem_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_DateTimeRepresentationItem_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_DateTimeRepresentationItem_11();
  public delegate bool SwigDelegateDomainmodel_DateTimeRepresentationItem_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_DateTimeRepresentationItem_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_DateTimeRepresentationItem_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_DateTimeRepresentationItem_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_DateTimeRepresentationItem_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_DateTimeRepresentationItem_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_DateTimeRepresentationItem_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_DateTimeRepresentationItem_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_DateTimeRepresentationItem_20();
  public delegate void SwigDelegateDomainmodel_DateTimeRepresentationItem_21();
  public delegate bool SwigDelegateDomainmodel_DateTimeRepresentationItem_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_DateTimeRepresentationItem_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_DateTimeRepresentationItem_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_DateTimeRepresentationItem_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_DateTimeRepresentationItem_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_DateTimeRepresentationItem_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_DateTimeRepresentationItem_28();
}
}
