/*
 * Lets .NET code create, cast, query and dispose a native domain-model object through a managed
 * wrapper, and lets a managed subclass override the object's virtual methods so that native calls
 * reach those overrides. Each instance keeps a HandleRef to its native pointer and passes it into
 * every DOMAINMODEL_GlobalsPINVOKE call. After each native call, any error recorded on the native
 * side is rethrown as a managed exception. The public parameterless constructor creates the native
 * object, then uses reflection to find which of 29 method signatures a subclass overrides, builds
 * one delegate per override, and hands all of them to the native side in one call. The private
 * bridge methods turn the native pointers they receive into wrappers, call the managed method, and
 * return a handle or report the error back to native code.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// The base class is built from the upcast pointer, while this class keeps the underlying pointer
/// in its own field, so the two layers may hold different addresses for the same native object.
/// </summary>
public class Domainmodel_HierarchicalInterfaceConnection : Domainmodel_InterfaceConnection {
  /// <summary>
  /// Pointer used by getCPtr and by every instance call in this class. Dispose sets it to
  /// IntPtr.Zero, so later calls pass a null pointer rather than a deleted one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Hidden from editor completion because it wraps a native pointer that already exists. Unlike
  /// the parameterless constructor, it does not call SwigDirectorConnect, so wrappers returned by
  /// createObject and cast never have subclass overrides wired to the native side.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_HierarchicalInterfaceConnection(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HierarchicalInterfaceConnection_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef names this wrapper as its owner. That keeps the wrapper reachable for the
    // duration of each native call that receives the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_HierarchicalInterfaceConnection obj) {
    // A null wrapper maps to a zero handle. Static calls such as initEntity, createObject(model)
    // and cast therefore send a null pointer to native code instead of failing with a managed
    // NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object only when this wrapper owns it (swigCMemOwn). The flag is cleared
  /// before the delete, so a repeated Dispose cannot free the native object twice. The handle is
  /// zeroed whether or not the wrapper owned it, and base.Dispose runs even when the handle was
  /// already zero. The lock serializes concurrent Dispose calls on the same instance.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_HierarchicalInterfaceConnection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor for this native type. The call is static and needs no instance
  /// pointer.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HierarchicalInterfaceConnection_desc(), false, true);
    // An error recorded during the native call is thrown here, before ret is returned. Callers
    // therefore never get a result from a failed call. Every native call in this class is followed
    // by the same check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides isA, a base.isA() call from that override lands here. The explicitly
  /// named native entry is then used, because a virtual dispatch would route back through the
  /// delegate wired for isA and call the override again. Plain instances use the ordinary entry.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HierarchicalInterfaceConnection_isASwigExplicitDomainmodel_HierarchicalInterfaceConnection(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HierarchicalInterfaceConnection_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-virtual choice as isA, keyed on swigMethodTypes0. A null
  /// protocolClass is passed as a zero pointer.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HierarchicalInterfaceConnection_queryXSwigExplicitDomainmodel_HierarchicalInterfaceConnection(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HierarchicalInterfaceConnection_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native call on the given entity definition. It returns nothing, so the only result the
  /// caller can see is a thrown pending error.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HierarchicalInterfaceConnection_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object inside the given model and wraps the returned pointer. The first
  /// flag to GetRXObject is true here and in cast, but false in desc, isA and queryX.
  /// </summary>
  public static Domainmodel_HierarchicalInterfaceConnection createObject(OdDAI_Model model) {
    Domainmodel_HierarchicalInterfaceConnection ret = Helpers.GetRXObject<Domainmodel_HierarchicalInterfaceConnection>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HierarchicalInterfaceConnection_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the pointer of any wrapped object to the native cast and wraps whatever pointer comes
  /// back as this type.
  /// </summary>
  public static Domainmodel_HierarchicalInterfaceConnection cast(OdRxObject pObj) {
    Domainmodel_HierarchicalInterfaceConnection ret = Helpers.GetRXObject<Domainmodel_HierarchicalInterfaceConnection>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HierarchicalInterfaceConnection_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-virtual choice as isA, keyed on swigMethodTypes16, so an override
  /// calling base.getInstanceType() does not loop back into itself.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HierarchicalInterfaceConnection_getInstanceTypeSwigExplicitDomainmodel_HierarchicalInterfaceConnection(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HierarchicalInterfaceConnection_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be called before any wrapper exists for
  /// that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HierarchicalInterfaceConnection_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload that calls a different native entry (__SWIG_1) from the model-based
  /// createObject.
  /// </summary>
  public static Domainmodel_HierarchicalInterfaceConnection createObject() {
    Domainmodel_HierarchicalInterfaceConnection ret = Helpers.GetRXObject<Domainmodel_HierarchicalInterfaceConnection>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HierarchicalInterfaceConnection_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chains to the pointer constructor with ownership true, so Dispose deletes the native object
  /// this constructor creates. The pending-error check runs before any delegate is connected, so a
  /// failed native construction never wires callbacks.
  /// </summary>
  public Domainmodel_HierarchicalInterfaceConnection() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_HierarchicalInterfaceConnection(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool created = typeof(Domainmodel_HierarchicalInterfaceConnection) != this.GetType();
    // Must run after the chained constructor has set swigCPtr, because the connect call passes
    // that pointer to native code.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager mmRetValue = MemoryManager.GetMemoryManager();
    MemoryTransaction tRetValue = mmRetValue.GetCurrentTransaction();
  }
  /// <summary>
  /// Holds the delegate handed to native code for slot 0, or null when no subclass override exists.
  /// Storing each delegate in a field keeps it reachable for the wrapper's lifetime; otherwise the
  /// garbage collector could collect a delegate while native code still holds its function pointer.
  /// The same applies to every swigDelegate field.
  /// </summary>
  private Domainmodel_HierarchicalInterfaceConnection.SwigDelegateDomainmodel_HierarchicalInterfaceConnection_0 swigDelegate0;

  private Domainmodel_HierarchicalInterfaceConnection.SwigDelegateDomainmodel_HierarchicalInterfaceConnection_1 swigDelegate1;

  private Domainmodel_HierarchicalInterfaceConnection.SwigDelegateDomainmodel_HierarchicalInterfaceConnection_2 swigDelegate2;

  private Domainmodel_HierarchicalInterfaceConnection.SwigDelegateDomainmodel_HierarchicalInterfaceConnection_3 swigDelegate3;

  private Domainmodel_HierarchicalInterfaceConnection.SwigDelegateDomainmodel_HierarchicalInterfaceConnection_4 swigDelegate4;

  private Domainmodel_HierarchicalInterfaceConnection.SwigDelegateDomainmodel_HierarchicalInterfaceConnection_5 swigDelegate5;

  private Domainmodel_HierarchicalInterfaceConnection.SwigDelegateDomainmodel_HierarchicalInterfaceConnection_6 swigDelegate6;

  private Domainmodel_HierarchicalInterfaceConnection.SwigDelegateDomainmodel_HierarchicalInterfaceConnection_7 swigDelegate7;

  private Domainmodel_HierarchicalInterfaceConnection.SwigDelegateDomainmodel_HierarchicalInterfaceConnection_8 swigDelegate8;

  private Domainmodel_HierarchicalInterfaceConnection.SwigDelegateDomainmodel_HierarchicalInterfaceConnection_9 swigDelegate9;

  private Domainmodel_HierarchicalInterfaceConnection.SwigDelegateDomainmodel_HierarchicalInterfaceConnection_10 swigDelegate10;

  private Domainmodel_HierarchicalInterfaceConnection.SwigDelegateDomainmodel_HierarchicalInterfaceConnection_11 swigDelegate11;

  private Domainmodel_HierarchicalInterfaceConnection.SwigDelegateDomainmodel_HierarchicalInterfaceConnection_12 swigDelegate12;

  private Domainmodel_HierarchicalInterfaceConnection.SwigDelegateDomainmodel_HierarchicalInterfaceConnection_13 swigDelegate13;

  private Domainmodel_HierarchicalInterfaceConnection.SwigDelegateDomainmodel_HierarchicalInterfaceConnection_14 swigDelegate14;

  private Domainmodel_HierarchicalInterfaceConnection.SwigDelegateDomainmodel_HierarchicalInterfaceConnection_15 swigDelegate15;

  /// <summary>
  /// Slot 16 carries getInstanceType. It is the same slot index used by getInstanceType above when
  /// choosing between the explicit and virtual native entries.
  /// </summary>
  private Domainmodel_HierarchicalInterfaceConnection.SwigDelegateDomainmodel_HierarchicalInterfaceConnection_16 swigDelegate16;

  private Domainmodel_HierarchicalInterfaceConnection.SwigDelegateDomainmodel_HierarchicalInterfaceConnection_17 swigDelegate17;

  private Domainmodel_HierarchicalInterfaceConnection.SwigDelegateDomainmodel_HierarchicalInterfaceConnection_18 swigDelegate18;

  private Domainmodel_HierarchicalInterfaceConnection.SwigDelegateDomainmodel_HierarchicalInterfaceConnection_19 swigDelegate19;

  private Domainmodel_HierarchicalInterfaceConnection.SwigDelegateDomainmodel_HierarchicalInterfaceConnection_20 swigDelegate20;

  private Domainmodel_HierarchicalInterfaceConnection.SwigDelegateDomainmodel_HierarchicalInterfaceConnection_21 swigDelegate21;

  private Domainmodel_HierarchicalInterfaceConnection.SwigDelegateDomainmodel_HierarchicalInterfaceConnection_22 swigDelegate22;

  private Domainmodel_HierarchicalInterfaceConnection.SwigDelegateDomainmodel_HierarchicalInterfaceConnection_23 swigDelegate23;

  private Domainmodel_HierarchicalInterfaceConnection.SwigDelegateDomainmodel_HierarchicalInterfaceConnection_24 swigDelegate24;

  private Domainmodel_HierarchicalInterfaceConnection.SwigDelegateDomainmodel_HierarchicalInterfaceConnection_25 swigDelegate25;

  private Domainmodel_HierarchicalInterfaceConnection.SwigDelegateDomainmodel_HierarchicalInterfaceConnection_26 swigDelegate26;

  private Domainmodel_HierarchicalInterfaceConnection.SwigDelegateDomainmodel_HierarchicalInterfaceConnection_27 swigDelegate27;

  /// <summary>
  /// Slot 28 is the last one, so the native connect call receives 29 delegate arguments.
  /// </summary>
  private Domainmodel_HierarchicalInterfaceConnection.SwigDelegateDomainmodel_HierarchicalInterfaceConnection_28 swigDelegate28;

  /// <summary>
  /// For each slot N, checks the override with swigMethodTypesN, builds a SwigDelegate…_N, stores
  /// it in swigDelegateN, and passes it in position N. Adding or removing a slot means keeping all
  /// four of these aligned. For an instance of this exact class, every check is false, so all 29
  /// arguments are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_HierarchicalInterfaceConnection_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_HierarchicalInterfaceConnection_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_HierarchicalInterfaceConnection_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_HierarchicalInterfaceConnection_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_HierarchicalInterfaceConnection_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_HierarchicalInterfaceConnection_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_HierarchicalInterfaceConnection_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_HierarchicalInterfaceConnection_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_HierarchicalInterfaceConnection_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_HierarchicalInterfaceConnection_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_HierarchicalInterfaceConnection_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_HierarchicalInterfaceConnection_11(SwigDirectorMethodowningModel);
    // isInstanceOf appears twice. The type arrays select the overload: swigMethodTypes12 matches
    // the string version and swigMethodTypes13 the OdDAI_Entity version, each wired to its own
    // bridge. isKindOf, testAttr and putAttr are split the same way below.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_HierarchicalInterfaceConnection_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_HierarchicalInterfaceConnection_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_HierarchicalInterfaceConnection_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_HierarchicalInterfaceConnection_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_HierarchicalInterfaceConnection_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_HierarchicalInterfaceConnection_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_HierarchicalInterfaceConnection_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_HierarchicalInterfaceConnection_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_HierarchicalInterfaceConnection_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_HierarchicalInterfaceConnection_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_HierarchicalInterfaceConnection_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_HierarchicalInterfaceConnection_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_HierarchicalInterfaceConnection_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_HierarchicalInterfaceConnection_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_HierarchicalInterfaceConnection_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_HierarchicalInterfaceConnection_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_HierarchicalInterfaceConnection_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order is the native slot order. Swapping two arguments would send native calls
    // to the wrong managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HierarchicalInterfaceConnection_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the most-derived method with exactly the given parameter types, public or not, and
  /// reports whether it is declared in a strict subclass. For example, if class MyConn derives from
  /// this class and overrides isA, GetMethod returns MyConn.isA; its DeclaringType is MyConn, so
  /// the result is true. Without the override, the declaring type is this class or an ancestor, and
  /// IsSubclassOf returns false for the type itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_HierarchicalInterfaceConnection));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The native pointer is wrapped before the call, the virtual queryX runs the subclass override,
  /// and the result goes back as a raw handle. A null result becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void bridges catch everything so that no managed exception crosses back into native code. The
  /// catches are tried in the order listed: the two input errors and OdError are passed as native
  /// errors, and any other exception is passed as its ToString text.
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
  /// The cast selects the OdGiDrawable member, which still dispatches to an override. Its enum
  /// result is converted to int to fit delegate 3's return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Wrapped in a Func so the try/catch can sit inside an expression that returns IntPtr. Because
  /// the lambda must return a value, each catch path ends in a throw after reporting the error to
  /// native code.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        HandleRef cPtr = OdDbStub.getCPtr(((OdGiDrawable)this).id());
        return cPtr.Handle;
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
    } ).Invoke();
  }

  /// <summary>
  /// The GsCache pointer is wrapped and passed to the override. Errors are reported in the same
  /// order as in copyFrom.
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
  /// Returns the override's cache as a handle. A null cache becomes IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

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
  /// The uint flags from the override are returned unchanged. No try/catch is needed, because the
  /// native side receives the value directly.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Casts to OdDAI_OdDAIObjectSDAI to reach the owningModel member, then returns the model's
  /// handle. A null model becomes IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the native entity-definition pointer before calling the OdDAI_Entity overload of
  /// isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Same pattern as the entity overload of isInstanceOf, but for isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// This bridge is what native code reaches when the subclass overrides getInstanceType. The
  /// public getInstanceType above goes the other way, from managed code to native.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same Func and try/catch shape as the id bridge. The handle of the returned OdRxValue
  /// wrapper is passed back.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      try {
        HandleRef cPtr = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return cPtr.Handle;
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
    } ).Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// The attribute pointer is wrapped with true as the first flag, as in the putAttr overload,
  /// while most other bridges pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// setInverseCounterParts and resetInverseCounterParts take no arguments and return nothing.
  /// Their only result for native code is a reported error.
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
  /// The native value pointer is wrapped in a new OdRxValue and the override's bool is returned
  /// directly. Unlike the void bridges, this one has no try/catch.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Reports errors from the string-named unsetAttr in the same order as copyFrom.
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
  /// The comparison result from the override is converted to int, the return type of delegate 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// copyFromLateImpl, copyFromEarlyImpl and comparedToLateImpl all receive the other instance as a
  /// raw pointer and wrap it as OdDAI_ApplicationInstance before calling the override.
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

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the Func pattern because it returns a handle: the key collection's pointer, or
  /// IntPtr.Zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
      try {
        HandleRef cPtr = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return cPtr.Handle;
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
    } ).Invoke();
  }

  /// <summary>
  /// Delegate N's signature must match native callback slot N. Wrapped objects travel as IntPtr and
  /// names as string, and return values use the same types the bridges produce.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_HierarchicalInterfaceConnection_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_HierarchicalInterfaceConnection_1();
  public delegate void SwigDelegateDomainmodel_HierarchicalInterfaceConnection_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_HierarchicalInterfaceConnection_3();
  public delegate bool SwigDelegateDomainmodel_HierarchicalInterfaceConnection_4();
  public delegate IntPtr SwigDelegateDomainmodel_HierarchicalInterfaceConnection_5();
  public delegate void SwigDelegateDomainmodel_HierarchicalInterfaceConnection_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_HierarchicalInterfaceConnection_7();
  public delegate void SwigDelegateDomainmodel_HierarchicalInterfaceConnection_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_HierarchicalInterfaceConnection_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_HierarchicalInterfaceConnection_10();
  public delegate IntPtr SwigDelegateDomainmodel_HierarchicalInterfaceConnection_11();
  public delegate bool SwigDelegateDomainmodel_HierarchicalInterfaceConnection_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_HierarchicalInterfaceConnection_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_HierarchicalInterfaceConnection_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_HierarchicalInterfaceConnection_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_HierarchicalInterfaceConnection_16();
  public delegate IntPtr SwigDelegateDomainmodel_HierarchicalInterfaceConnection_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_HierarchicalInterfaceConnection_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_HierarchicalInterfaceConnection_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_HierarchicalInterfaceConnection_20();
  public delegate void SwigDelegateDomainmodel_HierarchicalInterfaceConnection_21();
  public delegate bool SwigDelegateDomainmodel_HierarchicalInterfaceConnection_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_HierarchicalInterfaceConnection_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_HierarchicalInterfaceConnection_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_HierarchicalInterfaceConnection_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_HierarchicalInterfaceConnection_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_HierarchicalInterfaceConnection_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_HierarchicalInterfaceConnection_28();

  private object locker = new object();
  /// <summary>
  /// Parameter type lists that SwigDerivedClassHasMethod passes to GetMethod. An empty array
  /// matches only a parameterless overload. They are static and shared by all instances, and index
  /// N pairs with delegate N.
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
  /// <summary>
  /// Two-element lists select the two putAttr overloads by both parameter types, so an override
  /// with a different second parameter type would not be detected.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
}

}
