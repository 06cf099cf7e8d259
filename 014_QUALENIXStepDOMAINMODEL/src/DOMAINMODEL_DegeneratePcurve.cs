/*
 * Wraps a native Domainmodel_DegeneratePcurve object for managed code and lets managed subclasses
 * override its virtual methods so that native callers reach those overrides. Each wrapper holds a
 * handle to the native object. Static and instance calls pass that handle to
 * DOMAINMODEL_GlobalsPINVOKE entry points and then rethrow any exception the native side left
 * pending. The parameterless constructor runs SwigDirectorConnect, which uses reflection against
 * the swigMethodTypes signature arrays to find the virtual methods a subclass redeclares, builds a
 * delegate for each, and hands all 29 slots to the native side. Those delegates land in the
 * SwigDirectorMethod handlers, which turn native pointers into wrapper objects, call the virtual
 * method, and send the result or any exception back across. Dispose deletes the native object at
 * most once, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Sdai.sdai;
using QUALENIX.Kernel.TD_RootIntegrated;
namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Derives from Domainmodel_Point, so the base wrapper also holds a pointer and the inherited
/// swigCMemOwn ownership flag; this class keeps its own pointer in swigCPtr.
/// </summary>
public class Domainmodel_DegeneratePcurve : Domainmodel_Point {
  /// <summary>
  /// Native pointer to this object as the derived type. The base wrapper receives an upcast pointer
  /// instead, which need not be the same address. Dispose resets this field to zero.
  /// </summary>
  private HandleRef swigCPtr;
/// <summary>
/// Delegate type N mirrors the native signature of the virtual method in slot N, with IntPtr
/// standing for native object pointers. The numbering 0 through 28 must match the argument order of
/// Domainmodel_DegeneratePcurve_director_connect.
/// </summary>
public delegate IntPtr SwigDelegateDomainmodel_DegeneratePcurve_0(IntPtr protocolClass);
public delegate IntPtr SwigDelegateDomainmodel_DegeneratePcurve_1();
public delegate void SwigDelegateDomainmodel_DegeneratePcurve_2(IntPtr pSource);
public delegate int SwigDelegateDomainmodel_DegeneratePcurve_3();
public delegate bool SwigDelegateDomainmodel_DegeneratePcurve_4();
public delegate IntPtr SwigDelegateDomainmodel_DegeneratePcurve_5();
public delegate void SwigDelegateDomainmodel_DegeneratePcurve_6(IntPtr pGsNode);
public delegate IntPtr SwigDelegateDomainmodel_DegeneratePcurve_7();
public delegate void SwigDelegateDomainmodel_DegeneratePcurve_8(IntPtr arg0);
public delegate uint SwigDelegateDomainmodel_DegeneratePcurve_9(IntPtr vd);
public delegate uint SwigDelegateDomainmodel_DegeneratePcurve_10();
public delegate IntPtr SwigDelegateDomainmodel_DegeneratePcurve_11();
public delegate bool SwigDelegateDomainmodel_DegeneratePcurve_12(string entityName);
public delegate bool SwigDelegateDomainmodel_DegeneratePcurve_13(IntPtr entityDef);
public delegate bool SwigDelegateDomainmodel_DegeneratePcurve_14(string entityName);
public delegate bool SwigDelegateDomainmodel_DegeneratePcurve_15(IntPtr entityDef);
public delegate IntPtr SwigDelegateDomainmodel_DegeneratePcurve_16();
public delegate IntPtr SwigDelegateDomainmodel_DegeneratePcurve_17(string attrName);
public delegate bool SwigDelegateDomainmodel_DegeneratePcurve_18(string explicitAttrName);
public delegate bool SwigDelegateDomainmodel_DegeneratePcurve_19(IntPtr attribute);
public delegate void SwigDelegateDomainmodel_DegeneratePcurve_20();
public delegate void SwigDelegateDomainmodel_DegeneratePcurve_21();
public delegate bool SwigDelegateDomainmodel_DegeneratePcurve_22(string explicitAttrName, IntPtr val);
public delegate bool SwigDelegateDomainmodel_DegeneratePcurve_23(IntPtr explicitAttr, IntPtr val);
public delegate void SwigDelegateDomainmodel_DegeneratePcurve_24(string explicitAttrName);
public delegate int SwigDelegateDomainmodel_DegeneratePcurve_25(IntPtr otherInstance);
public delegate void SwigDelegateDomainmodel_DegeneratePcurve_26(IntPtr otherInstance);
public delegate bool SwigDelegateDomainmodel_DegeneratePcurve_27(IntPtr otherInstance);
public delegate IntPtr SwigDelegateDomainmodel_DegeneratePcurve_28();
/// <summary>
/// These fields keep each connected callback reachable for as long as this wrapper lives, because
/// native code keeps only a function pointer and the garbage collector does not track it. Slots for
/// methods that are not overridden stay null.
/// </summary>
private SwigDelegateDomainmodel_DegeneratePcurve_0 swigDelegate0;
private SwigDelegateDomainmodel_DegeneratePcurve_1 swigDelegate1;
private SwigDelegateDomainmodel_DegeneratePcurve_2 swigDelegate2;
private SwigDelegateDomainmodel_DegeneratePcurve_3 swigDelegate3;
private SwigDelegateDomainmodel_DegeneratePcurve_4 swigDelegate4;
private SwigDelegateDomainmodel_DegeneratePcurve_5 swigDelegate5;
private SwigDelegateDomainmodel_DegeneratePcurve_6 swigDelegate6;
private SwigDelegateDomainmodel_DegeneratePcurve_7 swigDelegate7;
private SwigDelegateDomainmodel_DegeneratePcurve_8 swigDelegate8;
private SwigDelegateDomainmodel_DegeneratePcurve_9 swigDelegate9;
private SwigDelegateDomainmodel_DegeneratePcurve_10 swigDelegate10;
private SwigDelegateDomainmodel_DegeneratePcurve_11 swigDelegate11;
private SwigDelegateDomainmodel_DegeneratePcurve_12 swigDelegate12;
private SwigDelegateDomainmodel_DegeneratePcurve_13 swigDelegate13;
private SwigDelegateDomainmodel_DegeneratePcurve_14 swigDelegate14;
private SwigDelegateDomainmodel_DegeneratePcurve_15 swigDelegate15;
private SwigDelegateDomainmodel_DegeneratePcurve_16 swigDelegate16;
private SwigDelegateDomainmodel_DegeneratePcurve_17 swigDelegate17;
private SwigDelegateDomainmodel_DegeneratePcurve_18 swigDelegate18;
private SwigDelegateDomainmodel_DegeneratePcurve_19 swigDelegate19;
private SwigDelegateDomainmodel_DegeneratePcurve_20 swigDelegate20;
private SwigDelegateDomainmodel_DegeneratePcurve_21 swigDelegate21;
private SwigDelegateDomainmodel_DegeneratePcurve_22 swigDelegate22;
private SwigDelegateDomainmodel_DegeneratePcurve_23 swigDelegate23;
private SwigDelegateDomainmodel_DegeneratePcurve_24 swigDelegate24;
private SwigDelegateDomainmodel_DegeneratePcurve_25 swigDelegate25;
private SwigDelegateDomainmodel_DegeneratePcurve_26 swigDelegate26;
private SwigDelegateDomainmodel_DegeneratePcurve_27 swigDelegate27;
private SwigDelegateDomainmodel_DegeneratePcurve_28 swigDelegate28;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_DegeneratePcurve(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DegeneratePcurve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static new HandleRef getCPtr(Domainmodel_DegeneratePcurve obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
    // method dereferencing null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks the instance so that concurrent disposal cannot delete the native object twice. The
  /// ownership flag is cleared before the delete call and the handle is zeroed afterwards, so a
  /// repeated Dispose skips both steps and only reaches base.Dispose. A wrapper that does not own
  /// its object just drops the handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DegeneratePcurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static new OdRxClass desc() {
    // Static, so it returns the native class descriptor without needing an instance. A native
    // failure surfaces as the pending exception thrown on the same line.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>( DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DegeneratePcurve_desc(), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a subclass overrides isA, the explicit entry point is used so that the native call runs
    // this class's implementation. Going through the director would dispatch back into the managed
    // override and recurse. For example, a subclass calling base.isA() reaches here with
    // SwigDerivedClassHasMethod returning true.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>( (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DegeneratePcurve_isASwigExplicitDomainmodel_DegeneratePcurve(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DegeneratePcurve_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Uses the same explicit-or-virtual choice as isA. protocolClass goes through getCPtr, so a
    // null argument arrives natively as a zero pointer.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>( (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DegeneratePcurve_queryXSwigExplicitDomainmodel_DegeneratePcurve(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DegeneratePcurve_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static void initEntity(OdDAI_Entity entity) {
    // Passes the entity definition to the native static initializer; a null entity reaches native
    // code as a zero pointer through getCPtr.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DegeneratePcurve_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new Domainmodel_DegeneratePcurve createObject(OdDAI_Model model) {
    // Creates the native instance inside the given model and wraps the returned pointer. Any
    // pending native error is thrown before the wrapper is returned.
    Domainmodel_DegeneratePcurve ret = Helpers.GetRXObject<Domainmodel_DegeneratePcurve>( DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DegeneratePcurve_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Domainmodel_DegeneratePcurve cast(OdRxObject pObj) {
    // The native side performs the conversion of pObj to this type, and the result is wrapped like
    // a created object.
    Domainmodel_DegeneratePcurve ret = Helpers.GetRXObject<Domainmodel_DegeneratePcurve>( DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DegeneratePcurve_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Entity getInstanceType() {
    // Uses the same explicit-or-virtual choice as isA, so a subclass calling the base
    // implementation does not loop back through its own override.
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>( (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DegeneratePcurve_getInstanceTypeSwigExplicitDomainmodel_DegeneratePcurve(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DegeneratePcurve_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected new static string getRealClassName(IntPtr ptr) {
    // Reads the native class name straight from a raw pointer, without building a wrapper first.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DegeneratePcurve_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Differs from the model overload only in calling the native creator that takes no model.
  /// </summary>
  public static new Domainmodel_DegeneratePcurve createObject() {
    Domainmodel_DegeneratePcurve ret = Helpers.GetRXObject<Domainmodel_DegeneratePcurve>( DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DegeneratePcurve_createObject__SWIG_1(), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. The pending-exception check comes first,
  /// so a failed native construction throws before any callbacks are connected.
  /// </summary>
  public Domainmodel_DegeneratePcurve() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DegeneratePcurve(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the chained constructor has set swigCPtr, because director_connect needs the
    // native pointer.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Fills each slot only when a subclass redeclares the matching method. A plain
  /// Domainmodel_DegeneratePcurve therefore passes 29 null delegates. Overloads share a name but
  /// use different signature arrays, as isInstanceOf does in slots 12 and 13.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_DegeneratePcurve_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_DegeneratePcurve_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_DegeneratePcurve_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_DegeneratePcurve_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_DegeneratePcurve_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_DegeneratePcurve_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_DegeneratePcurve_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_DegeneratePcurve_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_DegeneratePcurve_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_DegeneratePcurve_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_DegeneratePcurve_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_DegeneratePcurve_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_DegeneratePcurve_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_DegeneratePcurve_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_DegeneratePcurve_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_DegeneratePcurve_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_DegeneratePcurve_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_DegeneratePcurve_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_DegeneratePcurve_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_DegeneratePcurve_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_DegeneratePcurve_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_DegeneratePcurve_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_DegeneratePcurve_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_DegeneratePcurve_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_DegeneratePcurve_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_DegeneratePcurve_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_DegeneratePcurve_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_DegeneratePcurve_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_DegeneratePcurve_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order is the slot order, so shifting one delegate would route native calls to the
    // wrong managed handler.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DegeneratePcurve_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method, public or not, that has exactly the given parameter types on the
  /// runtime type. IsSubclassOf is false for the type itself, so the result is true only when the
  /// method is declared in a strict subclass. Example: for class MyCurve :
  /// Domainmodel_DegeneratePcurve overriding isA(), DeclaringType is MyCurve and the answer is
  /// true; on a plain instance the declaring type is this class or an ancestor and the answer is
  /// false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DegeneratePcurve));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Director handlers run when native code calls a virtual method. They wrap incoming pointers,
  /// call the virtual member so the managed override runs, and return the raw handle of any wrapper
  /// result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>( protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Whatever descriptor the override returns is passed back as its handle, and a null descriptor
    // becomes a zero pointer through getCPtr.
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Managed exceptions are caught here and handed to the native side. The three OdError-family
    // catches forward the error object, and any other exception crosses as its ToString text.
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>( pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch ( Exception e ) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The enum result is cast to int to match the int return of delegate type 3.
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    try {
      // Handlers that return a value also rethrow after forwarding, because the C# method must
      // either return or throw on every path.
      HandleRef tempOdDbStubPtr = OdDbStub.getCPtr(this.id());
      return tempOdDbStubPtr.Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch ( Exception e ) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      // Same forwarding pattern as copyFrom; the incoming pointer is wrapped as OdGsCache before
      // the override sees it.
      this.setGsNode(Helpers.GetRXObject<OdGsCache>( pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch ( Exception e ) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // A null cache from gsNode becomes a zero handle through getCPtr.
    return OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>( arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch ( Exception e ) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // The viewport pointer is wrapped before the call, and the uint flags from the override pass
    // back unchanged.
    return this.subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>( vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // A null model from the override reaches native code as a zero pointer.
    return OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// isInstanceOf has two overloads. This handler serves slot 12, which is matched by its string
  /// parameter, and the next one serves slot 13, matched by OdDAI_Entity; isKindOf is split the
  /// same way into slots 14 and 15.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>( entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(Helpers.GetRXObject<OdDAI_Entity>( entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      // Same return-then-rethrow shape as the id handler, here returning the handle of the
      // attribute value.
      HandleRef tempOdRxValuePtr = OdRxValue.getCPtr(this.getAttr(attrName));
      return tempOdRxValuePtr.Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch ( Exception e ) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Serves the OdDAI_Attribute overload in slot 19. This wrap passes true as the second flag to
    // GetRXObject, unlike the other handlers.
    return this.testAttr(Helpers.GetRXObject<OdDAI_Attribute>( attribute, true, false));
  }

  /// <summary>
  /// Parameterless void slot; exceptions are forwarded to the native side as in copyFrom.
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
    } catch ( Exception e ) {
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
    } catch ( Exception e ) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The incoming value pointer is wrapped directly with the OdRxValue constructor rather than
    // looked up through GetRXObject, and the boolean result goes straight back.
    return this.putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Serves slot 23, where the attribute definition is wrapped with GetRXObject while the value
    // is wrapped directly, as in slot 22.
    return this.putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>( explicitAttr, true, false), new OdRxValue(val, false));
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
    } catch ( Exception e ) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result is cast to int to match the int return of delegate type 25.
    return (int)this.comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>( otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>( otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch ( Exception e ) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>( otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      // Returns the handle of the key collection, with the same forward-then-rethrow handling as
      // id.
      HandleRef tempOdDAI_AttributeKeyCollectionPtr = OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
      return tempOdDAI_AttributeKeyCollectionPtr.Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch ( Exception e ) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Signature arrays used by SwigDerivedClassHasMethod. Array N must list the exact parameter
  /// types of the method in slot N, and an empty array selects the parameterless overload. Because
  /// they are static, they are initialised before any constructor calls SwigDirectorConnect, even
  /// though they are declared last.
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
  /// <summary>
  /// These two-parameter signatures separate the name-based putAttr overload in slot 22 from the
  /// attribute-based one in slot 23.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
