/*
 * Wraps a native entity object so managed code can use it and managed subclasses can override its
 * virtual methods. A wrapper either adopts an existing native pointer (the pointer constructor,
 * createObject, cast) or creates a new native object through the parameterless constructor, which
 * then registers callbacks. The swigCPtr handle and the inherited swigCMemOwn flag decide what
 * every native call targets and whether Dispose deletes the native object. On a callback, native
 * code calls a stored delegate, which reaches a SwigDirectorMethod wrapper: it turns raw pointers
 * into managed wrappers, runs the virtual method, and turns the result back into a handle. Managed
 * exceptions are passed back to native code as native errors, and every managed-to-native call
 * checks for a pending native exception afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// The base class is built on the upcast pointer, while this class keeps its own handle for the
/// entry points specific to this entity type.
/// </summary>
public class Domainmodel_ExternalTessellatedShapeRepresentation : Domainmodel_ExternalGeometricModel {
  /// <summary>
  /// Raw native pointer held in a HandleRef, so the wrapper stays reachable for the length of each
  /// native call that receives it. Every instance method passes this handle to native code, and
  /// Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Field n matches swigMethodTypesn and the nth delegate argument of director_connect. A field
  /// stays null unless SwigDirectorConnect finds an override in a subclass, and a null field is
  /// passed as null.
  /// </summary>
  private Domainmodel_ExternalTessellatedShapeRepresentation.SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_0 swigDelegate0;
  private Domainmodel_ExternalTessellatedShapeRepresentation.SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_1 swigDelegate1;
  private Domainmodel_ExternalTessellatedShapeRepresentation.SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_2 swigDelegate2;
  private Domainmodel_ExternalTessellatedShapeRepresentation.SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_3 swigDelegate3;
  private Domainmodel_ExternalTessellatedShapeRepresentation.SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_4 swigDelegate4;
  private Domainmodel_ExternalTessellatedShapeRepresentation.SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_5 swigDelegate5;
  private Domainmodel_ExternalTessellatedShapeRepresentation.SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_6 swigDelegate6;
  private Domainmodel_ExternalTessellatedShapeRepresentation.SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_7 swigDelegate7;
  private Domainmodel_ExternalTessellatedShapeRepresentation.SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_8 swigDelegate8;
  private Domainmodel_ExternalTessellatedShapeRepresentation.SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_9 swigDelegate9;
  private Domainmodel_ExternalTessellatedShapeRepresentation.SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_10 swigDelegate10;
  private Domainmodel_ExternalTessellatedShapeRepresentation.SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_11 swigDelegate11;
  private Domainmodel_ExternalTessellatedShapeRepresentation.SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_12 swigDelegate12;
  private Domainmodel_ExternalTessellatedShapeRepresentation.SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_13 swigDelegate13;
  private Domainmodel_ExternalTessellatedShapeRepresentation.SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_14 swigDelegate14;
  private Domainmodel_ExternalTessellatedShapeRepresentation.SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_15 swigDelegate15;
  private Domainmodel_ExternalTessellatedShapeRepresentation.SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_16 swigDelegate16;
  private Domainmodel_ExternalTessellatedShapeRepresentation.SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_17 swigDelegate17;
  private Domainmodel_ExternalTessellatedShapeRepresentation.SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_18 swigDelegate18;
  private Domainmodel_ExternalTessellatedShapeRepresentation.SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_19 swigDelegate19;
  private Domainmodel_ExternalTessellatedShapeRepresentation.SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_20 swigDelegate20;
  private Domainmodel_ExternalTessellatedShapeRepresentation.SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_21 swigDelegate21;
  private Domainmodel_ExternalTessellatedShapeRepresentation.SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_22 swigDelegate22;
  private Domainmodel_ExternalTessellatedShapeRepresentation.SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_23 swigDelegate23;
  private Domainmodel_ExternalTessellatedShapeRepresentation.SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_24 swigDelegate24;
  private Domainmodel_ExternalTessellatedShapeRepresentation.SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_25 swigDelegate25;
  private Domainmodel_ExternalTessellatedShapeRepresentation.SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_26 swigDelegate26;
  private Domainmodel_ExternalTessellatedShapeRepresentation.SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_27 swigDelegate27;
  private Domainmodel_ExternalTessellatedShapeRepresentation.SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_28 swigDelegate28;

  /// <summary>
  /// Adopts an existing native pointer. The base receives the pointer converted by the native
  /// upcast function, and swigCPtr keeps the pointer as given. cMemoryOwn decides whether Dispose
  /// deletes the native object. This constructor does not connect callbacks.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ExternalTessellatedShapeRepresentation(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTessellatedShapeRepresentation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so the native side receives a null pointer and no
  /// NullReferenceException is raised.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ExternalTessellatedShapeRepresentation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }


  /// <summary>
  /// Runs under a lock on the wrapper, so two threads disposing the same instance cannot both reach
  /// the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the native part is already released, so a second Dispose skips
      // straight to the base.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so no later or re-entrant
          // Dispose can delete the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ExternalTessellatedShapeRepresentation(swigCPtr);
        }
        // The handle is zeroed even when the wrapper did not own the object, so later calls
        // through this wrapper pass a null pointer and not a stale address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs on every call, even when the handle was already zero, so the base
      // can release the state it holds for the upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hides the base desc and returns the class descriptor of this entity type. GetRXObject is
  /// called with false as its second flag, the same value isA and queryX use.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTessellatedShapeRepresentation_desc(), false, true);
    // Native code that fails records a pending exception and does not unwind through managed
    // frames. This check rethrows it on the managed side before the result is used, and the same
    // check follows every native call below.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit entry point runs the native class's own
  /// implementation. The plain entry point dispatches virtually and would go back through
  /// swigDelegate1 into the override. So if the override calls base.isA(), it returns the native
  /// answer and does not loop. A plain instance takes the virtual entry point.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTessellatedShapeRepresentation_isASwigExplicitDomainmodel_ExternalTessellatedShapeRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTessellatedShapeRepresentation_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same choice as isA, with the one-parameter type list swigMethodTypes0 so that only a
  /// queryX(OdRxClass) override counts. protocolClass is passed to native code as its raw handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTessellatedShapeRepresentation_queryXSwigExplicitDomainmodel_ExternalTessellatedShapeRepresentation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTessellatedShapeRepresentation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); 
    return ret;
  }

  /// <summary>
  /// Static. Passes the entity definition's handle to native initialisation for this entity type
  /// and returns nothing. A pending native exception is rethrown.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTessellatedShapeRepresentation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); 
  }

  /// <summary>
  /// Asks native code to create a new instance inside the given model. Unlike desc and isA, the
  /// wrapper is requested with true as the second flag. The OdRxObject result is then cast to this
  /// class.
  /// </summary>
  public static Domainmodel_ExternalTessellatedShapeRepresentation createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject objRet = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalTessellatedShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTessellatedShapeRepresentation_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Domainmodel_ExternalTessellatedShapeRepresentation)objRet;
  }

  /// <summary>
  /// Native code performs the conversion of pObj. The C# cast then yields null for a null result
  /// and throws InvalidCastException only if GetRXObject returned some other wrapper type.
  /// </summary>
  public static Domainmodel_ExternalTessellatedShapeRepresentation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalTessellatedShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTessellatedShapeRepresentation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); 
    return (Domainmodel_ExternalTessellatedShapeRepresentation)ret;
  }

  /// <summary>
  /// Follows the same override check as isA, using the empty type list swigMethodTypes16, and
  /// returns the entity definition that describes this instance.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTessellatedShapeRepresentation_getInstanceTypeSwigExplicitDomainmodel_ExternalTessellatedShapeRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTessellatedShapeRepresentation_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); 
    return ret;
  }

  /// <summary>
  /// Asks native code for the class name of the object behind an arbitrary raw pointer. Because it
  /// takes a pointer and not a wrapper, it can be called before any wrapper for that pointer
  /// exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTessellatedShapeRepresentation_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); 
    return ret;
  }

  /// <summary>
  /// Same as the model overload but calls the parameterless native factory, so no model is passed
  /// to native code.
  /// </summary>
  public static Domainmodel_ExternalTessellatedShapeRepresentation createObject() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject objRet = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalTessellatedShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTessellatedShapeRepresentation_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Domainmodel_ExternalTessellatedShapeRepresentation)objRet;
  }

  /// <summary>
  /// Creates a fresh native object through new_ and chains to the pointer constructor with
  /// ownership true, so Dispose of this wrapper deletes it.
  /// </summary>
  public Domainmodel_ExternalTessellatedShapeRepresentation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ExternalTessellatedShapeRepresentation(), true) {
    // The pending-exception check comes before SwigDirectorConnect, so a failed native
    // construction throws before any callbacks are registered.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Callbacks are connected only in this constructor. swigCPtr is already set by the chained
    // constructor, and director_connect needs that handle.
    SwigDirectorConnect();
    // Hands the wrapper to DelegateHolder once the delegate fields have been filled in by
    // SwigDirectorConnect.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate for each of the 29 overridable methods (indices 0 to 28), but only for those
  /// the runtime type overrides. For example, a subclass that overrides only isA gets swigDelegate1
  /// set, and the other 28 fields stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf each have two overloads. Both share a name, so the type lists
    // (string for 12 and 14, OdDAI_Entity for 13 and 15) decide which override the check detects.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_18(SwigDirectorMethodtestAttr);
    // testAttr has two overloads: swigMethodTypes18 matches testAttr(string) and swigMethodTypes19
    // matches testAttr(OdDAI_Attribute).
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_22(SwigDirectorMethodputAttr);
    // putAttr has two overloads, told apart by whether the first parameter is a string name or an
    // OdDAI_ExplicitAttribute.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 delegate fields, nulls included, in index order. Reordering these arguments
    // would bind callbacks to the wrong native methods.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTessellatedShapeRepresentation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type, public or not, by exact parameter types. It returns
  /// true only when the declaring type is a strict subclass of this class. A plain instance
  /// resolves to this class and gives false, because a type is not a subclass of itself. A subclass
  /// that inherits the method without overriding it also gives false. A subclass Foo that overrides
  /// isA gives true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ExternalTessellatedShapeRepresentation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for queryX. It wraps the incoming class pointer with false, false, calls the
  /// virtual queryX (which reaches the override), and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Native callback for isA. It returns the raw handle of the descriptor the override produces.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks follow this pattern. They convert the argument, call the override, and report
  /// any exception to native code without throwing it further, because an exception must not cross
  /// into the native caller.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
  try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    }
       catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    }
       catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    }
       catch (System.Exception exception) {
      // Other exceptions are reduced to their ToString text, so native code gets the type name,
      // message and stack trace as one string.
      DOMAINMODEL_Globals.throw_native_exception_string(exception.ToString());
    }

  }

  /// <summary>
  /// The enum result of drawableType is cast to int to fit the delegate's int return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks use the same catch order. After reporting the error to native code,
  /// each catch rethrows, so no path leaves the method without returning a value or throwing.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
  try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
      throw odEx;
    }
       catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
      throw odEx;
    }
       catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
      throw odEx;
    }
       catch (System.Exception exception) {
      DOMAINMODEL_Globals.throw_native_exception_string(exception.ToString());
      throw exception;
    }
      }

  /// <summary>
  /// Callback for setGsNode. It wraps the cache pointer with false, false and reports failures to
  /// native code like copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
  try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    }
       catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    }
       catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    }
       catch (System.Exception exception) {
      DOMAINMODEL_Globals.throw_native_exception_string(exception.ToString());
    }

  }

  /// <summary>
  /// Returns the raw handle of the cache object the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Callback for drawing into a viewport. The viewport-draw pointer is wrapped with false, false
  /// before the override runs, and exceptions are reported to native code.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
  try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    }
       catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    }
       catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    }
       catch (System.Exception exception) {
      DOMAINMODEL_Globals.throw_native_exception_string(exception.ToString());
    }

  }

  /// <summary>
  /// Wraps the viewport-draw pointer and passes the override's uint flags back unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Passes the override's uint result straight back to native code.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model the override reports as owner.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload. The entity name string is passed through unchanged.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Definition-based overload. The native entity pointer is wrapped with false, false.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based isKindOf. The string is passed through unchanged.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Definition-based isKindOf. The native entity pointer is wrapped before the override runs.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition from the override of getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Looks up an attribute value by name through the override and returns the raw handle of the
  /// resulting OdRxValue. Failures are reported to native code and then rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
  try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
      throw odEx;
    }
       catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
      throw odEx;
    }
       catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
      throw odEx;
    }
       catch (System.Exception exception) {
      DOMAINMODEL_Globals.throw_native_exception_string(exception.ToString());
      throw exception;
    }
      }

  /// <summary>
  /// Name-based testAttr. The explicit attribute name is passed through unchanged.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks, the attribute pointer is wrapped with true as the second flag.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Callback for setting inverse counterparts. Exceptions are reported to native code like
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
  try {
      this.setInverseCounterParts();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    }
       catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    }
       catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    }
       catch (System.Exception exception) {
      DOMAINMODEL_Globals.throw_native_exception_string(exception.ToString());
    }

  }

  /// <summary>
  /// Callback for resetting inverse counterparts, with the same exception handling.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
  try {
      this.resetInverseCounterParts();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    }
       catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    }
       catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    }
       catch (System.Exception exception) {
      DOMAINMODEL_Globals.throw_native_exception_string(exception.ToString());
    }

  }

  /// <summary>
  /// Wraps the native value pointer in an OdRxValue built with false as its second argument, the
  /// same (pointer, flag) shape as this class's pointer constructor. It then returns the override's
  /// success flag.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The explicit attribute pointer is wrapped with true as its second flag, like testAttr__SWIG_1.
  /// The value pointer is wrapped as in the name-based putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Callback for unsetting an attribute by name. Failures are reported to native code.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
  try {
      this.unsetAttr(explicitAttrName);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    }
       catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    }
       catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    }
       catch (System.Exception exception) {
      DOMAINMODEL_Globals.throw_native_exception_string(exception.ToString());
    }

  }

  /// <summary>
  /// The comparison result from the override is cast to int for the delegate's return type.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance with false, false and runs the override's late-bound copy. Exceptions
  /// are reported to native code.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
  try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    }
       catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    }
       catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    }
       catch (System.Exception exception) {
      DOMAINMODEL_Globals.throw_native_exception_string(exception.ToString());
    }

  }

  /// <summary>
  /// Runs the early-bound copy override and returns its bool result directly.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the attribute key collection from the override. Failures are
  /// reported to native code and then rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
  try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
      throw odEx;
    }
       catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
      throw odEx;
    }
       catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
      throw odEx;
    }
       catch (System.Exception exception) {
      DOMAINMODEL_Globals.throw_native_exception_string(exception.ToString());
      throw exception;
    }
      }

  // Declare delegate and callback instance at class level to ensure they are not
  // garbage collected as we need to hold onto our own reference for the native code to call safely.

  public delegate IntPtr SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_0(IntPtr protocolClass);

  /// <summary>
  /// Every wrapped object crosses this boundary as an IntPtr, and enums cross as int or uint. Each
  /// delegate signature therefore mirrors the raw native callback and not the managed method it
  /// forwards to.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_1();

  public delegate void SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_2(IntPtr pSource);

  public delegate int SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_3();

  public delegate bool SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_4();

  public delegate IntPtr SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_5();

  public delegate void SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_6(IntPtr pGsNode);

  public delegate IntPtr SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_7();

  public delegate void SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_8(IntPtr arg0);

  public delegate uint SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_9(IntPtr vd);

  public delegate uint SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_10();

  public delegate IntPtr SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_11();

  /// <summary>
  /// String parameters let native code pass entity and attribute names directly to the name-based
  /// overloads.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_12(string entityName);

  public delegate bool SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_13(IntPtr entityDef);

  public delegate bool SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_14(string entityName);

  public delegate bool SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_15(IntPtr entityDef);

  public delegate IntPtr SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_16();

  public delegate IntPtr SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_17(string attrName);

  public delegate bool SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_18(string explicitAttrName);

  public delegate bool SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_19(IntPtr attribute);

  public delegate void SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_20();

  public delegate void SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_21();

  /// <summary>
  /// The two putAttr delegates differ only in the first parameter: a name string in 22 and an
  /// attribute pointer in 23.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_22(string explicitAttrName, IntPtr val);

  public delegate bool SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_23(IntPtr explicitAttr, IntPtr val);

  public delegate void SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_24(string explicitAttrName);

  public delegate int SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_25(IntPtr otherInstance);

  public delegate void SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_26(IntPtr otherInstance);

  public delegate bool SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_27(IntPtr otherInstance);

  public delegate IntPtr SwigDelegateDomainmodel_ExternalTessellatedShapeRepresentation_28();

  private object locker = new object ();

  /// <summary>
  /// Each array lists the parameter types of one overridable method for the reflection lookup.
  /// Index n is used both in SwigDirectorConnect and in the override checks of isA (1), queryX (0)
  /// and getInstanceType (16).
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  /// <summary>
  /// A string list here, and an OdDAI_Entity list at index 13, keep the two isInstanceOf overloads
  /// apart.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  /// <summary>
  /// Two-parameter list that matches putAttr(string, OdRxValue). Index 23 matches the
  /// explicit-attribute overload.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  /// <summary>
  /// Empty list for getDynamicAttributesKeyData. It is the last index, matching swigDelegate28.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[]{  };
}
}
