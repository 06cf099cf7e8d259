/*
 * Wraps a native domain-model object so that C# code can create, cast, query and dispose it
 * through P/Invoke calls into DOMAINMODEL_GlobalsPINVOKE. Most public members pass swigCPtr to a
 * native entry point, then check the pending-exception slot and rethrow any error the native side
 * recorded. When a managed subclass overrides one of the listed virtual methods, the parameterless
 * constructor wraps those overrides in delegates and hands them to the native object, so native
 * callers reach the C# code. Reflection over the type arrays decides which overrides exist, and
 * the same test picks between two native entry points in isA, queryX and getInstanceType. Disposal
 * deletes the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX {
  namespace Step {
    namespace DOMAINMODEL {

using System;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;
/// <summary>
/// Managed proxy for the native object. It keeps its own pointer alongside the base class's upcast
/// pointer and routes virtual calls in both directions: managed to native through the P/Invoke
/// wrappers, and native to managed through the director delegates.
/// </summary>
public class Domainmodel_PerpendicularTo : Domainmodel_DerivedShapeElement {
  /// <summary>
  /// Pointer to the native object as this class's type. It is wrapped in a HandleRef so this
  /// wrapper stays reachable for the length of each P/Invoke call that receives it. Dispose sets it
  /// to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One delegate field per overridable method, numbered to match swigMethodTypesN and the delegate
  /// types at the end of the class. They are held in fields so the garbage collector does not
  /// reclaim a delegate while native code still holds the function pointer made from it. A field
  /// stays null when no subclass override exists.
  /// </summary>
  private SwigDelegateDomainmodel_PerpendicularTo_0 swigDelegate0;
  private SwigDelegateDomainmodel_PerpendicularTo_1 swigDelegate1;
  private SwigDelegateDomainmodel_PerpendicularTo_2 swigDelegate2;
  private SwigDelegateDomainmodel_PerpendicularTo_3 swigDelegate3;
  private SwigDelegateDomainmodel_PerpendicularTo_4 swigDelegate4;
  private SwigDelegateDomainmodel_PerpendicularTo_5 swigDelegate5;
  private SwigDelegateDomainmodel_PerpendicularTo_6 swigDelegate6;
  private SwigDelegateDomainmodel_PerpendicularTo_7 swigDelegate7;
  private SwigDelegateDomainmodel_PerpendicularTo_8 swigDelegate8;
  private SwigDelegateDomainmodel_PerpendicularTo_9 swigDelegate9;
  private SwigDelegateDomainmodel_PerpendicularTo_10 swigDelegate10;
  private SwigDelegateDomainmodel_PerpendicularTo_11 swigDelegate11;
  private SwigDelegateDomainmodel_PerpendicularTo_12 swigDelegate12;
  private SwigDelegateDomainmodel_PerpendicularTo_13 swigDelegate13;
  private SwigDelegateDomainmodel_PerpendicularTo_14 swigDelegate14;
  private SwigDelegateDomainmodel_PerpendicularTo_15 swigDelegate15;
  private SwigDelegateDomainmodel_PerpendicularTo_16 swigDelegate16;
  private SwigDelegateDomainmodel_PerpendicularTo_17 swigDelegate17;
  private SwigDelegateDomainmodel_PerpendicularTo_18 swigDelegate18;
  private SwigDelegateDomainmodel_PerpendicularTo_19 swigDelegate19;
  private SwigDelegateDomainmodel_PerpendicularTo_20 swigDelegate20;
  private SwigDelegateDomainmodel_PerpendicularTo_21 swigDelegate21;
  private SwigDelegateDomainmodel_PerpendicularTo_22 swigDelegate22;
  private SwigDelegateDomainmodel_PerpendicularTo_23 swigDelegate23;
  private SwigDelegateDomainmodel_PerpendicularTo_24 swigDelegate24;
  private SwigDelegateDomainmodel_PerpendicularTo_25 swigDelegate25;
  private SwigDelegateDomainmodel_PerpendicularTo_26 swigDelegate26;
  private SwigDelegateDomainmodel_PerpendicularTo_27 swigDelegate27;
  private SwigDelegateDomainmodel_PerpendicularTo_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native pointer. The base class receives the pointer converted by
  /// Domainmodel_PerpendicularTo_SWIGUpcast, so each level of the hierarchy holds a pointer of its
  /// own type. cMemoryOwn decides whether Dispose later deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PerpendicularTo(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularTo_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PerpendicularTo obj) {
    // A null wrapper maps to a HandleRef holding IntPtr.Zero, so callers can pass null through to
    // native code without a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock serialises competing Dispose calls on the same wrapper. swigCMemOwn is cleared before
  /// the delete and the handle is zeroed afterwards, so a second Dispose skips the native delete
  /// and only reaches base.Dispose. A wrapper built with cMemoryOwn false never deletes the native
  /// object; it only drops its pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PerpendicularTo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so no instance is needed. It returns the native class descriptor for this type. The
  /// pending-exception check after the call turns an error that native code recorded during the
  /// call into a managed exception, and the same check follows most native calls in this class.
  /// </summary>
  public static OdRxClass desc() { 
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularTo_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides isA (found by reflection with the empty type list swigMethodTypes1),
  /// the call goes to the ...SwigExplicit... entry point instead of the plain one. For example, an
  /// override that calls base.isA() reaches the explicit native implementation rather than the
  /// connected director delegate. For a plain instance the ordinary virtual entry point is used.
  /// </summary>
  public override OdRxClass isA() { 
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularTo_isASwigExplicitDomainmodel_PerpendicularTo(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularTo_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same override test as isA, using swigMethodTypes0, which is a single OdRxClass
  /// parameter. protocolClass is passed as its HandleRef, which is IntPtr.Zero when it is null.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) { 
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularTo_queryXSwigExplicitDomainmodel_PerpendicularTo(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularTo_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static initialisation hook that receives an entity definition. It works on the entity handle
  /// alone and touches no wrapper instance.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) { 
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularTo_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object inside the given model and wraps it. It passes true as the second
  /// GetRXObject flag, where desc, isA and queryX pass false.
  /// </summary>
  public static Domainmodel_PerpendicularTo createObject(OdDAI_Model model) { 
    Domainmodel_PerpendicularTo ret = Helpers.GetRXObject<Domainmodel_PerpendicularTo>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularTo_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general OdRxObject to this type through the native cast routine. What comes back
  /// for an object of another type is decided on the native side.
  /// </summary>
  public static Domainmodel_PerpendicularTo cast(OdRxObject pObj) { 
    Domainmodel_PerpendicularTo ret = Helpers.GetRXObject<Domainmodel_PerpendicularTo>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularTo_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills a collection that the caller supplies, rather than returning one. The collection is
  /// passed as its raw pointer taken from getCPtr(...).Handle.
  /// </summary>
  public void getDerivedFrom(OdDAIObjectIds DerivedFrom) { 
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularTo_getDerivedFrom(swigCPtr, OdDAIObjectIds.getCPtr(DerivedFrom).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native set with ownership false, so disposing the returned wrapper leaves the native
  /// set in place.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId derivedFrom() { 
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularTo_derivedFrom(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Used by managed subclasses. It creates a native object that this wrapper owns, then connects
  /// the director delegates. The connection must come after construction because
  /// SwigDirectorConnect needs swigCPtr to be set. DelegateHolder then keeps the delegates for this
  /// instance.
  /// </summary>
  public Domainmodel_PerpendicularTo() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PerpendicularTo(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
DelegateHolder.OnHoldSwigDirectorDelegates(this);
MemoryTransaction _tr = MemoryManager.GetMemoryManager().GetCurrentTransaction();

  }

  /// <summary>
  /// Same override test as isA, using swigMethodTypes16, which has no parameters. It returns the
  /// entity definition that describes this instance's type.
  /// </summary>
  public override OdDAI_Entity getInstanceType() { 
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularTo_getInstanceTypeSwigExplicitDomainmodel_PerpendicularTo(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularTo_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base class's static method of the same name. It asks native code for the class name
  /// of any raw pointer, with no wrapper needed.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularTo_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that creates the native object without a model argument. Like the model version, it
  /// passes true as the second GetRXObject flag.
  /// </summary>
  public static Domainmodel_PerpendicularTo createObject() { 
    Domainmodel_PerpendicularTo ret = Helpers.GetRXObject<Domainmodel_PerpendicularTo>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularTo_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks each of the 29 overridable methods by name and exact parameter types. It creates a
  /// delegate only for those a subclass overrides, then passes all 29 fields, nulls included, to
  /// the native object in one call. Overloads share a name and differ only by their type array:
  /// isInstanceOf uses arrays 12 and 13, isKindOf uses 14 and 15, testAttr uses 18 and 19, and
  /// putAttr uses 22 and 23.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PerpendicularTo_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PerpendicularTo_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PerpendicularTo_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PerpendicularTo_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PerpendicularTo_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PerpendicularTo_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PerpendicularTo_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PerpendicularTo_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PerpendicularTo_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PerpendicularTo_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PerpendicularTo_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PerpendicularTo_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PerpendicularTo_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PerpendicularTo_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PerpendicularTo_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PerpendicularTo_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PerpendicularTo_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PerpendicularTo_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PerpendicularTo_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PerpendicularTo_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PerpendicularTo_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PerpendicularTo_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PerpendicularTo_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PerpendicularTo_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PerpendicularTo_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PerpendicularTo_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PerpendicularTo_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PerpendicularTo_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PerpendicularTo_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularTo_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the public or non-public instance method whose name and parameter types match
  /// exactly, then asks whether its declaring type derives from this class. For a plain
  /// Domainmodel_PerpendicularTo, the declaring type is this class or a base, and IsSubclassOf
  /// returns false for both. For a subclass that overrides isA, the declaring type is that
  /// subclass, so the result is true. Each name and type list must match a method that exists on
  /// the type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PerpendicularTo));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code when it dispatches queryX to a managed override. It wraps the incoming
  /// pointer, calls the virtual method, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the override's class descriptor as a raw pointer for the native caller.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions are not allowed to unwind into native code, so each one is caught and
  /// handed to a native error helper instead. The specific Od error types are tried first, and
  /// System.Exception last, which is forwarded as its ToString() text.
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
  /// The override's result is cast to int because the delegate signature carries it as an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Passes the override's result straight back; no conversion is needed.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Must return a value on every path. After the native error helper is called, the exception is
  /// therefore rethrown so the method still ends in a throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      HandleRef ret = OdDbStub.getCPtr(id());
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
    } catch (System.Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
throw e;
    }

  }

  /// <summary>
  /// Wraps the incoming cache pointer and calls the override. Errors are forwarded to native code
  /// the same way as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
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
  /// Returns the raw pointer of the cache object that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer for the override. Any exception is forwarded to native code
  /// instead of propagating.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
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
  /// Wraps the viewport-draw pointer and returns the override's flags unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the override's regeneration flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw pointer of the model that the override reports as owner.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// String overload of isInstanceOf, connected through swigDelegate12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload of isInstanceOf, connected through swigDelegate13. The pointer is
  /// wrapped before the override is called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String overload of isKindOf, connected through swigDelegate14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload of isKindOf, connected through swigDelegate15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the override's entity definition as a raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Value-returning callback that forwards then rethrows errors, like the id callback. A
  /// successful result goes back as the raw pointer of the OdRxValue.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      HandleRef ret = OdRxValue.getCPtr(getAttr(attrName));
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
    } catch (System.Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
throw e;
    }

  }

  /// <summary>
  /// String overload of testAttr, matched by swigMethodTypes18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-object overload, matched by swigMethodTypes19. Unlike most callbacks here, it passes
  /// true as the second GetRXObject flag.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes no arguments and returns nothing. Its only work beyond the call is forwarding any
  /// exception to native code.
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
    } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as the setInverseCounterParts callback, for the reset operation.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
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
  /// The value is wrapped with ownership false, so the temporary OdRxValue wrapper never deletes
  /// the native value it is handed.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute overload of putAttr. Both arguments are wrapped before the override is
  /// called, and the value again without ownership.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards any exception from the override to native code, since nothing can be returned to
  /// signal failure.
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
    } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and casts the override's comparison result to int for the delegate
  /// signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance for the override and forwards any exception to native code.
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
    } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and returns the override's boolean result. No exception handling is
  /// added here.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Value-returning callback that forwards then rethrows errors, like the id and getAttr
  /// callbacks. It returns the raw pointer of the key collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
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
    } catch (System.Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
throw e;
    }

  }

  // Type arrays for reflection
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// An empty array matches only a parameterless overload. Each array must list the exact parameter
  /// types of the method checked with the same index in SwigDirectorConnect.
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
  /// <summary>
  /// Delegate signatures for the native callbacks. Managed objects travel as IntPtr, strings are
  /// marshaled directly, and enum results travel as int. Delegate N pairs with swigDelegateN,
  /// swigMethodTypesN and the matching director method.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PerpendicularTo_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PerpendicularTo_1();
  public delegate void SwigDelegateDomainmodel_PerpendicularTo_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PerpendicularTo_3();
  public delegate bool SwigDelegateDomainmodel_PerpendicularTo_4();
  public delegate IntPtr SwigDelegateDomainmodel_PerpendicularTo_5();
  public delegate void SwigDelegateDomainmodel_PerpendicularTo_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PerpendicularTo_7();
  public delegate void SwigDelegateDomainmodel_PerpendicularTo_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PerpendicularTo_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PerpendicularTo_10();
  public delegate IntPtr SwigDelegateDomainmodel_PerpendicularTo_11();
  public delegate bool SwigDelegateDomainmodel_PerpendicularTo_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PerpendicularTo_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PerpendicularTo_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PerpendicularTo_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PerpendicularTo_16();
  public delegate IntPtr SwigDelegateDomainmodel_PerpendicularTo_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PerpendicularTo_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PerpendicularTo_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PerpendicularTo_20();
  public delegate void SwigDelegateDomainmodel_PerpendicularTo_21();
  public delegate bool SwigDelegateDomainmodel_PerpendicularTo_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PerpendicularTo_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PerpendicularTo_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PerpendicularTo_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PerpendicularTo_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PerpendicularTo_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PerpendicularTo_28();
}

    }
  }
}
