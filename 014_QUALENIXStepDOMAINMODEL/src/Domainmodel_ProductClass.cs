/*
 * Wraps a native product-class object so managed code can create it, read and write its
 * attributes, and override its virtual methods. Each public method forwards to a native entry
 * point through the swigCPtr handle and then rethrows any exception the native side left pending.
 * When a managed subclass overrides a virtual method, SwigDirectorConnect registers a delegate for
 * it, so native calls come back into the override through the SwigDirectorMethod callbacks. Those
 * callbacks wrap the raw pointers, call the override and hand any exception back to native code.
 * Only the parameterless constructor connects these delegates; the (IntPtr, bool) constructor just
 * wraps an existing pointer.
 */
namespace QUALENIX.Step.DOMAINMODEL {


using System;
using System.Runtime.InteropServices;
using QUALENIX.Sdai;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Inherits the upcast handle from Domainmodel_ProductConcept, and keeps a second handle of its own
/// to the same native object for the calls specific to this class.
/// </summary>
public class Domainmodel_ProductClass : Domainmodel_ProductConcept {
  /// <summary>
  /// The base receives the pointer converted by the native upcast function, while swigCPtr keeps
  /// the original pointer for this class's entry points; cMemoryOwn tells Dispose whether the
  /// native object has to be deleted.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ProductClass(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClass_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ProductClass obj) {
    // A null wrapper becomes a zero handle, so native functions receive a null pointer instead of
    // this method dereferencing null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two threads disposing at once cannot both reach the
  /// native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated Dispose sees false and
          // never deletes the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ProductClass(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later calls
        // through swigCPtr pass a null pointer and a second Dispose skips this block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base is disposed on every call, even when this handle was already zero, so it can
      // release its own upcast handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static: returns the native class descriptor without needing an instance; new hides the base
  /// version so this type reports its own descriptor.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClass_desc(), false, true);
// A native error is recorded as pending during the call; checking right after each call turns it
// into a managed exception before the result is used. Every wrapper below repeats this check.
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a managed subclass overrides isA, the explicit native entry point runs the native
  /// implementation without virtual dispatch; the plain entry point would dispatch back through the
  /// director into the override, so a base.isA() call made from that override would recurse without
  /// end. With no override, the ordinary virtual entry point is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClass_isASwigExplicitDomainmodel_ProductClass(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClass_isA(swigCPtr), false, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override check as isA, keyed on the single OdRxClass parameter in swigMethodTypes0; a
  /// null protocolClass reaches native code as a zero pointer through getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClass_queryXSwigExplicitDomainmodel_ProductClass(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClass_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: acts on the entity definition passed in rather than on an instance, forwarding only
  /// its handle.
  /// </summary>
  public static new void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClass_initEntity(OdDAI_Entity.getCPtr(entity));
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance in the given model and wraps it; the parameterless overload at
  /// the end of the class creates one without a model.
  /// </summary>
  public static new Domainmodel_ProductClass createObject(OdDAI_Model model) {
    Domainmodel_ProductClass ret = Helpers.GetRXObject<Domainmodel_ProductClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClass_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The conversion is decided by the native cast on the object's pointer, not by a managed type
  /// test, so the managed wrapper type of pObj does not matter here.
  /// </summary>
  public static new Domainmodel_ProductClass cast(OdRxObject pObj) {
    Domainmodel_ProductClass ret = Helpers.GetRXObject<Domainmodel_ProductClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClass_cast(OdRxObject.getCPtr(pObj)), true, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new select wrapper around the native result, so repeated calls never share
  /// one wrapper object.
  /// </summary>
  public new Domainmodel_IdentifierSelect VersionId() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClass_VersionId(swigCPtr), true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new Domainmodel_ClassSelect LevelType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClass_LevelType(swigCPtr), true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new id wrapper on each call; setScope passes the id's handle, so a null id reaches
  /// native code as a zero pointer.
  /// </summary>
  public new OdDAIObjectId getScope() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClass_getScope(swigCPtr), false);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void setScope(OdDAIObjectId Scope) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClass_setScope(swigCPtr, OdDAIObjectId.getCPtr(Scope));
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native object, checks for a pending native error, and only then connects the
  /// director, so a failed native construction throws before any delegate is registered.
  /// </summary>
  public Domainmodel_ProductClass() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ProductClass(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, because it hands swigCPtr to the native connect
    // call together with the delegates.
    SwigDirectorConnect();
    // Called after SwigDirectorConnect, so the delegate fields it sees are already filled in for
    // every overridden method.
    DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_ProductClass>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The check uses the single-string signature in swigMethodTypes17, so only a getAttr(string)
  /// override in a subclass switches this call to the explicit native entry point.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClass_getAttrSwigExplicitDomainmodel_ProductClass(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClass_getAttr(swigCPtr, attrName), false);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-versus-virtual choice as isA, keyed on the parameterless signature in
  /// swigMethodTypes16.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClass_getInstanceTypeSwigExplicitDomainmodel_ProductClass(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClass_getInstanceType(swigCPtr), false, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the (string, OdRxValue) overload is checked, so an override of the explicit-attribute
  /// overload does not change which entry point runs here; a null val is passed as a zero pointer.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClass_putAttrSwigExplicitDomainmodel_ProductClass(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClass_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks the string overload at index 18, not the OdDAI_Attribute overload at index 19, which
  /// has its own delegate.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClass_testAttrSwigExplicitDomainmodel_ProductClass(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClass_testAttr(swigCPtr, explicitAttrName);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No result to return, so the choice between explicit and virtual entry points is written as a
  /// plain if/else.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClass_unsetAttrSwigExplicitDomainmodel_ProductClass(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClass_unsetAttr(swigCPtr, explicitAttrName);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and pointer-based: it needs no wrapper instance, only the raw native address, to ask
  /// native code for the class name.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClass_getRealClassName(ptr);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload: creates the native object without a model, unlike the model overload
  /// above.
  /// </summary>
  public static new Domainmodel_ProductClass createObject() {
    Domainmodel_ProductClass ret = Helpers.GetRXObject<Domainmodel_ProductClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClass_createObject__SWIG_1(), true, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Raw pointer used by this class's native entry points; set to zero by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates handed to native code are kept in fields so they stay reachable as long as this
  /// object does; a delegate reclaimed by the garbage collector would leave native code calling
  /// into freed memory. Fields for methods the subclass does not override remain null.
  /// </summary>
  private SwigDelegateDomainmodel_ProductClass_0 swigDelegate0;
  private SwigDelegateDomainmodel_ProductClass_1 swigDelegate1;
  private SwigDelegateDomainmodel_ProductClass_2 swigDelegate2;
  private SwigDelegateDomainmodel_ProductClass_3 swigDelegate3;
  private SwigDelegateDomainmodel_ProductClass_4 swigDelegate4;
  private SwigDelegateDomainmodel_ProductClass_5 swigDelegate5;
  private SwigDelegateDomainmodel_ProductClass_6 swigDelegate6;
  private SwigDelegateDomainmodel_ProductClass_7 swigDelegate7;
  private SwigDelegateDomainmodel_ProductClass_8 swigDelegate8;
  private SwigDelegateDomainmodel_ProductClass_9 swigDelegate9;
  private SwigDelegateDomainmodel_ProductClass_10 swigDelegate10;
  private SwigDelegateDomainmodel_ProductClass_11 swigDelegate11;
  private SwigDelegateDomainmodel_ProductClass_12 swigDelegate12;
  private SwigDelegateDomainmodel_ProductClass_13 swigDelegate13;
  private SwigDelegateDomainmodel_ProductClass_14 swigDelegate14;
  private SwigDelegateDomainmodel_ProductClass_15 swigDelegate15;
  private SwigDelegateDomainmodel_ProductClass_16 swigDelegate16;
  private SwigDelegateDomainmodel_ProductClass_17 swigDelegate17;
  private SwigDelegateDomainmodel_ProductClass_18 swigDelegate18;
  private SwigDelegateDomainmodel_ProductClass_19 swigDelegate19;
  private SwigDelegateDomainmodel_ProductClass_20 swigDelegate20;
  private SwigDelegateDomainmodel_ProductClass_21 swigDelegate21;
  private SwigDelegateDomainmodel_ProductClass_22 swigDelegate22;
  private SwigDelegateDomainmodel_ProductClass_23 swigDelegate23;
  private SwigDelegateDomainmodel_ProductClass_24 swigDelegate24;
  private SwigDelegateDomainmodel_ProductClass_25 swigDelegate25;
  private SwigDelegateDomainmodel_ProductClass_26 swigDelegate26;
  private SwigDelegateDomainmodel_ProductClass_27 swigDelegate27;
  private SwigDelegateDomainmodel_ProductClass_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Each check pairs a method name with the parameter array of the same index, so overloads such
  /// as isInstanceOf(string) and isInstanceOf(OdDAI_Entity) get separate delegates, 12 and 13.
  /// </summary>
  private void SwigDirectorConnect() {
    if(SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ProductClass_0(SwigDirectorMethodqueryX);
    if(SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ProductClass_1(SwigDirectorMethodisA);
    if(SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ProductClass_2(SwigDirectorMethodcopyFrom);
    if(SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ProductClass_3(SwigDirectorMethoddrawableType);
    if(SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ProductClass_4(SwigDirectorMethodisPersistent);
    if(SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ProductClass_5(SwigDirectorMethodid);
    if(SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ProductClass_6(SwigDirectorMethodsetGsNode);
    if(SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ProductClass_7(SwigDirectorMethodgsNode);
    if(SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ProductClass_8(SwigDirectorMethodsubViewportDraw);
    if(SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ProductClass_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if(SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ProductClass_10(SwigDirectorMethodsubRegenSupportFlags);
    if(SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ProductClass_11(SwigDirectorMethodowningModel);
    if(SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ProductClass_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if(SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ProductClass_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if(SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ProductClass_14(SwigDirectorMethodisKindOf__SWIG_0);
    if(SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ProductClass_15(SwigDirectorMethodisKindOf__SWIG_1);
    if(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ProductClass_16(SwigDirectorMethodgetInstanceType);
    if(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ProductClass_17(SwigDirectorMethodgetAttr);
    if(SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ProductClass_18(SwigDirectorMethodtestAttr);
    if(SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ProductClass_19(SwigDirectorMethodtestAttr__SWIG_1);
    if(SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ProductClass_20(SwigDirectorMethodsetInverseCounterParts);
    if(SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ProductClass_21(SwigDirectorMethodresetInverseCounterParts);
    if(SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ProductClass_22(SwigDirectorMethodputAttr);
    if(SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ProductClass_23(SwigDirectorMethodputAttr__SWIG_1);
    if(SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ProductClass_24(SwigDirectorMethodunsetAttr);
    if(SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ProductClass_25(SwigDirectorMethodcomparedToLateImpl);
    if(SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ProductClass_26(SwigDirectorMethodcopyFromLateImpl);
    if(SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ProductClass_27(SwigDirectorMethodcopyFromEarlyImpl);
    if(SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ProductClass_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 delegates go to native code in index order whether set or not; a null delegate is
    // passed as a null function pointer for methods the subclass leaves alone.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClass_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up an instance method by name and exact parameter types on the runtime type, public or
  /// not, and reports whether its declaring type lies strictly below Domainmodel_ProductClass. For
  /// a subclass MyProduct that overrides isA, GetMethod returns MyProduct.isA and the result is
  /// true; on a plain Domainmodel_ProductClass the declaring type is this class or a base, so
  /// IsSubclassOf returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ProductClass));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for queryX: wraps the incoming pointer in an OdRxClass, calls the managed
  /// override and returns the raw handle of its result, with a null result becoming a zero pointer
  /// through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the raw handle of the managed isA result to the native caller.
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions are not let out into the native caller: each one is caught and handed to
  /// the native side. Error types keep their error object, and any other exception is passed as its
  /// ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
{
  DOMAINMODEL_Globals.throw_native_OdError(e);      
}
    } catch (OdEdOtherInput e) {
{
  DOMAINMODEL_Globals.throw_native_OdError(e);      
}
    } catch (OdError e) {
{
  DOMAINMODEL_Globals.throw_native_OdError(e);      
}
    } catch (Exception e) {
{
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());      
}
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The enum result is cast to int because the delegate signature carries a plain int across the
    // boundary.
    return (int)(((OdGiDrawable)this).drawableType());
  }

  private bool SwigDirectorMethodisPersistent() {
    // Calls through the OdGiDrawable type so the overridden member on that type is the one
    // reached.
    return ((OdGiDrawable)this).isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // An immediately invoked Func lets the result flow out of the try block; each catch rethrows
    // after reporting to native code, because every path of the lambda has to end in a return or a
    // throw.
    IntPtr swigOutput = ((Func<IntPtr>)(() => {
      try {
        return OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;
      } catch (OdEdEmptyInput e) {
{
  DOMAINMODEL_Globals.throw_native_OdError(e);      
throw e;
}
      } catch (OdEdOtherInput e) {
{
  DOMAINMODEL_Globals.throw_native_OdError(e);      
throw e;
}
      } catch (OdError e) {
{
  DOMAINMODEL_Globals.throw_native_OdError(e);      
throw e;
}
      } catch (Exception e) {
{
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());      
throw e;
}
      }
    }))();
    return swigOutput;
  }

  /// <summary>
  /// Wraps the node pointer as an OdGsCache and forwards it, with the same error hand-off to native
  /// code as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
{
  DOMAINMODEL_Globals.throw_native_OdError(e);      
}
    } catch (OdEdOtherInput e) {
{
  DOMAINMODEL_Globals.throw_native_OdError(e);      
}
    } catch (OdError e) {
{
  DOMAINMODEL_Globals.throw_native_OdError(e);      
}
    } catch (Exception e) {
{
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());      
}
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // A null node from the managed side becomes a zero pointer for the native caller.
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport pointer as an OdGiViewportDraw; errors are reported to native code rather
  /// than propagated.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
{
  DOMAINMODEL_Globals.throw_native_OdError(e);      
}
    } catch (OdEdOtherInput e) {
{
  DOMAINMODEL_Globals.throw_native_OdError(e);      
}
    } catch (OdError e) {
{
  DOMAINMODEL_Globals.throw_native_OdError(e);      
}
    } catch (Exception e) {
{
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());      
}
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // The flag value is returned unchanged as a uint, with no error hand-off around the call.
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Calls through the OdDAI_OdDAIObjectSDAI type, and a null model becomes a zero pointer.
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // String overload of isInstanceOf; the name is marshalled directly, with no wrapping.
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // Entity overload: the definition pointer is wrapped as an OdDAI_Entity before the call.
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // String overload of isKindOf, paired with delegate 14.
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Entity overload of isKindOf, paired with delegate 15.
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the handle of the entity definition reported by the managed side.
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Calls the virtual method, so for a subclass this reaches its override; a base.getAttr call
    // inside that override then takes the explicit native path chosen in getAttr above, which
    // avoids looping back here.
    IntPtr swigOutput = ((Func<IntPtr>)(() => {
      try {
        return OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
      } catch (OdEdEmptyInput e) {
{
  DOMAINMODEL_Globals.throw_native_OdError(e);      
throw e;
}
      } catch (OdEdOtherInput e) {
{
  DOMAINMODEL_Globals.throw_native_OdError(e);      
throw e;
}
      } catch (OdError e) {
{
  DOMAINMODEL_Globals.throw_native_OdError(e);      
throw e;
}
      } catch (Exception e) {
{
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());      
throw e;
}
      }
    }))();
    return swigOutput;
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // String overload; returns the managed bool unchanged.
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Attribute overload: unlike most callbacks it passes true as the second GetRXObject argument,
    // as putAttr__SWIG_1 also does.
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      // No arguments to convert; only the error hand-off wraps the call.
      setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
{
  DOMAINMODEL_Globals.throw_native_OdError(e);      
}
    } catch (OdEdOtherInput e) {
{
  DOMAINMODEL_Globals.throw_native_OdError(e);      
}
    } catch (OdError e) {
{
  DOMAINMODEL_Globals.throw_native_OdError(e);      
}
    } catch (Exception e) {
{
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());      
}
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      // Mirrors setInverseCounterParts with the same error hand-off.
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
{
  DOMAINMODEL_Globals.throw_native_OdError(e);      
}
    } catch (OdEdOtherInput e) {
{
  DOMAINMODEL_Globals.throw_native_OdError(e);      
}
    } catch (OdError e) {
{
  DOMAINMODEL_Globals.throw_native_OdError(e);      
}
    } catch (Exception e) {
{
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());      
}
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // Wraps the native value in a new OdRxValue built with false and forwards to the string
    // overload; the bool result goes straight back to native code.
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Forwards to the explicit-attribute overload of putAttr, wrapping the attribute pointer as an
    // OdDAI_ExplicitAttribute.
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Calls the virtual unsetAttr; an override that calls the base version reaches the explicit
      // native path chosen in unsetAttr above.
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
{
  DOMAINMODEL_Globals.throw_native_OdError(e);      
}
    } catch (OdEdOtherInput e) {
{
  DOMAINMODEL_Globals.throw_native_OdError(e);      
}
    } catch (OdError e) {
{
  DOMAINMODEL_Globals.throw_native_OdError(e);      
}
    } catch (Exception e) {
{
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());      
}
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    // The comparison result is cast to int to match the delegate's return type.
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      // Wraps the other instance as an OdDAI_ApplicationInstance; errors go back to native code.
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
{
  DOMAINMODEL_Globals.throw_native_OdError(e);      
}
    } catch (OdEdOtherInput e) {
{
  DOMAINMODEL_Globals.throw_native_OdError(e);      
}
    } catch (OdError e) {
{
  DOMAINMODEL_Globals.throw_native_OdError(e);      
}
    } catch (Exception e) {
{
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());      
}
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    // Returns the managed bool directly, with no error hand-off.
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Same Func pattern as id and getAttr, so a value or a rethrown exception ends every path.
    IntPtr swigOutput = ((Func<IntPtr>)(() => {
      try {
        return OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      } catch (OdEdEmptyInput e) {
{
  DOMAINMODEL_Globals.throw_native_OdError(e);      
throw e;
}
      } catch (OdEdOtherInput e) {
{
  DOMAINMODEL_Globals.throw_native_OdError(e);      
throw e;
}
      } catch (OdError e) {
{
  DOMAINMODEL_Globals.throw_native_OdError(e);      
throw e;
}
      } catch (Exception e) {
{
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());      
throw e;
}
      }
    }))();
    return swigOutput;
  }

  /// <summary>
  /// Parameter type lists used by the reflection lookups; index N matches swigDelegateN and
  /// SwigDelegateDomainmodel_ProductClass_N, and an empty array selects the parameterless overload.
  /// They are static, so each list is built once for the type.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(global::System.String) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(global::System.String) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(global::System.String) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(global::System.String) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(global::System.String), typeof(OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(global::System.String) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
  /// <summary>
  /// Signatures of the native callbacks: object parameters and results travel as IntPtr and are
  /// wrapped or unwrapped in the SwigDirectorMethod functions, while strings, bool, int and uint
  /// pass across directly.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ProductClass_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ProductClass_1();
  public delegate void SwigDelegateDomainmodel_ProductClass_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ProductClass_3();
  public delegate bool SwigDelegateDomainmodel_ProductClass_4();
  public delegate IntPtr SwigDelegateDomainmodel_ProductClass_5();
  public delegate void SwigDelegateDomainmodel_ProductClass_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ProductClass_7();
  public delegate void SwigDelegateDomainmodel_ProductClass_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ProductClass_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ProductClass_10();
  public delegate IntPtr SwigDelegateDomainmodel_ProductClass_11();
  public delegate bool SwigDelegateDomainmodel_ProductClass_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ProductClass_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ProductClass_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ProductClass_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ProductClass_16();
  public delegate IntPtr SwigDelegateDomainmodel_ProductClass_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ProductClass_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ProductClass_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ProductClass_20();
  public delegate void SwigDelegateDomainmodel_ProductClass_21();
  public delegate bool SwigDelegateDomainmodel_ProductClass_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ProductClass_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ProductClass_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ProductClass_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ProductClass_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ProductClass_27(global::System.IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ProductClass_28();

}

}
