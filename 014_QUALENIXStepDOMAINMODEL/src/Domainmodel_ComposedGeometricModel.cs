/*
 * Wraps a native composed geometric model for managed code. It holds a handle to the native
 * instance and forwards calls through the PINVOKE class: class description, casting, creation,
 * reading the items set and the inverse composed models. After each such call it rethrows any
 * pending native exception. For managed subclasses, the parameterless constructor connects
 * director callbacks: for each of 29 method signatures it uses reflection to check whether the
 * subclass overrides it, and gives the native side a delegate for every overridden one. The
 * callback methods turn native pointers into managed wrappers, call the virtual member, and
 * convert results or exceptions back into native form.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps its own handle to the native pointer next to the base class's handle. The base receives
/// the upcast pointer, so each level of the hierarchy holds the address that matches its own native
/// type.
/// </summary>
public class Domainmodel_ComposedGeometricModel : Domainmodel_GeometricModel {
  /// <summary>
  /// Native pointer as seen by this class. getCPtr returns it so it can be passed to native calls.
  /// Dispose sets it to zero, so a second Dispose skips the delete and leaves only the base
  /// cleanup.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The 29 delegate fields keep each callback delegate referenced for as long as this wrapper
  /// lives, so the garbage collector cannot collect a delegate whose function pointer native code
  /// still holds. Field i stays null unless a subclass overrides the method checked with
  /// swigMethodTypes i.
  /// </summary>
  private SwigDelegateDomainmodel_ComposedGeometricModel_0 swigDelegate0;
  private SwigDelegateDomainmodel_ComposedGeometricModel_1 swigDelegate1;
  private SwigDelegateDomainmodel_ComposedGeometricModel_2 swigDelegate2;
  private SwigDelegateDomainmodel_ComposedGeometricModel_3 swigDelegate3;
  private SwigDelegateDomainmodel_ComposedGeometricModel_4 swigDelegate4;
  private SwigDelegateDomainmodel_ComposedGeometricModel_5 swigDelegate5;
  private SwigDelegateDomainmodel_ComposedGeometricModel_6 swigDelegate6;
  private SwigDelegateDomainmodel_ComposedGeometricModel_7 swigDelegate7;
  private SwigDelegateDomainmodel_ComposedGeometricModel_8 swigDelegate8;
  private SwigDelegateDomainmodel_ComposedGeometricModel_9 swigDelegate9;
  private SwigDelegateDomainmodel_ComposedGeometricModel_10 swigDelegate10;
  private SwigDelegateDomainmodel_ComposedGeometricModel_11 swigDelegate11;
  private SwigDelegateDomainmodel_ComposedGeometricModel_12 swigDelegate12;
  private SwigDelegateDomainmodel_ComposedGeometricModel_13 swigDelegate13;
  private SwigDelegateDomainmodel_ComposedGeometricModel_14 swigDelegate14;
  private SwigDelegateDomainmodel_ComposedGeometricModel_15 swigDelegate15;
  private SwigDelegateDomainmodel_ComposedGeometricModel_16 swigDelegate16;
  private SwigDelegateDomainmodel_ComposedGeometricModel_17 swigDelegate17;
  private SwigDelegateDomainmodel_ComposedGeometricModel_18 swigDelegate18;
  private SwigDelegateDomainmodel_ComposedGeometricModel_19 swigDelegate19;
  private SwigDelegateDomainmodel_ComposedGeometricModel_20 swigDelegate20;
  private SwigDelegateDomainmodel_ComposedGeometricModel_21 swigDelegate21;
  private SwigDelegateDomainmodel_ComposedGeometricModel_22 swigDelegate22;
  private SwigDelegateDomainmodel_ComposedGeometricModel_23 swigDelegate23;
  private SwigDelegateDomainmodel_ComposedGeometricModel_24 swigDelegate24;
  private SwigDelegateDomainmodel_ComposedGeometricModel_25 swigDelegate25;
  private SwigDelegateDomainmodel_ComposedGeometricModel_26 swigDelegate26;
  private SwigDelegateDomainmodel_ComposedGeometricModel_27 swigDelegate27;
  private SwigDelegateDomainmodel_ComposedGeometricModel_28 swigDelegate28;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ComposedGeometricModel(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComposedGeometricModel_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef ties the pointer to this wrapper, so the wrapper stays reachable while the
    // handle is in use by a P/Invoke call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ComposedGeometricModel obj) {
    // A null wrapper becomes a zero handle, so native callers receive a null pointer rather than
    // the caller hitting a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object before the base class cleans up its own state. The ownership flag
  /// is cleared before delete_ is called, so the delete runs at most once even if Dispose is
  /// reached again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ComposedGeometricModel(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a non-owning
        // wrapper drops its pointer without deleting it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the native class description for this type. The returned pointer is wrapped
  /// by GetRXObject into an OdRxClass.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComposedGeometricModel_desc(), false, true);
    // A native call records any failure in SWIGPendingException instead of throwing across the
    // boundary. Checking Pending after the call and throwing Retrieve() turns that failure into a
    // managed exception; the same pattern follows most calls in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass overrides isA, the SwigExplicit entry is used. That entry calls this class's
    // native implementation directly, so a subclass calling base.isA() does not go back through
    // the director into its own override and recurse.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComposedGeometricModel_isASwigExplicitDomainmodel_ComposedGeometricModel(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComposedGeometricModel_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Picks the native entry the same way isA does, checking the override with the single
    // OdRxClass parameter in swigMethodTypes0. The protocolClass wrapper is turned into its
    // handle, and a null wrapper gives a zero handle.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComposedGeometricModel_queryXSwigExplicitDomainmodel_ComposedGeometricModel(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComposedGeometricModel_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; passes the entity definition to the native initializer and returns nothing. Errors
  /// arrive only through the pending-exception check.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComposedGeometricModel_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance in the given model. It passes true as the second GetRXObject
  /// argument here and in cast, while the lookups above pass false.
  /// </summary>
  public static Domainmodel_ComposedGeometricModel createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ComposedGeometricModel ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ComposedGeometricModel>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComposedGeometricModel_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Views an arbitrary OdRxObject as this type on the native side and wraps the pointer it
  /// returns.
  /// </summary>
  public static Domainmodel_ComposedGeometricModel cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ComposedGeometricModel ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ComposedGeometricModel>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComposedGeometricModel_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output parameter: the native side fills the caller-supplied array with this model's items. The
  /// array's raw pointer is passed, not its HandleRef.
  /// </summary>
  public void getItems(QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator Items) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComposedGeometricModel_getItems(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Items).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native set of select values directly with a false flag, rather than going through
  /// GetRXObject.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfSelect items() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfSelect ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComposedGeometricModel_items(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Fills the caller-supplied id collection on the native side. As with getItems, the caller
  /// creates the container and reads it after the call.
  /// </summary>
  public void getInvComposedModels(QUALENIX.Sdai.sdai.OdDAIObjectIds ComposedModels) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComposedGeometricModel_getInvComposedModels(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ComposedModels).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates and owns a new native object. The this(...) call runs first and sets swigCPtr, which
  /// SwigDirectorConnect needs in order to register the callbacks against this instance.
  /// </summary>
  public Domainmodel_ComposedGeometricModel() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ComposedGeometricModel(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run before OnHoldSwigDirectorDelegates, because the delegate fields are only filled in
    // here.
    SwigDirectorConnect();
    // Hands this instance to DelegateHolder once the delegates exist.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager GSmanager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction smartPointerTransaction = GSmanager.GetCurrentTransaction();
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Same explicit-versus-virtual choice as isA, with the override check keyed on the
    // parameterless signature in swigMethodTypes16.
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComposedGeometricModel_getInstanceTypeSwigExplicitDomainmodel_ComposedGeometricModel(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComposedGeometricModel_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: asks the native side for the class name of whatever object ptr points to, without
  /// wrapping it first.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComposedGeometricModel_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload with no model argument; it calls the native __SWIG_1 creator instead of __SWIG_0.
  /// </summary>
  public static Domainmodel_ComposedGeometricModel createObject() {
    Domainmodel_ComposedGeometricModel ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ComposedGeometricModel>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComposedGeometricModel_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for the methods a subclass actually overrides. For example, a subclass
  /// that overrides only isA gets swigDelegate1 set, while the other 28 fields stay null and are
  /// passed as null. Overloads share a name but are told apart by their type arrays, for example
  /// isInstanceOf with 12 (string) and 13 (OdDAI_Entity).
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ComposedGeometricModel_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ComposedGeometricModel_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ComposedGeometricModel_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ComposedGeometricModel_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ComposedGeometricModel_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ComposedGeometricModel_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ComposedGeometricModel_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ComposedGeometricModel_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ComposedGeometricModel_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ComposedGeometricModel_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ComposedGeometricModel_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ComposedGeometricModel_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ComposedGeometricModel_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ComposedGeometricModel_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ComposedGeometricModel_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ComposedGeometricModel_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ComposedGeometricModel_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ComposedGeometricModel_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ComposedGeometricModel_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ComposedGeometricModel_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ComposedGeometricModel_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ComposedGeometricModel_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ComposedGeometricModel_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ComposedGeometricModel_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ComposedGeometricModel_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ComposedGeometricModel_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ComposedGeometricModel_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ComposedGeometricModel_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ComposedGeometricModel_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 delegates by position, so field i must line up with native slot i. Reordering
    // the fields or the type arrays would wire a callback to the wrong method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComposedGeometricModel_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method with exactly these parameter types on the runtime type, public or
  /// not. It returns true only when the declaring type is a strict subclass of this class. For a
  /// plain instance, or a subclass without an override, isA is declared by this class and
  /// IsSubclassOf returns false. For a subclass that overrides isA, the declaring type is that
  /// subclass, so the result is true. Methods declared further up, such as copyFrom, likewise
  /// report true only when overridden below this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ComposedGeometricModel));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code: wraps the incoming pointer, calls the virtual queryX so the subclass
  /// override runs, and returns the raw handle of the result. A null result gives a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false))).Handle;
  }

  /// <summary>
  /// Returns the override's class description as a raw pointer for the native caller.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Wraps pSource and runs the managed copyFrom. The catch clauses go from the named OdError types
  /// to OdError and then to any Exception. Each OdError is passed to throw_native_OdError, and any
  /// other exception is passed as its ToString text, so the failure is reported to the native side
  /// rather than crossing the boundary as a managed exception.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oE) {
      DOMAINMODEL_Globals.throw_native_OdError(oE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError jtE) {
      DOMAINMODEL_Globals.throw_native_OdError(jtE);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls drawableType as declared on OdGiDrawable and converts the enum result to int to match
  /// the delegate's return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Forwards to isPersistent as declared on OdGiDrawable; the bool goes back to native code
  /// unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Unlike the void callbacks, this one returns a value, so every catch rethrows after reporting
  /// the error natively. A method with a return type must either return or throw on every path.
  /// </summary>
  private IntPtr SwigDirectorMethodid()
    { 
      try{
      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
      return ret.Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oE) {
      DOMAINMODEL_Globals.throw_native_OdError(oE);
      throw oE;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError jtE) {
      DOMAINMODEL_Globals.throw_native_OdError(jtE);
      throw jtE;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    }

  /// <summary>
  /// Wraps the native cache pointer as OdGsCache before calling setGsNode. The error handling
  /// matches copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oE) {
      DOMAINMODEL_Globals.throw_native_OdError(oE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError jtE) {
      DOMAINMODEL_Globals.throw_native_OdError(jtE);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the OdGsCache currently set on this drawable as a raw pointer. A null cache gives a
  /// zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport draw context and runs the subclass's drawing. Any exception is reported
  /// natively instead of escaping.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oE) {
      DOMAINMODEL_Globals.throw_native_OdError(oE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError jtE) {
      DOMAINMODEL_Globals.throw_native_OdError(jtE);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps vd as OdGiViewportDraw and returns the flag word computed by the override, typed as uint
  /// for the native side.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false));
  }

  /// <summary>
  /// Returns the regeneration support flags as uint, with no arguments to convert.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls owningModel as declared on OdDAI_OdDAIObjectSDAI and returns the model's raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The string overload of isInstanceOf, bound to delegate 12; the next method handles the
  /// entity-definition overload for delegate 13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the entity definition pointer as OdDAI_Entity before the check.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false));
  }

  /// <summary>
  /// The string overload of isKindOf (delegate 14); the next method takes an entity definition
  /// pointer (delegate 15).
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false));
  }

  /// <summary>
  /// Returns the entity definition of this instance as a raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the attribute value's raw handle. Like id, it must rethrow after reporting an error
  /// because it has a return value.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName)
    { 
      try{
      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return ret.Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oE) {
      DOMAINMODEL_Globals.throw_native_OdError(oE);
      throw oE;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError jtE) {
      DOMAINMODEL_Globals.throw_native_OdError(jtE);
      throw jtE;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    }

  /// <summary>
  /// The testAttr overload keyed by attribute name (delegate 18).
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// The testAttr overload keyed by attribute object (delegate 19). It passes true to GetRXObject,
  /// where most callbacks here pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true));
  }

  /// <summary>
  /// Runs setInverseCounterParts on the managed side and reports any exception natively.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oE) {
      DOMAINMODEL_Globals.throw_native_OdError(oE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError jtE) {
      DOMAINMODEL_Globals.throw_native_OdError(jtE);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Runs resetInverseCounterParts and reports failures the same way as setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oE) {
      DOMAINMODEL_Globals.throw_native_OdError(oE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError jtE) {
      DOMAINMODEL_Globals.throw_native_OdError(jtE);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming value pointer in an OdRxValue with a false flag before calling putAttr by
  /// name.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The putAttr overload that takes an explicit attribute object (delegate 23). Both pointers are
  /// wrapped before the call.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Clears the named attribute through the managed unsetAttr and reports any exception to the
  /// native side.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oE) {
      DOMAINMODEL_Globals.throw_native_OdError(oE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError jtE) {
      DOMAINMODEL_Globals.throw_native_OdError(jtE);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and returns the override's comparison result cast to int for the
  /// native caller.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
  }

  /// <summary>
  /// Wraps the other instance and runs copyFromLateImpl, reporting errors natively.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oE) {
      DOMAINMODEL_Globals.throw_native_OdError(oE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError jtE) {
      DOMAINMODEL_Globals.throw_native_OdError(jtE);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the bool result of copyFromEarlyImpl for the wrapped other instance.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
  }

  /// <summary>
  /// Returns the key collection's raw handle and, like the other value-returning callbacks with
  /// error handling, rethrows after reporting.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData()
    { 
      try{
      HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return ret.Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oE) {
      DOMAINMODEL_Globals.throw_native_OdError(oE);
      throw oE;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError jtE) {
      DOMAINMODEL_Globals.throw_native_OdError(jtE);
      throw jtE;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    }

  /// <summary>
  /// Parameter type lists for SwigDerivedClassHasMethod. Entry i pairs with delegate i and field i.
  /// An empty array matches only the parameterless overload.
  /// </summary>
  static private Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  static private Type[] swigMethodTypes1 = new Type[]{  };
  static private Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  static private Type[] swigMethodTypes3 = new Type[]{  };
  static private Type[] swigMethodTypes4 = new Type[]{  };
  static private Type[] swigMethodTypes5 = new Type[]{  };
  static private Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  static private Type[] swigMethodTypes7 = new Type[]{  };
  static private Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static private Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static private Type[] swigMethodTypes10 = new Type[]{  };
  static private Type[] swigMethodTypes11 = new Type[]{  };
  /// <summary>
  /// string here and OdDAI_Entity in the next entry separate the two isInstanceOf overloads;
  /// entries 14 and 15 do the same for isKindOf.
  /// </summary>
  static private Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  static private Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static private Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  static private Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static private Type[] swigMethodTypes16 = new Type[]{  };
  static private Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  static private Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  static private Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  static private Type[] swigMethodTypes20 = new Type[]{  };
  static private Type[] swigMethodTypes21 = new Type[]{  };
  /// <summary>
  /// Two-parameter signatures 22 and 23 separate putAttr by name from putAttr by explicit
  /// attribute.
  /// </summary>
  static private Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  static private Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  static private Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  static private Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static private Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static private Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  /// <summary>
  /// Entry 28 is the last slot, matching swigDelegate28 and the final argument to director_connect.
  /// </summary>
  static private Type[] swigMethodTypes28 = new Type[]{  };
  /// <summary>
  /// Native-facing callback signatures. Object arguments and results cross as IntPtr, names cross
  /// as string, and enums or flags cross as int or uint, matching the conversions done in the
  /// SwigDirectorMethod wrappers.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ComposedGeometricModel_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ComposedGeometricModel_1();
  public delegate void SwigDelegateDomainmodel_ComposedGeometricModel_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ComposedGeometricModel_3();
  public delegate bool SwigDelegateDomainmodel_ComposedGeometricModel_4();
  public delegate IntPtr SwigDelegateDomainmodel_ComposedGeometricModel_5();
  public delegate void SwigDelegateDomainmodel_ComposedGeometricModel_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ComposedGeometricModel_7();
  public delegate void SwigDelegateDomainmodel_ComposedGeometricModel_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ComposedGeometricModel_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ComposedGeometricModel_10();
  public delegate IntPtr SwigDelegateDomainmodel_ComposedGeometricModel_11();
  public delegate bool SwigDelegateDomainmodel_ComposedGeometricModel_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ComposedGeometricModel_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ComposedGeometricModel_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ComposedGeometricModel_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ComposedGeometricModel_16();
  public delegate IntPtr SwigDelegateDomainmodel_ComposedGeometricModel_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ComposedGeometricModel_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ComposedGeometricModel_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ComposedGeometricModel_20();
  public delegate void SwigDelegateDomainmodel_ComposedGeometricModel_21();
  public delegate bool SwigDelegateDomainmodel_ComposedGeometricModel_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ComposedGeometricModel_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ComposedGeometricModel_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ComposedGeometricModel_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ComposedGeometricModel_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ComposedGeometricModel_27(IntPtr otherInstance);
  /// <summary>
  /// Signature for the last callback, getDynamicAttributesKeyData, which returns the collection
  /// pointer.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ComposedGeometricModel_28();
}

}
