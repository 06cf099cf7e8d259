/*
 * Wraps a native domain-model object of the external manifold surface shape representation type,
 * so managed code can create, cast, query and dispose it, and lets managed subclasses override its
 * native virtual methods. Each instance holds a HandleRef to the native object, plus an inherited
 * flag saying whether it owns that object and must delete it. Static and instance calls forward to
 * DOMAINMODEL_GlobalsPINVOKE entry points and then rethrow any exception the native side left
 * pending. When a managed subclass is built through the parameterless constructor, reflection
 * finds which of 29 virtual methods it overrides and hands matching delegates to native code in
 * one connect call; native code then calls back through the private SwigDirectorMethod wrappers,
 * which turn raw pointers into wrappers and exceptions into native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;


/// <summary>
/// Derives from Domainmodel_ExternalGeometricModel. The base wrapper keeps its own pointer to the
/// upcast native object, while this class keeps the pointer as given for its own native calls.
/// </summary>
public class Domainmodel_ExternalManifoldSurfaceShapeRepresentation : Domainmodel_ExternalGeometricModel {
  /// <summary>
  /// Native pointer for this wrapper, paired with this object so the garbage collector cannot
  /// finalize the wrapper while a P/Invoke call using the handle is still running. It is set to a
  /// null handle once the object is disposed.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer converted by the upcast entry
  /// point, so base-class calls see the native base subobject; cMemoryOwn decides whether Dispose
  /// deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ExternalManifoldSurfaceShapeRepresentation(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalManifoldSurfaceShapeRepresentation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls. A null wrapper yields a handle holding
  /// IntPtr.Zero, so native code receives a null pointer instead of managed code throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ExternalManifoldSurfaceShapeRepresentation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance so that two threads disposing at once cannot both delete the native
  /// object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete call, so a second Dispose, or one
        // reached through the base class, never deletes the same native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ExternalManifoldSurfaceShapeRepresentation(swigCPtr);
        }
        // Resetting the handle makes later calls pass a null pointer and makes repeated Dispose
        // calls skip this block; the base Dispose still runs on every call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the runtime class descriptor registered natively for this type, without needing an
  /// instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalManifoldSurfaceShapeRepresentation_desc(), false, true);
    // Native entry points record exceptions instead of throwing across the boundary. This check
    // turns a recorded exception into a managed one right after the call, and the same pattern
    // follows every native call in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a managed subclass overrides isA, the SwigExplicit entry point runs the native
    // implementation of this class directly. The ordinary virtual entry would route back through
    // the director into the managed override, so a base.isA() call from a subclass would recurse
    // without end. Without an override, the ordinary virtual entry is used.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalManifoldSurfaceShapeRepresentation_isASwigExplicitDomainmodel_ExternalManifoldSurfaceShapeRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalManifoldSurfaceShapeRepresentation_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch choice as isA, keyed on an override with the exact parameter list in
  /// swigMethodTypes0.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalManifoldSurfaceShapeRepresentation_queryXSwigExplicitDomainmodel_ExternalManifoldSurfaceShapeRepresentation(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalManifoldSurfaceShapeRepresentation_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: passes the given entity definition to the native initializer for this type.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalManifoldSurfaceShapeRepresentation_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model. Unlike desc and isA, the result is
  /// wrapped with true as the second GetRXObject argument, as are the results of the parameterless
  /// overload and of cast.
  /// </summary>
  public static Domainmodel_ExternalManifoldSurfaceShapeRepresentation createObject(OdDAI_Model model) {
    Domainmodel_ExternalManifoldSurfaceShapeRepresentation ret = Helpers.GetRXObject<Domainmodel_ExternalManifoldSurfaceShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalManifoldSurfaceShapeRepresentation_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any runtime object to this type through native code; what comes back for an object of
  /// another type depends on the native cast and on GetRXObject.
  /// </summary>
  public static Domainmodel_ExternalManifoldSurfaceShapeRepresentation cast(OdRxObject pObj) {
    Domainmodel_ExternalManifoldSurfaceShapeRepresentation ret = Helpers.GetRXObject<Domainmodel_ExternalManifoldSurfaceShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalManifoldSurfaceShapeRepresentation_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition for this instance, choosing between the explicit and virtual
  /// native entry points in the same way as isA.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalManifoldSurfaceShapeRepresentation_getInstanceTypeSwigExplicitDomainmodel_ExternalManifoldSurfaceShapeRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalManifoldSurfaceShapeRepresentation_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw IntPtr rather than a wrapper and returns the class name that native code reports
  /// for the object at that address.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalManifoldSurfaceShapeRepresentation_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Creates a native instance not tied to any model, through the second native createObject
/// overload.
/// </summary>
public static Domainmodel_ExternalManifoldSurfaceShapeRepresentation createObject() {
    Domainmodel_ExternalManifoldSurfaceShapeRepresentation ret = Helpers.GetRXObject<Domainmodel_ExternalManifoldSurfaceShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalManifoldSurfaceShapeRepresentation_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Used for new objects, including managed subclasses. The chained constructor allocates a native
  /// object and marks it as owned, so this wrapper deletes it on Dispose.
  /// </summary>
  public Domainmodel_ExternalManifoldSurfaceShapeRepresentation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ExternalManifoldSurfaceShapeRepresentation(), true) {
    // Checked before the director is connected, so a failed allocation throws before any callbacks
    // are registered.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the chained constructor has set swigCPtr, because the connect call passes
    // that pointer. It registers callbacks only for the methods that the runtime type overrides.
    SwigDirectorConnect();
    // Runs only after SwigDirectorConnect has filled the delegate fields, so this instance is
    // handed on with its delegates already created.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }


  private object locker = new object();

  /// <summary>
  /// One field per native virtual method, numbered as in SwigDirectorConnect and swigMethodTypes.
  /// Keeping each delegate in a field of this object keeps it reachable while native code holds the
  /// function pointer made from it. A field stays null when the runtime type does not override that
  /// method.
  /// </summary>
  private SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_0 swigDelegate0;

  private SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_1 swigDelegate1;

  private SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_2 swigDelegate2;

  private SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_3 swigDelegate3;

  private SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_4 swigDelegate4;

  private SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_5 swigDelegate5;

  private SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_6 swigDelegate6;

  private SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_7 swigDelegate7;

  private SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_8 swigDelegate8;

  private SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_9 swigDelegate9;

  private SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_10 swigDelegate10;

  private SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_11 swigDelegate11;

  private SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_12 swigDelegate12;

  private SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_13 swigDelegate13;

  private SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_14 swigDelegate14;

  private SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_15 swigDelegate15;

  private SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_16 swigDelegate16;

  private SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_17 swigDelegate17;

  private SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_18 swigDelegate18;

  private SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_19 swigDelegate19;

  private SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_20 swigDelegate20;

  private SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_21 swigDelegate21;

  private SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_22 swigDelegate22;

  private SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_23 swigDelegate23;

  private SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_24 swigDelegate24;

  private SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_25 swigDelegate25;

  private SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_26 swigDelegate26;

  private SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_27 swigDelegate27;

  private SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_28 swigDelegate28;

  /// <summary>
  /// Checks each overridable method by name and exact parameter types. Overloaded names such as
  /// isInstanceOf, isKindOf, testAttr and putAttr are checked once per overload with different type
  /// arrays; for example, swigMethodTypes12 holds string and swigMethodTypes13 holds OdDAI_Entity.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 slots are passed in a fixed order, null or not, so position N here must match slot N
    // on the native side. Reordering or adding a method means changing the delegate fields, the
    // type arrays and this argument list together.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalManifoldSurfaceShapeRepresentation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the runtime type of this object, rather than this class or one of its bases,
  /// declares the named method with exactly the given parameter types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Searches public and non-public instance methods, so a protected override is found as well as
    // a public one. Overloads with other parameter lists are not matched.
    var methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // Example: for a plain instance of this class, the isA found is declared here or in a base, so
    // IsSubclassOf is false and no delegate is made. For a subclass that overrides isA, the
    // declaring type is the subclass, IsSubclassOf is true, and native calls to isA come back to
    // managed code.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ExternalManifoldSurfaceShapeRepresentation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback entry for native code: wraps the incoming pointer, calls the virtual queryX so the
  /// subclass override runs, and returns the native pointer of the result. There is no try block
  /// here, so an exception from the override is not converted into a native error.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the native handle of the descriptor produced by the managed isA override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions from the override are reported to native code instead of leaving through the
  /// callback. The three Od error types are passed on as error objects; any other exception is
  /// passed on only as its ToString() text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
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
  /// Calls through the OdGiDrawable view of this object and returns the drawable type enum as its
  /// int value for native code.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(this as OdGiDrawable).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return (this as OdGiDrawable).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks like this one report the exception to native code and then rethrow
  /// it in managed code, because the method must either return a value or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
  return OdDbStub.getCPtr((this as OdGiDrawable).id()).Handle;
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
  }

  /// <summary>
  /// Void callback: errors are reported to native code, and the method then returns normally.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
  (this as OdGiDrawable).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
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
  /// Returns the native handle of the cache node that the drawable view of this object gives back.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr((this as OdGiDrawable).gsNode()).Handle;
  }

  /// <summary>
  /// Calls subViewportDraw on this object with a viewport wrapper around the native pointer,
  /// reporting errors as in setGsNode.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns, as a uint, the logical flags that the override gives for the passed viewport.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return (this as OdGiDrawable).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (this as OdGiDrawable).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the native handle of the owning model, taken from the OdDAI_OdDAIObjectSDAI view of
  /// this object.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr((this as OdDAI_OdDAIObjectSDAI).owningModel()).Handle;
  }

  /// <summary>
  /// Native code calls the string overload through delegate 12 and the entity-definition overload
  /// through delegate 13; each forwards to the matching managed overload. The isKindOf pair below
  /// uses delegates 14 and 15 the same way.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return (this as OdDAI_OdDAIObjectSDAI).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return (this as OdDAI_OdDAIObjectSDAI).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return (this as OdDAI_OdDAIObjectSDAI).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return (this as OdDAI_OdDAIObjectSDAI).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr((this as OdDAI_OdDAIObjectSDAI).getInstanceType()).Handle;
  }

  /// <summary>
  /// Looks up an attribute by name and returns the handle of the resulting OdRxValue, reporting and
  /// rethrowing errors in the same way as id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
  return OdRxValue.getCPtr((this as OdDAI_OdDAIObjectSDAI).getAttr(attrName)).Handle;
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
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return (this as OdDAI_OdDAIObjectSDAI).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other pointer arguments here, the attribute is wrapped with true as the second
  /// GetRXObject argument; the explicit attribute in the second putAttr callback is wrapped the
  /// same way.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return (this as OdDAI_OdDAIObjectSDAI).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Void callbacks for the two inverse-counterpart methods; each reports errors to native code in
  /// the same way as copyFrom.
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
  /// Wraps the incoming native value pointer in a new OdRxValue and returns the bool result of the
  /// managed putAttr. There is no try block here, unlike in unsetAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Removes the named attribute value through the managed override, reporting any error to native
  /// code and then returning.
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
  /// Casts the comparison result from the override to int for native code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copies from another application instance through the late-bound override, reporting errors as
  /// the other void callbacks do.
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

  /// <summary>
  /// Returns the bool result of the managed copyFromEarlyImpl override for the wrapped other
  /// instance.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the attribute key collection from the override, reporting and rethrowing
  /// errors in the same way as getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
  return OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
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
  }

  /// <summary>
  /// These delegate signatures match the native callback slots one for one: object pointers travel
  /// as IntPtr, strings are marshalled by the runtime, and enums and comparison results travel as
  /// int.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_1();
  public delegate void SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_3();
  public delegate bool SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_4();
  public delegate IntPtr SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_5();
  public delegate void SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_7();
  public delegate void SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_10();
  public delegate IntPtr SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_11();
  public delegate bool SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_16();
  public delegate IntPtr SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_20();
  public delegate void SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_21();
  public delegate bool SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalManifoldSurfaceShapeRepresentation_28();

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod; array N belongs with delegate N and
  /// its SwigDirectorMethod wrapper.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };

  /// <summary>
  /// An empty array matches only an overload with no parameters, so a same-named method that takes
  /// arguments does not count as an override.
  /// </summary>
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

  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };

  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDAI_Entity) };

  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };

  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDAI_Entity) };

  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };

  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };

  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };

  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(OdDAI_Attribute) };

  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };

  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };

  /// <summary>
  /// The two-element arrays here and below tell the name-based putAttr apart from the overload that
  /// takes an OdDAI_ExplicitAttribute.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(OdRxValue) };

  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };

  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };

  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };

  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };

  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };

  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
}

}
