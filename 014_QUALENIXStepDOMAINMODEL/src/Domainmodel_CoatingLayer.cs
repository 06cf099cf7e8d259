/*
 * Wraps a native coating-layer object for managed code. The public methods call matching
 * DOMAINMODEL_GlobalsPINVOKE entry points, with instance methods passing this object's native
 * pointer. Any returned pointer is wrapped through Helpers.GetRXObject, and any exception the
 * native side left pending is rethrown. The public parameterless constructor also connects
 * callbacks: for each of 29 overridable methods that a derived class redefines, it creates a
 * delegate and hands it to the native object, so native calls to that virtual land in the managed
 * override. Those callbacks wrap incoming raw pointers as managed objects, call the override and
 * return raw handles, passing the void and CompileTry ones' exceptions back to the native side.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/// <summary>
/// The Domainmodel_ShapeElement base receives an upcast pointer and supplies the swigCMemOwn flag
/// that Dispose reads. This class keeps its own pointer for the calls it makes.
/// </summary>
public class Domainmodel_CoatingLayer : Domainmodel_ShapeElement {
  /// <summary>
  /// Native pointer as this class's own type, as passed to the constructor and not upcast like the
  /// base's copy. Dispose replaces it with a zero handle, after which instance calls pass
  /// IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegate fields hold the callback objects given to native code, so each stays reachable from
  /// this instance while native code may call it. A field stays null when the derived type has no
  /// override for that method.
  /// </summary>
  SwigDelegateDomainmodel_CoatingLayer_0 swigDelegate0;
  SwigDelegateDomainmodel_CoatingLayer_1 swigDelegate1;
  SwigDelegateDomainmodel_CoatingLayer_2 swigDelegate2;
  SwigDelegateDomainmodel_CoatingLayer_3 swigDelegate3;
  SwigDelegateDomainmodel_CoatingLayer_4 swigDelegate4;
  SwigDelegateDomainmodel_CoatingLayer_5 swigDelegate5;
  SwigDelegateDomainmodel_CoatingLayer_6 swigDelegate6;
  SwigDelegateDomainmodel_CoatingLayer_7 swigDelegate7;
  SwigDelegateDomainmodel_CoatingLayer_8 swigDelegate8;
  SwigDelegateDomainmodel_CoatingLayer_9 swigDelegate9;
  SwigDelegateDomainmodel_CoatingLayer_10 swigDelegate10;
  SwigDelegateDomainmodel_CoatingLayer_11 swigDelegate11;
  SwigDelegateDomainmodel_CoatingLayer_12 swigDelegate12;
  SwigDelegateDomainmodel_CoatingLayer_13 swigDelegate13;
  SwigDelegateDomainmodel_CoatingLayer_14 swigDelegate14;
  SwigDelegateDomainmodel_CoatingLayer_15 swigDelegate15;
  SwigDelegateDomainmodel_CoatingLayer_16 swigDelegate16;
  SwigDelegateDomainmodel_CoatingLayer_17 swigDelegate17;
  SwigDelegateDomainmodel_CoatingLayer_18 swigDelegate18;
  SwigDelegateDomainmodel_CoatingLayer_19 swigDelegate19;
  SwigDelegateDomainmodel_CoatingLayer_20 swigDelegate20;
  SwigDelegateDomainmodel_CoatingLayer_21 swigDelegate21;
  SwigDelegateDomainmodel_CoatingLayer_22 swigDelegate22;
  SwigDelegateDomainmodel_CoatingLayer_23 swigDelegate23;
  SwigDelegateDomainmodel_CoatingLayer_24 swigDelegate24;
  SwigDelegateDomainmodel_CoatingLayer_25 swigDelegate25;
  SwigDelegateDomainmodel_CoatingLayer_26 swigDelegate26;
  SwigDelegateDomainmodel_CoatingLayer_27 swigDelegate27;
  SwigDelegateDomainmodel_CoatingLayer_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without connecting any callbacks, since only the
  /// parameterless constructor calls SwigDirectorConnect. The base gets the pointer converted by
  /// Domainmodel_CoatingLayer_SWIGUpcast, while swigCPtr keeps it unconverted. cMemoryOwn goes only
  /// to the base.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_CoatingLayer(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoatingLayer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that a null wrapper can be passed in. Null yields a HandleRef around IntPtr.Zero, so
  /// an absent object reaches native entry points as a zero pointer rather than failing in managed
  /// code.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_CoatingLayer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock on this instance keeps two threads from both seeing a live handle and both deleting
  /// the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call. If the delete throws, the handle stays
          // nonzero, but a later call finds swigCMemOwn false and does not delete again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CoatingLayer(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so a non-owning
        // wrapper also stops referring to the native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base cleanup runs on every call, including when the handle was already zero from an
      // earlier Dispose.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor for this type. The new modifier hides the base's static desc, so
  /// Domainmodel_CoatingLayer.desc() reaches this type's entry rather than the shape-element one.
  /// </summary>
  public new static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoatingLayer_desc(), false, true);
    // Native calls report failure by leaving an exception pending instead of throwing across the
    // boundary. This check, repeated after each native call in this class, raises it in managed
    // code once the call has returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type overrides isA(), this base body is being reached from that override (for
  /// example via base.isA()). It then calls the explicit native version: the virtual entry would
  /// route back through the connected delegate into the override again. Without an override, the
  /// ordinary virtual entry is used.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoatingLayer_isASwigExplicitDomainmodel_CoatingLayer(swigCPtr) : global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoatingLayer_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch choice as isA, keyed on whether a derived class declares queryX(OdRxClass).
  /// protocolClass crosses as its native handle from OdRxClass.getCPtr.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoatingLayer_queryXSwigExplicitDomainmodel_CoatingLayer(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoatingLayer_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and hiding the base version, so calling it on this type reaches the coating-layer
  /// native entry. The entity argument is passed only as its native handle.
  /// </summary>
  public new static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoatingLayer_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an instance through the native side with model as argument. GetRXObject gets true as
  /// its second flag here, in cast and in the parameterless createObject, but false in desc, isA,
  /// queryX and getInstanceType.
  /// </summary>
  public new static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_CoatingLayer createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_CoatingLayer ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_CoatingLayer>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoatingLayer_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The conversion is done natively from the OdRxObject handle, and the result is wrapped as this
  /// type with the same flags as createObject.
  /// </summary>
  public new static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_CoatingLayer cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_CoatingLayer ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_CoatingLayer>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoatingLayer_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing itself. The caller's Thickness collection goes to native code as a raw Handle,
  /// taken from the HandleRef rather than passing the HandleRef.
  /// </summary>
  public void getInvThickness(global::QUALENIX.Sdai.sdai.OdDAIObjectIds Thickness) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoatingLayer_getInvThickness(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Thickness).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same override check as isA, using swigMethodTypes16, so a base call from an overriding
  /// getInstanceType does not loop back through the delegate.
  /// </summary>
  public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoatingLayer_getInstanceTypeSwigExplicitDomainmodel_CoatingLayer(swigCPtr) : global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoatingLayer_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works from a bare native pointer rather than a wrapper, so no managed object for that pointer
  /// is needed to ask it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoatingLayer_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless counterpart of createObject(model), calling the __SWIG_1 native entry with no
  /// model handle.
  /// </summary>
  public new static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_CoatingLayer createObject() {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_CoatingLayer ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_CoatingLayer>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoatingLayer_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native object is created with ownership true. The pending-exception check comes before
  /// SwigDirectorConnect, so a failed native construction throws before any callbacks are handed
  /// over.
  /// </summary>
  public Domainmodel_CoatingLayer() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CoatingLayer(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
}

  /// <summary>
  /// For each overridable method, checks by reflection whether the runtime type redefines it and,
  /// only then, wraps the matching private SwigDirectorMethod in a delegate.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check uses the parameter list in the swigMethodTypes array of the same number.
    // Overloads such as isInstanceOf(string) and isInstanceOf(OdDAI_Entity), arrays 12 and 13, are
    // tested and connected separately.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_CoatingLayer_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_CoatingLayer_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_CoatingLayer_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_CoatingLayer_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_CoatingLayer_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_CoatingLayer_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_CoatingLayer_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_CoatingLayer_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_CoatingLayer_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_CoatingLayer_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_CoatingLayer_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_CoatingLayer_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_CoatingLayer_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_CoatingLayer_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_CoatingLayer_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_CoatingLayer_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_CoatingLayer_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_CoatingLayer_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_CoatingLayer_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_CoatingLayer_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_CoatingLayer_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_CoatingLayer_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_CoatingLayer_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_CoatingLayer_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_CoatingLayer_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_CoatingLayer_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_CoatingLayer_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_CoatingLayer_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_CoatingLayer_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 delegate fields are passed in index order, with null where nothing was overridden.
    // P/Invoke arguments are positional, so delegate field numbers, delegate type numbers and
    // swigMethodTypes numbers must stay aligned with this argument order.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoatingLayer_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the instance method of that name with exactly the given parameter types, public or not,
  /// and reports whether a class below Domainmodel_CoatingLayer declares it. Example: on a plain
  /// Domainmodel_CoatingLayer, isA is found declared here or higher, and IsSubclassOf(own type) is
  /// false, so false. On a subclass that overrides isA(), DeclaringType is that subclass, so true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CoatingLayer));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for an overridden queryX. The raw protocolClass pointer is wrapped, the
  /// virtual queryX dispatches to the managed override, and the result's native handle is returned.
  /// Unlike the void callbacks, there is no catch here.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of whatever OdRxClass the overriding isA() supplies.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks pass exceptions back to the native caller through DOMAINMODEL_Globals rather
  /// than letting them propagate. OdEdEmptyInput, OdEdOtherInput and OdError go as the exception
  /// object, and any other exception goes as its ToString() text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odex) {
      DOMAINMODEL_Globals.throw_native_OdError(odex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odex) {
      DOMAINMODEL_Globals.throw_native_OdError(odex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odex) {
      DOMAINMODEL_Globals.throw_native_OdError(odex);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The drawable-type enum crosses the boundary as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType());
  }

  /// <summary>
  /// Calls isPersistent through this object viewed as OdGiDrawable, returning the override's bool
  /// unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Delegates to CompileTry0, which holds the try/catch for this pointer-returning call.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return CompileTry0();
  }

  /// <summary>
  /// The incoming node pointer is wrapped as OdGsCache before calling setGsNode through the
  /// OdGiDrawable view. Errors are passed back like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odex) {
      DOMAINMODEL_Globals.throw_native_OdError(odex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odex) {
      DOMAINMODEL_Globals.throw_native_OdError(odex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odex) {
      DOMAINMODEL_Globals.throw_native_OdError(odex);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the native handle of the cache node reported by gsNode().
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and calls the overridable subViewportDraw. Exceptions go back
  /// to the native caller as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odex) {
      DOMAINMODEL_Globals.throw_native_OdError(odex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odex) {
      DOMAINMODEL_Globals.throw_native_OdError(odex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odex) {
      DOMAINMODEL_Globals.throw_native_OdError(odex);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The flag value returns as uint, matching the delegate signature, with no conversion.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Same as subViewportDrawLogicalFlags, but without an argument.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The owning model crosses back as its native handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload, connected through delegate 12. The entity-definition overload below uses
  /// delegate 13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// The entityDef pointer is wrapped as OdDAI_Entity before the overload taking an entity object
  /// is called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based isKindOf, connected through delegate 14. The entity-definition form below uses
  /// delegate 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Wraps entityDef and calls the isKindOf overload that takes an OdDAI_Entity.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity reported by getInstanceType().
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Delegates to CompileTry1 so failures in getAttr are passed back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return CompileTry1(attrName);
  }

  /// <summary>
  /// Name-based testAttr, matched by swigMethodTypes18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// The attribute pointer is wrapped with true as the second GetRXObject flag, where the other
  /// wrapped callback arguments use false. putAttr with an explicit attribute does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Void callback with no arguments. Exceptions from the override go back through
  /// DOMAINMODEL_Globals.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odex) {
      DOMAINMODEL_Globals.throw_native_OdError(odex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odex) {
      DOMAINMODEL_Globals.throw_native_OdError(odex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odex) {
      DOMAINMODEL_Globals.throw_native_OdError(odex);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as setInverseCounterParts, for the reset operation.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odex) {
      DOMAINMODEL_Globals.throw_native_OdError(odex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odex) {
      DOMAINMODEL_Globals.throw_native_OdError(odex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odex) {
      DOMAINMODEL_Globals.throw_native_OdError(odex);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// val arrives as a raw pointer and is wrapped in a new OdRxValue, built with false as its second
  /// argument, before the overriding putAttr sees it.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Object-based putAttr: explicitAttr is wrapped as OdDAI_ExplicitAttribute, and val is wrapped
  /// as in the name-based form.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback, so exceptions from unsetAttr are handed to native code rather than escaping.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odex) {
      DOMAINMODEL_Globals.throw_native_OdError(odex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odex) {
      DOMAINMODEL_Globals.throw_native_OdError(odex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odex) {
      DOMAINMODEL_Globals.throw_native_OdError(odex);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the native caller, which receives the same numeric
  /// value.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps otherInstance as OdDAI_ApplicationInstance, calls copyFromLateImpl, and hands any
  /// exception back to native code.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odex) {
      DOMAINMODEL_Globals.throw_native_OdError(odex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odex) {
      DOMAINMODEL_Globals.throw_native_OdError(odex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odex) {
      DOMAINMODEL_Globals.throw_native_OdError(odex);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool result for the early copy. This callback has no catch.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Delegates to CompileTry2 so failures in getDynamicAttributesKeyData reach native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return CompileTry2();
  }

  /// <summary>
  /// Calls id() through the OdGiDrawable view and returns the stub's raw handle. After each handoff
  /// to DOMAINMODEL_Globals the exception is thrown again, so every path of this IntPtr method ends
  /// in a return or a throw, as C# requires.
  /// </summary>
  private IntPtr CompileTry0() {
     try {
      global::System.Runtime.InteropServices.HandleRef cPtr = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
      IntPtr ret = cPtr.Handle;
      return ret;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odex) {
      DOMAINMODEL_Globals.throw_native_OdError(odex);
      throw odex;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odex) {
      DOMAINMODEL_Globals.throw_native_OdError(odex);
      throw odex;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odex) {
      DOMAINMODEL_Globals.throw_native_OdError(odex);
      throw odex;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }
  /// <summary>
  /// Same pattern as CompileTry0 for getAttr(attrName), returning the OdRxValue's raw handle.
  /// </summary>
  private IntPtr CompileTry1(string attrName) {
     try {
      global::System.Runtime.InteropServices.HandleRef cPtr =  QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      IntPtr ret = cPtr.Handle;
      return ret;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odex) {
      DOMAINMODEL_Globals.throw_native_OdError(odex);
      throw odex;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odex) {
      DOMAINMODEL_Globals.throw_native_OdError(odex);
      throw odex;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odex) {
      DOMAINMODEL_Globals.throw_native_OdError(odex);
      throw odex;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }
  /// <summary>
  /// Same pattern for getDynamicAttributesKeyData, returning the key collection's raw handle.
  /// </summary>
  private IntPtr CompileTry2() {
     try {
      global::System.Runtime.InteropServices.HandleRef cPtr =  QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      IntPtr ret = cPtr.Handle;
      return ret;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odex) {
      DOMAINMODEL_Globals.throw_native_OdError(odex);
      throw odex;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odex) {
      DOMAINMODEL_Globals.throw_native_OdError(odex);
      throw odex;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odex) {
      DOMAINMODEL_Globals.throw_native_OdError(odex);
      throw odex;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  // Define the delegate type for each method that can be overridden
  public delegate IntPtr SwigDelegateDomainmodel_CoatingLayer_0(IntPtr protocolClass);
  /// <summary>
  /// Signatures use only IntPtr, string, bool, int, uint and void, so objects always cross as raw
  /// pointers. The SwigDirectorMethod with the same number does the wrapping on each side.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_CoatingLayer_1();
  public delegate void SwigDelegateDomainmodel_CoatingLayer_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_CoatingLayer_3();
  public delegate bool SwigDelegateDomainmodel_CoatingLayer_4();
  public delegate IntPtr SwigDelegateDomainmodel_CoatingLayer_5();
  public delegate void SwigDelegateDomainmodel_CoatingLayer_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_CoatingLayer_7();
  public delegate void SwigDelegateDomainmodel_CoatingLayer_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_CoatingLayer_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_CoatingLayer_10();
  public delegate IntPtr SwigDelegateDomainmodel_CoatingLayer_11();
  public delegate bool SwigDelegateDomainmodel_CoatingLayer_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_CoatingLayer_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_CoatingLayer_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_CoatingLayer_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_CoatingLayer_16();
  public delegate IntPtr SwigDelegateDomainmodel_CoatingLayer_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_CoatingLayer_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_CoatingLayer_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_CoatingLayer_20();
  public delegate void SwigDelegateDomainmodel_CoatingLayer_21();
  public delegate bool SwigDelegateDomainmodel_CoatingLayer_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_CoatingLayer_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_CoatingLayer_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_CoatingLayer_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_CoatingLayer_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_CoatingLayer_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_CoatingLayer_28();

  /// <summary>
  /// Exact parameter lists given to Type.GetMethod in SwigDerivedClassHasMethod. An empty array
  /// selects the parameterless overload. If an array no longer matches the overridable method's
  /// real signature, the override check for that method uses the wrong parameter list.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes12 = { typeof(string) };
  private static System.Type[] swigMethodTypes13 = { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = { typeof(string) };
  private static System.Type[] swigMethodTypes15 = { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes17 = { typeof(string) };
  private static System.Type[] swigMethodTypes18 = { typeof(string) };
  private static System.Type[] swigMethodTypes19 = { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes22 = { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes23 = { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = { typeof(string) };
  private static System.Type[] swigMethodTypes25 = { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
}
}
