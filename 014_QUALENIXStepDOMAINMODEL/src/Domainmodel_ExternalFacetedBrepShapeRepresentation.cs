/*
 * Wraps a native Domainmodel_ExternalFacetedBrepShapeRepresentation object for managed code: the
 * object's pointer is held in a HandleRef, and its methods are forwarded to
 * DOMAINMODEL_GlobalsPINVOKE entry points. After each native call, the wrapper checks
 * SWIGPendingException and rethrows anything the native side recorded. Instances built by the
 * parameterless constructor are also wired the other way, so native virtual calls can reach C#
 * overrides in subclasses. SwigDerivedClassHasMethod decides per method whether such an override
 * exists, using the swigMethodTypes arrays, and only then is a callback delegate created and
 * handed over. The isA, queryX and getInstanceType wrappers use the same test to pick their native
 * entry point.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

using System.ComponentModel;

/// <summary>
/// Managed wrapper whose lifetime and native ownership follow the (IntPtr, bool) pair given to its
/// constructor. The base class receives an upcast pointer, while this class keeps the pointer typed
/// for its own entry points.
/// </summary>
public class Domainmodel_ExternalFacetedBrepShapeRepresentation : Domainmodel_ExternalGeometricModel {
  /// <summary>
  /// Native pointer for this exact class, kept with a reference to the wrapper in a HandleRef so
  /// the wrapper is not collected while a native call that uses it is running. It is reset to a
  /// zero handle on Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native object. cMemoryOwn decides whether Dispose deletes it; the pointer
  /// is upcast for the base so both layers address the right native subobject.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ExternalFacetedBrepShapeRepresentation(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalFacetedBrepShapeRepresentation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives a null wrapper a zero handle rather than throwing, so callers can pass null straight
  /// through to native entry points.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ExternalFacetedBrepShapeRepresentation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two threads disposing at once cannot both delete the
  /// native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object is already disposed, or was never bound; the native delete
      // is skipped, but the base still gets its Dispose call below.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a second Dispose, even one
          // reached during the delete, finds nothing to free.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ExternalFacetedBrepShapeRepresentation(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later calls
        // through getCPtr pass a zero pointer instead of a freed one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base releases its own upcast pointer state; it is called on every path, including when
      // this level had nothing to free.
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Static class descriptor for this type, hiding the base version with new. The result is wrapped
  /// with false as the ownership argument, so the wrapper does not take the descriptor over.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalFacetedBrepShapeRepresentation_desc(), false);
    // Native entry points report errors by recording a pending exception instead of throwing
    // across the boundary. Every wrapper in this class checks it right after the call and rethrows
    // it in managed code.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit native entry point is used. That entry point runs
  /// this class's own implementation instead of dispatching virtually, so a subclass calling
  /// base.isA() does not bounce back through the callback into its own override.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalFacetedBrepShapeRepresentation_isASwigExplicitDomainmodel_ExternalFacetedBrepShapeRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalFacetedBrepShapeRepresentation_isA(swigCPtr)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch choice as isA, keyed on the queryX(OdRxClass) signature. A null protocolClass
  /// becomes a zero pointer through OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalFacetedBrepShapeRepresentation_queryXSwigExplicitDomainmodel_ExternalFacetedBrepShapeRepresentation(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalFacetedBrepShapeRepresentation_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static setup for a native entity definition. The entity is passed only as a pointer, and a
  /// null entity reaches native code as zero.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalFacetedBrepShapeRepresentation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance inside the given model. The result is wrapped with true as the
  /// ownership argument, unlike desc and isA, which pass false.
  /// </summary>
  public new static Domainmodel_ExternalFacetedBrepShapeRepresentation createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ExternalFacetedBrepShapeRepresentation ret = Helpers.GetRXObject<Domainmodel_ExternalFacetedBrepShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalFacetedBrepShapeRepresentation_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object wrapper to this type on the native side, also wrapping the result
  /// with true as the ownership argument.
  /// </summary>
  public new static Domainmodel_ExternalFacetedBrepShapeRepresentation cast(OdRxObject pObj) {
    Domainmodel_ExternalFacetedBrepShapeRepresentation ret = Helpers.GetRXObject<Domainmodel_ExternalFacetedBrepShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalFacetedBrepShapeRepresentation_cast(OdRxObject.getCPtr(pObj)), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same subclass-override test as isA, using swigMethodTypes16, which selects the parameterless
  /// getInstanceType.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalFacetedBrepShapeRepresentation_getInstanceTypeSwigExplicitDomainmodel_ExternalFacetedBrepShapeRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalFacetedBrepShapeRepresentation_getInstanceType(swigCPtr)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be asked about a native object before any
  /// managed wrapper for it exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalFacetedBrepShapeRepresentation_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload of createObject that needs no model; it differs from the model version
  /// only in the native entry point it calls.
  /// </summary>
  public new static Domainmodel_ExternalFacetedBrepShapeRepresentation createObject() {
    Domainmodel_ExternalFacetedBrepShapeRepresentation ret = Helpers.GetRXObject<Domainmodel_ExternalFacetedBrepShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalFacetedBrepShapeRepresentation_createObject__SWIG_1(), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a fresh native object that this wrapper owns (true). The pending-exception check must
  /// come before SwigDirectorConnect, so a failed construction never gets callbacks wired to it.
  /// </summary>
  public Domainmodel_ExternalFacetedBrepShapeRepresentation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ExternalFacetedBrepShapeRepresentation(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Runs after the base constructors, so GetType() already returns the most derived type and the
    // override checks see the subclass's methods.
    SwigDirectorConnect();
    // Hands the instance to DelegateHolder right after the callback delegates are created and
    // connected.
    DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_ExternalFacetedBrepShapeRepresentation>(this);
    // Calls GetCurrentTransaction on the memory manager during construction; its return value is
    // not used here.
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// For each of the 29 virtual methods, numbered 0 to 28, a delegate is created only if the
  /// runtime type overrides that method. Slots with no override stay null and are passed to native
  /// code as null, which leaves the native implementation in use for them. For example, a subclass
  /// overriding only isA gets swigDelegate1 set and the other 28 left null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf each have two overloads, a string one and an OdDAI_Entity one.
    // They are told apart only by their parameter-type arrays (12 and 13, 14 and 15), so each
    // overload gets its own slot and can be overridden independently.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the slot numbers 0 to 28 expected by the native connect
    // function; shifting one delegate would route a callback to the wrong method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalFacetedBrepShapeRepresentation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reflection looks up the method on the runtime type by name and by the exact parameter types,
  /// including non-public methods. The result is true only when the declaring type derives from
  /// this class. For a plain instance of this class the declaring type is this class itself, so
  /// every check returns false and no delegates are created.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ExternalFacetedBrepShapeRepresentation));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Each callback below turns incoming native pointers into wrappers with GetRXObject(ptr,
    // false, false) and returns results as raw handles. A null result from the override becomes a
    // zero pointer through getCPtr.
    return OdRxObject.getCPtr(this.queryX(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// Methods returning void catch every exception and report it through DOMAINMODEL_Globals instead
  /// of letting it cross into native code. OdEdEmptyInput and OdEdOtherInput come before the
  /// general OdError so each is checked first, and any other exception is passed on as its
  /// ToString() text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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
  /// The drawable type is returned as int because the delegate signature carries the value as a
  /// plain int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks that need exception handling wrap their body in a Func lambda
  /// invoked on the spot. After reporting to the native side, each catch rethrows e, because the
  /// lambda must either return or throw on every path.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<IntPtr>)(() => {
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
  } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
  }
    }))();
  }

  /// <summary>
  /// Same catch-and-report pattern as copyFrom; the incoming cache pointer is wrapped with
  /// GetRXObject(ptr, false, false) like the other object arguments.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
    this.setGsNode(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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

  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
    this.subViewportDraw(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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
  /// No exception handling here. Like queryX, isA and the other plain forwarding callbacks,
  /// anything the override throws is not converted by this method.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// A null model from the override reaches native code as a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// Entity names cross as strings, while entity definitions cross as pointers and are wrapped
  /// before the overload that takes an OdDAI_Entity is called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Follows the same Func-lambda pattern as id. The OdRxValue returned by the override is passed
  /// back by its handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((Func<IntPtr>)(() => {
        try {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName)).Handle;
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
    }))();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// This wrap passes true as the second GetRXObject argument, unlike most callbacks here, which
  /// pass false; putAttr__SWIG_1 does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return this.testAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// setInverseCounterParts and resetInverseCounterParts take no arguments, so only the exception
  /// translation happens around the call.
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
  /// The native value pointer is wrapped in a new OdRxValue with false as the second argument, the
  /// same (IntPtr, bool) shape this class's own constructor uses for ownership.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Same value wrapping as the string overload; the attribute itself arrives as a pointer and is
  /// wrapped first.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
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
  } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
  }

  /// <summary>
  /// The comparison result is cast to int for the delegate signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
    this.copyFromLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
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
  /// Returns the override's bool directly and has no exception translation, unlike copyFromLateImpl
  /// above.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Follows the same Func-lambda pattern as id and getAttr. The key collection is returned by its
  /// handle, and a null result becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((Func<IntPtr>)(() => {
        try {
    return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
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
    }))();
  }

  /// <summary>
  /// Callback signatures in marshalling-friendly types: objects as IntPtr, names as string,
  /// enum-like results as int or uint. Delegate number n matches slot n in SwigDirectorConnect and
  /// the native connect call.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_1();
  public delegate void SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_3();
  public delegate bool SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_4();
  public delegate IntPtr SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_5();
  public delegate void SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_7();
  public delegate void SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_10();
  public delegate IntPtr SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_11();
  public delegate bool SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_16();
  public delegate IntPtr SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_20();
  public delegate void SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_21();
  public delegate bool SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_28();

  /// <summary>
  /// Delegates are kept in instance fields so the managed objects stay referenced while native code
  /// may still call them. A delegate held only by native code can be collected by the garbage
  /// collector.
  /// </summary>
  private SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_0 swigDelegate0;
  private SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_1 swigDelegate1;
  private SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_2 swigDelegate2;
  private SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_3 swigDelegate3;
  private SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_4 swigDelegate4;
  private SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_5 swigDelegate5;
  private SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_6 swigDelegate6;
  private SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_7 swigDelegate7;
  private SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_8 swigDelegate8;
  private SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_9 swigDelegate9;
  private SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_10 swigDelegate10;
  private SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_11 swigDelegate11;
  private SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_12 swigDelegate12;
  private SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_13 swigDelegate13;
  private SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_14 swigDelegate14;
  private SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_15 swigDelegate15;
  private SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_16 swigDelegate16;
  private SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_17 swigDelegate17;
  private SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_18 swigDelegate18;
  private SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_19 swigDelegate19;
  private SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_20 swigDelegate20;
  private SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_21 swigDelegate21;
  private SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_22 swigDelegate22;
  private SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_23 swigDelegate23;
  private SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_24 swigDelegate24;
  private SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_25 swigDelegate25;
  private SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_26 swigDelegate26;
  private SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_27 swigDelegate27;
  private SwigDelegateDomainmodel_ExternalFacetedBrepShapeRepresentation_28 swigDelegate28;

  /// <summary>
  /// Parameter-type lists used by SwigDerivedClassHasMethod, indexed like the delegate slots. Each
  /// one must match the overridable method's exact signature, or the reflection lookup finds a
  /// different overload or none.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload of the named method.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// putAttr has two overloads that differ only in the first parameter, string in slot 22 and
  /// OdDAI_ExplicitAttribute in slot 23, so each gets its own list.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  /// <summary>
  /// Last slot, 28, matching swigDelegate28 and the final argument of the connect call.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[] {  };
}
}
