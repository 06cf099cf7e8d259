/*
 * Wraps a native object behind a HandleRef and exposes its class-description, attribute and
 * factory entry points as managed methods; each wrapper calls into DOMAINMODEL_GlobalsPINVOKE and
 * then rethrows any exception the native side left pending. Calls also run the other way. The
 * public constructor builds a native instance, then SwigDirectorConnect gives native code one
 * delegate for each virtual method a subclass overrides, so native dispatch reaches the managed
 * override through a SwigDirectorMethod handler. SwigDerivedClassHasMethod, driven by the static
 * parameter-type arrays, decides which delegates are created and which native entry point the
 * overridden wrappers call. Dispose deletes the native object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL
{

/// <summary>
/// Managed view of a native object that derives from Domainmodel_PropertyDefinition. Subclasses may
/// override the virtual members listed in SwigDirectorConnect, and native code then calls those
/// overrides instead of its own implementations.
/// </summary>
public class Domainmodel_MaterialPropertyDefinition : Domainmodel_PropertyDefinition {
  /// <summary>
  /// Pointer to the native object as this class sees it, kept separately from the upcast pointer
  /// handed to the base constructor. It is zeroed in Dispose, and getCPtr returns it unchanged for
  /// passing to native calls.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegate fields keep each callback reachable for as long as this wrapper lives, so the
  /// garbage collector cannot reclaim a delegate while native code still holds its function
  /// pointer. A field stays null when the matching method is not overridden, and that null is what
  /// SwigDirectorConnect passes to native code.
  /// </summary>
  SwigDelegateDomainmodel_MaterialPropertyDefinition_0 swigDelegate0;
  SwigDelegateDomainmodel_MaterialPropertyDefinition_1 swigDelegate1;
  SwigDelegateDomainmodel_MaterialPropertyDefinition_2 swigDelegate2;
  SwigDelegateDomainmodel_MaterialPropertyDefinition_3 swigDelegate3;
  SwigDelegateDomainmodel_MaterialPropertyDefinition_4 swigDelegate4;
  SwigDelegateDomainmodel_MaterialPropertyDefinition_5 swigDelegate5;
  SwigDelegateDomainmodel_MaterialPropertyDefinition_6 swigDelegate6;
  SwigDelegateDomainmodel_MaterialPropertyDefinition_7 swigDelegate7;
  SwigDelegateDomainmodel_MaterialPropertyDefinition_8 swigDelegate8;
  SwigDelegateDomainmodel_MaterialPropertyDefinition_9 swigDelegate9;
  SwigDelegateDomainmodel_MaterialPropertyDefinition_10 swigDelegate10;
  SwigDelegateDomainmodel_MaterialPropertyDefinition_11 swigDelegate11;
  SwigDelegateDomainmodel_MaterialPropertyDefinition_12 swigDelegate12;
  SwigDelegateDomainmodel_MaterialPropertyDefinition_13 swigDelegate13;
  SwigDelegateDomainmodel_MaterialPropertyDefinition_14 swigDelegate14;
  SwigDelegateDomainmodel_MaterialPropertyDefinition_15 swigDelegate15;
  SwigDelegateDomainmodel_MaterialPropertyDefinition_16 swigDelegate16;
  SwigDelegateDomainmodel_MaterialPropertyDefinition_17 swigDelegate17;
  SwigDelegateDomainmodel_MaterialPropertyDefinition_18 swigDelegate18;
  SwigDelegateDomainmodel_MaterialPropertyDefinition_19 swigDelegate19;
  SwigDelegateDomainmodel_MaterialPropertyDefinition_20 swigDelegate20;
  SwigDelegateDomainmodel_MaterialPropertyDefinition_21 swigDelegate21;
  SwigDelegateDomainmodel_MaterialPropertyDefinition_22 swigDelegate22;
  SwigDelegateDomainmodel_MaterialPropertyDefinition_23 swigDelegate23;
  SwigDelegateDomainmodel_MaterialPropertyDefinition_24 swigDelegate24;
  SwigDelegateDomainmodel_MaterialPropertyDefinition_25 swigDelegate25;
  SwigDelegateDomainmodel_MaterialPropertyDefinition_26 swigDelegate26;
  SwigDelegateDomainmodel_MaterialPropertyDefinition_27 swigDelegate27;
  SwigDelegateDomainmodel_MaterialPropertyDefinition_28 swigDelegate28;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_MaterialPropertyDefinition(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_MaterialPropertyDefinition obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance so that concurrent calls cannot both pass the handle test.
  /// The ownership flag is cleared before the native delete, and the handle is zeroed afterwards. A
  /// second call therefore finds a zero handle, skips the delete and goes straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          // Only an owning wrapper deletes the native object. A wrapper built with cMemoryOwn
          // false just drops its handle.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_MaterialPropertyDefinition(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // The base release runs in both paths, including when this class's handle was already
        // zero, so the base can clear its own pointer.
        base.Dispose(disposing);
      }
  }

  /// <summary>
  /// Static lookup of the native class-description object. The returned wrapper is built with false
  /// as the second GetRXObject argument, unlike createObject and cast, which pass true.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyDefinition_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a subclass overrides isA, the SwigExplicit entry point is used so that native code runs
    // its own implementation. This means a subclass calling base.isA() does not loop back into its
    // override. Without an override, the normal virtual entry point is used.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyDefinition_isASwigExplicitDomainmodel_MaterialPropertyDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyDefinition_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // protocolClass is passed by handle; a null protocolClass becomes a zero pointer through
    // OdRxClass.getCPtr. The choice between the explicit and normal native entry points follows
    // the same override test as isA.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyDefinition_queryXSwigExplicitDomainmodel_MaterialPropertyDefinition(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyDefinition_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void initEntity(OdDAI_Entity entity) {
    // Static call on an entity definition. A null entity is sent as a zero pointer. Any native
    // failure surfaces as the exception retrieved on the next line.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyDefinition_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_MaterialPropertyDefinition createObject(OdDAI_Model model) {
    // Creates a native instance inside the given model and wraps it, passing true where desc and
    // isA pass false. The parameterless overload further down calls a different native entry point
    // that takes no model.
    Domainmodel_MaterialPropertyDefinition ret = Helpers.GetRXObject<Domainmodel_MaterialPropertyDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyDefinition_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_MaterialPropertyDefinition cast(OdRxObject pObj) {
      // Converts a general object handle into this type on the native side and wraps the resulting
      // pointer. The cast itself is performed natively, not by a managed type check.
      Domainmodel_MaterialPropertyDefinition ret = Helpers.GetRXObject<Domainmodel_MaterialPropertyDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyDefinition_cast(OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Name() {
      // Builds a new Domainmodel_DescriptorSelect around the returned pointer with true as its
      // second argument. Each call therefore yields a separate wrapper instead of a cached one.
      Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyDefinition_Name(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native instance and owns it. The pending-exception check comes before
  /// SwigDirectorConnect, so callbacks are never registered on a construction that failed.
  /// </summary>
  public Domainmodel_MaterialPropertyDefinition() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_MaterialPropertyDefinition(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Must follow construction because it needs swigCPtr, which the chained constructor has set
      // by this point.
      SwigDirectorConnect();
      DelegateHolder.OnHoldSwigDirectorDelegates(this);
      MemoryManager mg = MemoryManager.GetMemoryManager();
      MemoryTransaction tr = mg.GetCurrentTransaction();
  }

  public override OdRxValue getAttr(string attrName) {
    // Wraps the returned value with new OdRxValue and false rather than with GetRXObject. Like the
    // other overridable wrappers, it picks the explicit native entry point when a subclass
    // overrides getAttr(string).
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyDefinition_getAttrSwigExplicitDomainmodel_MaterialPropertyDefinition(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyDefinition_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Entity getInstanceType() {
    // Returns the entity definition describing this instance's type, using the same
    // explicit-or-normal dispatch rule. The wrapper is built with false as its second argument.
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyDefinition_getInstanceTypeSwigExplicitDomainmodel_MaterialPropertyDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyDefinition_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, OdRxValue val) {
      // The override test uses swigMethodTypes22, the (string, OdRxValue) signature. A subclass
      // that overrides only the OdDAI_ExplicitAttribute overload still reaches the normal entry
      // point here.
      bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyDefinition_putAttrSwigExplicitDomainmodel_MaterialPropertyDefinition(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyDefinition_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public override bool testAttr(string explicitAttrName) {
      // Tests an attribute by name. The overload taking OdDAI_Attribute is reached only from
      // native code, through SwigDirectorMethodtestAttr__SWIG_1.
      bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyDefinition_testAttrSwigExplicitDomainmodel_MaterialPropertyDefinition(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyDefinition_testAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // The void counterpart of putAttr: one of two native entry points is called, and any failure
    // arrives only through the pending-exception check that follows.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyDefinition_unsetAttrSwigExplicitDomainmodel_MaterialPropertyDefinition(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyDefinition_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
      // Takes a raw pointer, not a wrapper, so it can report the native class name of an object
      // before a managed wrapper exists for it.
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyDefinition_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public static Domainmodel_MaterialPropertyDefinition createObject() {
    // Parameterless factory that creates an instance without a model argument, through the
    // __SWIG_1 native overload.
    Domainmodel_MaterialPropertyDefinition ret = Helpers.GetRXObject<Domainmodel_MaterialPropertyDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyDefinition_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each overridable method, a delegate is created only if the runtime type's override is
  /// declared below this class. The delegates are then registered in a single native call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_MaterialPropertyDefinition_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_MaterialPropertyDefinition_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_MaterialPropertyDefinition_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_MaterialPropertyDefinition_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_MaterialPropertyDefinition_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_MaterialPropertyDefinition_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_MaterialPropertyDefinition_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_MaterialPropertyDefinition_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_MaterialPropertyDefinition_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_MaterialPropertyDefinition_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_MaterialPropertyDefinition_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_MaterialPropertyDefinition_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_MaterialPropertyDefinition_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_MaterialPropertyDefinition_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_MaterialPropertyDefinition_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_MaterialPropertyDefinition_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_MaterialPropertyDefinition_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_MaterialPropertyDefinition_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_MaterialPropertyDefinition_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_MaterialPropertyDefinition_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_MaterialPropertyDefinition_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_MaterialPropertyDefinition_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_MaterialPropertyDefinition_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_MaterialPropertyDefinition_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_MaterialPropertyDefinition_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_MaterialPropertyDefinition_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_MaterialPropertyDefinition_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_MaterialPropertyDefinition_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_MaterialPropertyDefinition_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The native side receives all 29 delegates positionally, so their order must match the index
    // order of the fields and of the swigMethodTypes arrays. A null entry leaves that method to
    // the native implementation.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyDefinition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the method by name and exact parameter types on the runtime type, then reports whether
  /// its declaring type is a strict subclass of this class. For a plain instance, isA is declared
  /// here, and IsSubclassOf is false for the same type, so the result is false. For a subclass that
  /// overrides isA, the declaring type is that subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
        System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName,                                                                                   System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic |                                                                                   System.Reflection.BindingFlags.Instance, null, methodTypes, null);
        bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_MaterialPropertyDefinition));  return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed bridge. The incoming pointer is wrapped, the virtual queryX runs (reaching
  /// any override), and the raw handle of the result goes back to native code. A null result
  /// becomes a zero handle through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void bridges catch managed exceptions and hand them to native code instead of letting them
  /// cross the boundary. Errors of the listed OdError kinds are passed as such, and anything else
  /// is passed as its ToString text. After reporting, the method simply returns.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
            this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput _exceptionObject) {
      DOMAINMODEL_Globals.throw_native_OdError(_exceptionObject);
    } catch (OdEdOtherInput _exceptionObject) {
      DOMAINMODEL_Globals.throw_native_OdError(_exceptionObject);
    } catch (OdError _exceptionObject) {
      DOMAINMODEL_Globals.throw_native_OdError(_exceptionObject);
    } catch (Exception _exceptionObject) {
      DOMAINMODEL_Globals.throw_native_exception_string(_exceptionObject.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    return (int)(this.drawableType());
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Bridges with a return value report the exception to native code and then rethrow it. The
  /// rethrow gives the catch paths a way to leave the method without inventing a return value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
          try
          {
              OdDbStub ret = this.id();
              return OdDbStub.getCPtr(ret).Handle;
          }
          catch (OdEdEmptyInput _exceptionObject)
          {
              DOMAINMODEL_Globals.throw_native_OdError(_exceptionObject);
              throw;
          }
          catch (OdEdOtherInput _exceptionObject)
          {
              DOMAINMODEL_Globals.throw_native_OdError(_exceptionObject);
              throw;
          }
          catch (OdError _exceptionObject)
          {
              DOMAINMODEL_Globals.throw_native_OdError(_exceptionObject);
              throw;
          }
          catch (Exception _exceptionObject)
          {
              DOMAINMODEL_Globals.throw_native_exception_string(_exceptionObject.ToString());
              throw;
          }
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
            this.setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput _exceptionObject) {
      DOMAINMODEL_Globals.throw_native_OdError(_exceptionObject);
    } catch (OdEdOtherInput _exceptionObject) {
      DOMAINMODEL_Globals.throw_native_OdError(_exceptionObject);
    } catch (OdError _exceptionObject) {
      DOMAINMODEL_Globals.throw_native_OdError(_exceptionObject);
    } catch (Exception _exceptionObject) {
      DOMAINMODEL_Globals.throw_native_exception_string(_exceptionObject.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of whatever cache gsNode reports, or a zero handle when it returns
  /// null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
            this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput _exceptionObject) {
      DOMAINMODEL_Globals.throw_native_OdError(_exceptionObject);
    } catch (OdEdOtherInput _exceptionObject) {
      DOMAINMODEL_Globals.throw_native_OdError(_exceptionObject);
    } catch (OdError _exceptionObject) {
      DOMAINMODEL_Globals.throw_native_OdError(_exceptionObject);
    } catch (Exception _exceptionObject) {
      DOMAINMODEL_Globals.throw_native_exception_string(_exceptionObject.ToString());
    }
  }

  /// <summary>
  /// Bridges like this one have no try block, so a managed exception from the override is not
  /// converted for native code.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// The two isInstanceOf bridges map onto the string and OdDAI_Entity overloads separately. They
  /// are told apart by swigMethodTypes12 and swigMethodTypes13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
          try
          {
              OdRxValue ret = this.getAttr(attrName);
              return OdRxValue.getCPtr(ret).Handle;
          }
          catch (OdEdEmptyInput _exceptionObject)
          {
              DOMAINMODEL_Globals.throw_native_OdError(_exceptionObject);
              throw;
          }
          catch (OdEdOtherInput _exceptionObject)
          {
              DOMAINMODEL_Globals.throw_native_OdError(_exceptionObject);
              throw;
          }
          catch (OdError _exceptionObject)
          {
              DOMAINMODEL_Globals.throw_native_OdError(_exceptionObject);
              throw;
          }
          catch (Exception _exceptionObject)
          {
              DOMAINMODEL_Globals.throw_native_exception_string(_exceptionObject.ToString());
              throw;
          }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the neighbouring bridges, this one wraps the incoming attribute with true as the second
  /// GetRXObject argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return this.testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
            this.setInverseCounterParts();
    } catch (OdEdEmptyInput _exceptionObject) {
      DOMAINMODEL_Globals.throw_native_OdError(_exceptionObject);
    } catch (OdEdOtherInput _exceptionObject) {
      DOMAINMODEL_Globals.throw_native_OdError(_exceptionObject);
    } catch (OdError _exceptionObject) {
      DOMAINMODEL_Globals.throw_native_OdError(_exceptionObject);
    } catch (Exception _exceptionObject) {
      DOMAINMODEL_Globals.throw_native_exception_string(_exceptionObject.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
            this.resetInverseCounterParts();
    } catch (OdEdEmptyInput _exceptionObject) {
      DOMAINMODEL_Globals.throw_native_OdError(_exceptionObject);
    } catch (OdEdOtherInput _exceptionObject) {
      DOMAINMODEL_Globals.throw_native_OdError(_exceptionObject);
    } catch (OdError _exceptionObject) {
      DOMAINMODEL_Globals.throw_native_OdError(_exceptionObject);
    } catch (Exception _exceptionObject) {
      DOMAINMODEL_Globals.throw_native_exception_string(_exceptionObject.ToString());
    }
  }

  /// <summary>
  /// The incoming value pointer is wrapped with false as the second OdRxValue argument before the
  /// managed override sees it.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// The OdDAI_ExplicitAttribute overload of putAttr, chosen by swigMethodTypes23. The attribute is
  /// wrapped with true as the second argument, like the one in the testAttr bridge.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
            this.unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput _exceptionObject) {
      DOMAINMODEL_Globals.throw_native_OdError(_exceptionObject);
    } catch (OdEdOtherInput _exceptionObject) {
      DOMAINMODEL_Globals.throw_native_OdError(_exceptionObject);
    } catch (OdError _exceptionObject) {
      DOMAINMODEL_Globals.throw_native_OdError(_exceptionObject);
    } catch (Exception _exceptionObject) {
      DOMAINMODEL_Globals.throw_native_exception_string(_exceptionObject.ToString());
    }
  }

  /// <summary>
  /// The override's result is cast to int because the native callback signature in delegate type 25
  /// returns int.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// copyFromLateImpl is void, so it gets the report-and-return exception handling used by the
  /// other void bridges.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
            this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput _exceptionObject) {
      DOMAINMODEL_Globals.throw_native_OdError(_exceptionObject);
    } catch (OdEdOtherInput _exceptionObject) {
      DOMAINMODEL_Globals.throw_native_OdError(_exceptionObject);
    } catch (OdError _exceptionObject) {
      DOMAINMODEL_Globals.throw_native_OdError(_exceptionObject);
    } catch (Exception _exceptionObject) {
      DOMAINMODEL_Globals.throw_native_exception_string(_exceptionObject.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly, with no exception translation.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the collection the override produces. On failure, it reports the
  /// exception to native code and rethrows, like the other value-returning bridges.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
          try
          {
              OdDAI_AttributeKeyCollection ret = this.getDynamicAttributesKeyData();
              return OdDAI_AttributeKeyCollection.getCPtr(ret).Handle;
          }
          catch (OdEdEmptyInput _exceptionObject)
          {
              DOMAINMODEL_Globals.throw_native_OdError(_exceptionObject);
              throw;
          }
          catch (OdEdOtherInput _exceptionObject)
          {
              DOMAINMODEL_Globals.throw_native_OdError(_exceptionObject);
              throw;
          }
          catch (OdError _exceptionObject)
          {
              DOMAINMODEL_Globals.throw_native_OdError(_exceptionObject);
              throw;
          }
          catch (Exception _exceptionObject)
          {
              DOMAINMODEL_Globals.throw_native_exception_string(_exceptionObject.ToString());
              throw;
          }
  }

  /// <summary>
  /// Parameter-type lists for the reflection lookup; index n belongs to delegate n and its bridge.
  /// Overloads sharing a name, such as isInstanceOf, isKindOf, testAttr and putAttr, are
  /// distinguished only by these arrays.
  /// </summary>
  static private Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  static private Type[] swigMethodTypes1 = new Type[] {  };
  static private Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  static private Type[] swigMethodTypes3 = new Type[] {  };
  static private Type[] swigMethodTypes4 = new Type[] {  };
  static private Type[] swigMethodTypes5 = new Type[] {  };
  static private Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  static private Type[] swigMethodTypes7 = new Type[] {  };
  static private Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  static private Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  static private Type[] swigMethodTypes10 = new Type[] {  };
  static private Type[] swigMethodTypes11 = new Type[] {  };
  static private Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  static private Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  static private Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  static private Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  static private Type[] swigMethodTypes16 = new Type[] {  };
  static private Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  static private Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  static private Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  static private Type[] swigMethodTypes20 = new Type[] {  };
  static private Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// Must match the managed putAttr(string, OdRxValue) signature exactly. Otherwise GetMethod would
  /// find no match and the override test would not see the subclass's override.
  /// </summary>
  static private Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  static private Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  static private Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  static private Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  static private Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  static private Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  static private Type[] swigMethodTypes28 = new Type[] {  };
  /// <summary>
  /// Callback signatures seen by native code. Managed objects cross the boundary as IntPtr and
  /// names cross as string, and each signature must agree with its SwigDirectorMethod handler and
  /// with the native slot at the same position.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_MaterialPropertyDefinition_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_MaterialPropertyDefinition_1();
  public delegate void SwigDelegateDomainmodel_MaterialPropertyDefinition_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_MaterialPropertyDefinition_3();
  public delegate bool SwigDelegateDomainmodel_MaterialPropertyDefinition_4();
  public delegate IntPtr SwigDelegateDomainmodel_MaterialPropertyDefinition_5();
  public delegate void SwigDelegateDomainmodel_MaterialPropertyDefinition_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_MaterialPropertyDefinition_7();
  public delegate void SwigDelegateDomainmodel_MaterialPropertyDefinition_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_MaterialPropertyDefinition_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_MaterialPropertyDefinition_10();
  public delegate IntPtr SwigDelegateDomainmodel_MaterialPropertyDefinition_11();
  public delegate bool SwigDelegateDomainmodel_MaterialPropertyDefinition_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_MaterialPropertyDefinition_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_MaterialPropertyDefinition_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_MaterialPropertyDefinition_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_MaterialPropertyDefinition_16();
  public delegate IntPtr SwigDelegateDomainmodel_MaterialPropertyDefinition_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_MaterialPropertyDefinition_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_MaterialPropertyDefinition_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_MaterialPropertyDefinition_20();
  public delegate void SwigDelegateDomainmodel_MaterialPropertyDefinition_21();
  /// <summary>
  /// The two putAttr callbacks differ only in their first parameter: a name string here, and a raw
  /// attribute pointer in delegate type 23.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_MaterialPropertyDefinition_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_MaterialPropertyDefinition_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_MaterialPropertyDefinition_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_MaterialPropertyDefinition_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_MaterialPropertyDefinition_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_MaterialPropertyDefinition_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_MaterialPropertyDefinition_28();
}
}
