/*
 * Wraps a native wireframe shape representation object so that .NET code can create, cast, query
 * and dispose it, and so that a C# subclass can override its virtual methods. Calls from C# go out
 * through DOMAINMODEL_GlobalsPINVOKE, and each call checks afterwards for a pending native
 * exception and throws it as a managed one. Calls from native code come back through delegates
 * that the parameterless constructor registers in SwigDirectorConnect. A delegate is registered
 * only for a method that a subclass actually declares, and each one is found by reflection using
 * the matching swigMethodTypes array. Dispose releases the native object only while this wrapper
 * still owns it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Every instance holds two views of one native object: swigCPtr for this type, and the upcast
/// pointer given to the base class. Overridable calls can run in both directions across that
/// boundary.
/// </summary>
public class Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation : Domainmodel_ExternalGeometricModel {
  /// <summary>
  /// Raw native pointer for this type, paired with this wrapper. getCPtr hands it out, and Dispose
  /// zeroes it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Fields 0 to 28 hold the callback delegates passed to native code. Keeping them in fields means
  /// the garbage collector cannot collect a delegate while native code may still call it. A field
  /// stays null when no subclass overrides that method.
  /// </summary>
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_0 swigDelegate0;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_1 swigDelegate1;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_2 swigDelegate2;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_3 swigDelegate3;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_4 swigDelegate4;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_5 swigDelegate5;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_6 swigDelegate6;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_7 swigDelegate7;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_8 swigDelegate8;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_9 swigDelegate9;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_10 swigDelegate10;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_11 swigDelegate11;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_12 swigDelegate12;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_13 swigDelegate13;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_14 swigDelegate14;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_15 swigDelegate15;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_16 swigDelegate16;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_17 swigDelegate17;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_18 swigDelegate18;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_19 swigDelegate19;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_20 swigDelegate20;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_21 swigDelegate21;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_22 swigDelegate22;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_23 swigDelegate23;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_24 swigDelegate24;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_25 swigDelegate25;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_26 swigDelegate26;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_27 swigDelegate27;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_28 swigDelegate28;

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn says whether this wrapper must delete the native
  /// object in Dispose. The base class gets the pointer after the native upcast, so base members
  /// work on the right subobject.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the pointer as it was given, before the upcast, so calls specific to this type use the
    // right address.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gets the handle to pass to native calls.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation obj) {
    // Null maps to a zero handle, so a null argument reaches native code as a null pointer and
    // does not throw here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object once and then lets the base class release its own state. It is safe
  /// to call more than once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking the instance keeps two threads that dispose at the same time from both seeing a
    // non-zero handle and deleting twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper that does not own its pointer only forgets it; the native object stays alive
        // for whoever owns it.
        if(swigCMemOwn) {
          // The flag is cleared before the delete, so even if the delete fails, a later Dispose
          // will not try again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip the whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including when the handle was already zero, so the base class always
      // gets its chance to clean up.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the native class descriptor for this type. It needs no instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_desc(), false, true);
    // Native code records a failure instead of throwing across the boundary. This check turns it
    // into a managed exception before a possibly invalid result is returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gets the runtime class descriptor of this object.
  /// </summary>
  public override OdRxClass isA() {
    // Uses the native entry point marked SwigExplicit when the runtime type is a C# subclass that
    // declares its own isA(), and the plain entry point otherwise. For a plain instance of this
    // class, SwigDerivedClassHasMethod is false, so the plain entry is used.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_isASwigExplicitDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gets the protocol object for protocolClass by the same two-entry dispatch as isA. A null
  /// protocolClass is sent to native code as a zero handle.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The choice between the explicit and plain entry depends on whether the runtime type declares
    // queryX(OdRxClass), the signature in swigMethodTypes0.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_queryXSwigExplicitDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static step that passes an entity definition to native code for this type to set up. Nothing
  /// is returned; failures come back only through the pending-exception check.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance inside the given model. It passes true as the second argument to
  /// GetRXObject, where desc, isA and queryX pass false.
  /// </summary>
  public static Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation createObject(OdDAI_Model model) {
    // Calls native overload 0 of createObject, the one that takes a model; the parameterless
    // createObject calls overload 1.
    Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation ret = Helpers.GetRXObject<Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native cast of any object to this type. The result is wrapped the same way as createObject,
  /// with true as the second argument.
  /// </summary>
  public static Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation cast(OdRxObject pObj) {
    Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation ret = Helpers.GetRXObject<Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gets the entity definition this instance belongs to, using the same explicit-or-plain dispatch
  /// as isA, with swigMethodTypes16 (no parameters).
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_getInstanceTypeSwigExplicitDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for the class name behind a raw pointer; no wrapper object is needed.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as createObject(model), but with no model argument, so it goes to native overload 1.
  /// </summary>
  public static Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation createObject() {
    Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation ret = Helpers.GetRXObject<Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a new native object, gives the wrapper ownership of it, and then connects the
  /// callbacks. The order matters: swigCPtr must be set by the chained constructor before
  /// SwigDirectorConnect passes it to native code.
  /// </summary>
  public Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation(), true) {
    // Checked before connecting callbacks, so a failed allocation throws before any delegate is
    // registered on it.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Only this constructor connects callbacks; wrappers built from an existing pointer never
    // register overrides with native code.
    SwigDirectorConnect();
    // Passes the instance to a shared holder right after its delegates are created.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    var transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds delegates for the methods the runtime type overrides and registers all 29 slots with
  /// native code in a single call.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each test pairs a method name with its parameter-type array, so overloads are told apart.
    // For example, isInstanceOf(string) fills slot 12 and isInstanceOf(OdDAI_Entity) fills slot
    // 13.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_16(SwigDirectorMethodgetInstanceType);
    // getAttr takes a string and returns a native value pointer; its callback is wrapped so that
    // exceptions are passed on to native code.
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_18(SwigDirectorMethodtestAttr);
    // Second testAttr overload, selected by an OdDAI_Attribute parameter, not a string.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_21(SwigDirectorMethodresetInverseCounterParts);
    // The two putAttr overloads differ only in their first parameter, string or
    // OdDAI_ExplicitAttribute, as listed in swigMethodTypes22 and 23.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Each slot's position must match the native parameter order 0 to 28. A null delegate tells
    // native code that the method has no C# override.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Returns true only when the method matching these exact parameter types is declared in a strict
  /// subclass of this type. For a plain instance, the declaring type is this class or one of its
  /// bases, and IsSubclassOf returns false for both.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods of the runtime type, so an override is found
    // whatever its access level.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: if a subclass MyShape overrides isA, DeclaringType is MyShape, which is a subclass
    // of this class, so the result is true. If it does not override isA, the found method is
    // declared here or higher, so the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for native queryX. It wraps the incoming pointer, calls the virtual queryX so the
  /// subclass override runs, and returns the raw handle of the result. A null result comes back as
  /// a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Callback for native isA. It returns the handle of the descriptor that the override supplies.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callback for native copyFrom. Exceptions are caught here so they do not escape into native
  /// code; each is handed to a native error helper.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the drawable type as an int, because the delegate signature carries the enum as its
  /// number.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Cast to OdGiDrawable, so the call goes through that type's member.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Callback for native id. The body runs inside an immediately invoked Func&lt;IntPtr&gt;, so
  /// each catch clause can still end in a statement that leaves the function.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    IntPtr deref_cPtr = new System.Func<IntPtr>(() => {
      try {
        var result = OdDbStub.getCPtr(((OdGiDrawable)this).id());
        return result.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        // The throw after the native helper means no catch path of the Func<IntPtr> falls through
        // without a value.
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
    }).Invoke();
    return deref_cPtr;
  }

  /// <summary>
  /// Callback that receives a native cache node pointer, wraps it as OdGsCache and passes it to
  /// setGsNode.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the current cache node, or zero when gsNode returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the flags chosen by the override, without
  /// conversion.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Called through the OdDAI_OdDAIObjectSDAI type. It returns the handle of the owning model, or
  /// zero when there is none.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String overload of isInstanceOf. The name is passed straight through, with no lookup on this
  /// side.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Overload that takes an entity-definition pointer, wrapped before the check.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Callback for native getAttr. It uses the same Func&lt;IntPtr&gt; pattern as id, so exceptions
  /// reach native code and every path still ends with a return or a throw.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    IntPtr deref_cPtr = new System.Func<IntPtr>(() => {
      try {
        var result = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return result.Handle;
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
    }).Invoke();
    return deref_cPtr;
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other wrapped arguments, the attribute pointer is passed to GetRXObject with true
  /// as its second argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Callback with no arguments. It only forwards exceptions, because there is nothing to return.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The incoming value pointer is wrapped directly in a new OdRxValue with false, not through
  /// Helpers.GetRXObject.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// The explicit-attribute pointer goes through GetRXObject with true, while the value is wrapped
  /// as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Callback for unsetAttr, with the same exception forwarding as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Sends the comparison result to native code as an int, because the delegate cannot carry the
  /// enum type.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Callback for copyFromLateImpl. It wraps the other instance and forwards any exception, since
  /// it has no result to return.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns whether copyFromEarlyImpl succeeded, as a bool; there is no exception forwarding here.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Callback for native getDynamicAttributesKeyData. It returns the handle of the key collection,
  /// using the same exception-forwarding Func&lt;IntPtr&gt; pattern as getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    IntPtr deref_cPtr = new System.Func<IntPtr>(() => {
      try {
        var result = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return result.Handle;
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
    }).Invoke();
    return deref_cPtr;
  }

  /// <summary>
  /// Parameter-type lists for reflection; entry N belongs to delegate slot N in
  /// SwigDirectorConnect. A wrong type here makes the lookup miss the override, or pick another
  /// overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of the named method.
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
  /// <summary>
  /// Slots 12 and 14 differ from 13 and 15 only by string against OdDAI_Entity, which tells the
  /// isInstanceOf and isKindOf overloads apart.
  /// </summary>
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
  /// Two-parameter lists; slots 22 and 23 differ only in the first type.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
  /// <summary>
  /// Native-facing signatures for the callbacks. Object arguments and results travel as IntPtr,
  /// names as string, and enums as int.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_1();
  /// <summary>
  /// The void delegates (slots 2, 6, 8, 20, 21, 24, 26) match the callbacks that forward exceptions
  /// with no result.
  /// </summary>
  public delegate void SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_3();
  public delegate bool SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_4();
  public delegate IntPtr SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_5();
  public delegate void SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_7();
  public delegate void SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_10();
  public delegate IntPtr SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_11();
  public delegate bool SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_16();
  public delegate IntPtr SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_20();
  public delegate void SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_21();
  public delegate bool SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation_28();

  private object locker = new object();
}

}
