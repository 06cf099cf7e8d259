/*
 * Wraps a native boolean representation item so managed code can create it, cast to it, read and
 * set its represented boolean value, and get or change its attributes by name. Each call passes a
 * HandleRef to a native entry point and then rethrows any exception the native side left pending.
 * A managed subclass can override the virtual methods: at construction, SwigDirectorConnect uses
 * reflection to find those overrides and registers delegates with the native object, so native
 * calls come back into managed code. Exceptions raised in those callbacks are handed back to the
 * native side. Dispose frees the native object only while this wrapper still owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Managed proxy over one native object, layered on Domainmodel_RepresentationItem; the base class
/// holds the ownership flag swigCMemOwn that Dispose reads.
/// </summary>
public class Domainmodel_BooleanRepresentationItem : Domainmodel_RepresentationItem {
  /// <summary>
  /// Raw pointer to this class's native object. Every instance entry point in this class receives
  /// it, while the base class keeps the upcast pointer passed to its constructor.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_BooleanRepresentationItem(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BooleanRepresentationItem_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the pointer as given, and ties it to this wrapper so the wrapper stays reachable for
    // the length of each native call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_BooleanRepresentationItem obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object, and is safe to call more than once: after the first call the
  /// handle is zero and the whole native branch is skipped.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The lock stops two threads from both seeing a nonzero handle and both deleting the native
    // object.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owning wrapper deletes. Wrappers made with cMemoryOwn false just drop their
        // pointer.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a re-entrant Dispose during the delete
          // cannot issue a second delete.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_BooleanRepresentationItem(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so later calls on this wrapper
        // pass a zero pointer and do not reach freed memory.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // Always runs, so the base class also clears its own copy of the pointer and its state.
      base.Dispose(disposing);
    }
  }

  public new static OdRxClass desc() {
    // Static class descriptor for this native type. It hides the base version, so
    // Domainmodel_BooleanRepresentationItem.desc() and Domainmodel_RepresentationItem.desc() give
    // each class's own descriptor.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BooleanRepresentationItem_desc(), false, true);
    // A native error cannot cross into managed code, so the native side records it and this check
    // rethrows it here. The same check follows every native call in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a managed subclass overrides isA, the explicit entry point is used. It runs this
    // class's native implementation directly; a virtual native call would be routed back through
    // the director delegate into the managed override and recurse without end. Without an
    // override, the normal virtual entry point is used.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BooleanRepresentationItem_isASwigExplicitDomainmodel_BooleanRepresentationItem(swigCPtr)  : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BooleanRepresentationItem_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Same choice of explicit or virtual entry point as isA. A null protocolClass is passed on as
    // a zero pointer by OdRxClass.getCPtr.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BooleanRepresentationItem_queryXSwigExplicitDomainmodel_BooleanRepresentationItem(swigCPtr, OdRxClass.getCPtr(protocolClass))  : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BooleanRepresentationItem_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: it acts on an entity definition passed in, not on an instance. A null entity reaches
  /// the native side as a zero pointer.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BooleanRepresentationItem_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static Domainmodel_BooleanRepresentationItem createObject(OdDAI_Model model) {
    // Creates a new native item inside the given model. Unlike desc and isA, this passes true as
    // the second flag to GetRXObject, and so do cast and the parameterless createObject.
    Domainmodel_BooleanRepresentationItem ret = Helpers.GetRXObject<Domainmodel_BooleanRepresentationItem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BooleanRepresentationItem_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Domainmodel_BooleanRepresentationItem cast(OdRxObject pObj) {
    // The conversion happens on the native side. The returned pointer is wrapped with the same
    // flags as createObject.
    Domainmodel_BooleanRepresentationItem ret = Helpers.GetRXObject<Domainmodel_BooleanRepresentationItem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BooleanRepresentationItem_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_Boolean getRepresentedValue() {
    // The returned value is wrapped with ownership true, so disposing this OdDAI_Boolean frees its
    // native copy, separately from this item.
    OdDAI_Boolean ret = new OdDAI_Boolean(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BooleanRepresentationItem_getRepresentedValue(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRepresentedValue(OdDAI_Boolean RepresentedValue) {
    // Passes only the pointer of the given OdDAI_Boolean. A null argument reaches the native side
    // as a zero pointer.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BooleanRepresentationItem_setRepresentedValue(swigCPtr, OdDAI_Boolean.getCPtr(RepresentedValue));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdRxValue getAttr(string attrName) {
    // Reads an attribute by name. The result is wrapped with ownership false, so disposing the
    // returned OdRxValue does not free native memory through it. Uses the explicit or virtual
    // entry point as isA does.
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BooleanRepresentationItem_getAttrSwigExplicitDomainmodel_BooleanRepresentationItem(swigCPtr, attrName)  : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BooleanRepresentationItem_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Entity getInstanceType() {
    // Returns the entity definition describing this instance's type, with the same override check
    // and wrapping flags as isA.
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BooleanRepresentationItem_getInstanceTypeSwigExplicitDomainmodel_BooleanRepresentationItem(swigCPtr)  : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BooleanRepresentationItem_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    // Writes an attribute by name and returns the native success flag. The value is passed by
    // pointer only, so the caller still owns val.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BooleanRepresentationItem_putAttrSwigExplicitDomainmodel_BooleanRepresentationItem(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val))  : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BooleanRepresentationItem_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Reports the native result of testing the named attribute. This override takes the name only;
    // the native side can also call a second testAttr form, taking an attribute object, through
    // delegate 19.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BooleanRepresentationItem_testAttrSwigExplicitDomainmodel_BooleanRepresentationItem(swigCPtr, explicitAttrName)  : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BooleanRepresentationItem_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Has no result, so the explicit or virtual native call is chosen with if/else instead of a
    // conditional expression.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BooleanRepresentationItem_unsetAttrSwigExplicitDomainmodel_BooleanRepresentationItem(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BooleanRepresentationItem_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and protected: it works on a raw pointer with no wrapper built yet and returns the
    // class name the native side reports for it.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BooleanRepresentationItem_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_BooleanRepresentationItem createObject() {
    // Same as createObject(model) but calls the parameterless native overload, so no model is
    // passed.
    Domainmodel_BooleanRepresentationItem ret = Helpers.GetRXObject<Domainmodel_BooleanRepresentationItem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BooleanRepresentationItem_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a new native object that this wrapper owns, then wires up any overrides. A pending
  /// native exception is thrown before any delegate is connected.
  /// </summary>
  public Domainmodel_BooleanRepresentationItem() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_BooleanRepresentationItem(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must come after the pointer is set by this(...), because it passes swigCPtr to the native
    // connect call.
    SwigDirectorConnect();
    // Passes the fully constructed wrapper on to DelegateHolder once the director delegates have
    // been created.
    DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_BooleanRepresentationItem>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds one delegate for each native virtual that a subclass overrides and passes all 29 slots,
  /// numbered 0 to 28, to the native object in one call. Slots with no override stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each index pairs a delegate type, a swigMethodTypes array and a SwigDirectorMethod. For
    // example, index 0 is queryX with one OdRxClass parameter.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateDomainmodel_BooleanRepresentationItem_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateDomainmodel_BooleanRepresentationItem_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateDomainmodel_BooleanRepresentationItem_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateDomainmodel_BooleanRepresentationItem_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateDomainmodel_BooleanRepresentationItem_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateDomainmodel_BooleanRepresentationItem_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateDomainmodel_BooleanRepresentationItem_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateDomainmodel_BooleanRepresentationItem_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) swigDelegate8 = new SwigDelegateDomainmodel_BooleanRepresentationItem_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateDomainmodel_BooleanRepresentationItem_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) swigDelegate10 = new SwigDelegateDomainmodel_BooleanRepresentationItem_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) swigDelegate11 = new SwigDelegateDomainmodel_BooleanRepresentationItem_11(SwigDirectorMethodowningModel);
    // Two overloads share a name here, so the type arrays decide the slot: index 12 is
    // isInstanceOf(string) and index 13 is isInstanceOf(OdDAI_Entity). isKindOf, testAttr and
    // putAttr are split in the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) swigDelegate12 = new SwigDelegateDomainmodel_BooleanRepresentationItem_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) swigDelegate13 = new SwigDelegateDomainmodel_BooleanRepresentationItem_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) swigDelegate14 = new SwigDelegateDomainmodel_BooleanRepresentationItem_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) swigDelegate15 = new SwigDelegateDomainmodel_BooleanRepresentationItem_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) swigDelegate16 = new SwigDelegateDomainmodel_BooleanRepresentationItem_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) swigDelegate17 = new SwigDelegateDomainmodel_BooleanRepresentationItem_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) swigDelegate18 = new SwigDelegateDomainmodel_BooleanRepresentationItem_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) swigDelegate19 = new SwigDelegateDomainmodel_BooleanRepresentationItem_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) swigDelegate20 = new SwigDelegateDomainmodel_BooleanRepresentationItem_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) swigDelegate21 = new SwigDelegateDomainmodel_BooleanRepresentationItem_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) swigDelegate22 = new SwigDelegateDomainmodel_BooleanRepresentationItem_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) swigDelegate23 = new SwigDelegateDomainmodel_BooleanRepresentationItem_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) swigDelegate24 = new SwigDelegateDomainmodel_BooleanRepresentationItem_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) swigDelegate25 = new SwigDelegateDomainmodel_BooleanRepresentationItem_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) swigDelegate26 = new SwigDelegateDomainmodel_BooleanRepresentationItem_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) swigDelegate27 = new SwigDelegateDomainmodel_BooleanRepresentationItem_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateDomainmodel_BooleanRepresentationItem_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The delegates are kept in instance fields, so they stay reachable for as long as the wrapper
    // lives. A collected delegate would leave the native side with a dangling callback.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BooleanRepresentationItem_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Tells whether the runtime type overrides the named method, comparing the exact parameter list
  /// so that overloads are not mixed up.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches this.GetType(), the actual runtime type, not the static one, across public and
    // non-public instance methods.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. On a plain Domainmodel_BooleanRepresentationItem,
    // isA is declared here or in an ancestor, so the result is false. If a subclass Foo overrides
    // isA, the declaring type is Foo and the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_BooleanRepresentationItem));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for queryX. It wraps the incoming pointer without taking ownership, runs the
  /// managed override, and returns the raw pointer of the result, or zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Native callback for copyFrom, which returns nothing. Each exception is caught and handed to
  /// the native side, so no managed exception unwinds through native frames.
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
      // Anything that is not one of the three Od error types caught above reaches the native side
      // only as its ToString text.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed result is cast to int to match the native callback's return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) ((OdGiDrawable) this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable) this).isPersistent();
  }

  /// <summary>
  /// Wraps the body in a lambda that is invoked at once, so the try/catch can live inside an
  /// expression that returns a value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((System.Func<IntPtr>)(() => {
      try {
        HandleRef tmpRef = OdDbStub.getCPtr(((OdGiDrawable) this).id());
        return tmpRef.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        // After the native error is raised, the exception is rethrown because C# requires every
        // path of the lambda to return a value or throw. getAttr and getDynamicAttributesKeyData
        // follow the same pattern.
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
  }))();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable) this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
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
  /// Returns the raw pointer of the gs node held by the managed side, or zero if there is none.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable) this).gsNode()).Handle;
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming viewport-draw pointer without ownership and returns the flags unchanged as
  /// uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable) this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable) this).subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI) this).owningModel()).Handle;
  }

  /// <summary>
  /// The string overloads of isInstanceOf and isKindOf pass the entity name straight through,
  /// without wrapping any pointer.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI) this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI) this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI) this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI) this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI) this).getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((System.Func<IntPtr>)(() => {
      try {
        HandleRef tmpRef = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI) this).getAttr(attrName));
        return tmpRef.Handle;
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
  }))();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI) this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks, this passes true as the second flag when wrapping the attribute
  /// pointer, and so does putAttr__SWIG_1 for the explicit-attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI) this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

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
  /// Native callback for putAttr. The value pointer is wrapped with ownership false, so the managed
  /// side never frees the value that native code passed in.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Second putAttr form: the attribute is identified by an explicit-attribute object instead of
    // a name, and the value is wrapped as in the string form.
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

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
  /// The comparison result is cast to int for the native callback.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int) comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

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

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw pointer of the managed key collection, using the same lambda and rethrow
  /// pattern as id and getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((System.Func<IntPtr>)(() => {
      try {
        HandleRef tmpRef = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return tmpRef.Handle;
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
  }))();
  }

  /// <summary>
  /// Signatures the native side calls back through: objects cross as IntPtr and names cross as
  /// string. Delegate N matches slot N in the connect call.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_BooleanRepresentationItem_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_BooleanRepresentationItem_1();
  public delegate void SwigDelegateDomainmodel_BooleanRepresentationItem_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_BooleanRepresentationItem_3();
  public delegate bool SwigDelegateDomainmodel_BooleanRepresentationItem_4();
  public delegate IntPtr SwigDelegateDomainmodel_BooleanRepresentationItem_5();
  public delegate void SwigDelegateDomainmodel_BooleanRepresentationItem_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_BooleanRepresentationItem_7();
  public delegate void SwigDelegateDomainmodel_BooleanRepresentationItem_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_BooleanRepresentationItem_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_BooleanRepresentationItem_10();
  public delegate IntPtr SwigDelegateDomainmodel_BooleanRepresentationItem_11();
  public delegate bool SwigDelegateDomainmodel_BooleanRepresentationItem_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_BooleanRepresentationItem_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_BooleanRepresentationItem_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_BooleanRepresentationItem_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_BooleanRepresentationItem_16();
  public delegate IntPtr SwigDelegateDomainmodel_BooleanRepresentationItem_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_BooleanRepresentationItem_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_BooleanRepresentationItem_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_BooleanRepresentationItem_20();
  public delegate void SwigDelegateDomainmodel_BooleanRepresentationItem_21();
  public delegate bool SwigDelegateDomainmodel_BooleanRepresentationItem_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_BooleanRepresentationItem_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_BooleanRepresentationItem_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_BooleanRepresentationItem_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_BooleanRepresentationItem_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_BooleanRepresentationItem_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_BooleanRepresentationItem_28();

  /// <summary>
  /// A field stays null when its method is not overridden, and the null is passed to the native
  /// connect call as is.
  /// </summary>
  private SwigDelegateDomainmodel_BooleanRepresentationItem_0 swigDelegate0;
  private SwigDelegateDomainmodel_BooleanRepresentationItem_1 swigDelegate1;
  private SwigDelegateDomainmodel_BooleanRepresentationItem_2 swigDelegate2;
  private SwigDelegateDomainmodel_BooleanRepresentationItem_3 swigDelegate3;
  private SwigDelegateDomainmodel_BooleanRepresentationItem_4 swigDelegate4;
  private SwigDelegateDomainmodel_BooleanRepresentationItem_5 swigDelegate5;
  private SwigDelegateDomainmodel_BooleanRepresentationItem_6 swigDelegate6;
  private SwigDelegateDomainmodel_BooleanRepresentationItem_7 swigDelegate7;
  private SwigDelegateDomainmodel_BooleanRepresentationItem_8 swigDelegate8;
  private SwigDelegateDomainmodel_BooleanRepresentationItem_9 swigDelegate9;
  private SwigDelegateDomainmodel_BooleanRepresentationItem_10 swigDelegate10;
  private SwigDelegateDomainmodel_BooleanRepresentationItem_11 swigDelegate11;
  private SwigDelegateDomainmodel_BooleanRepresentationItem_12 swigDelegate12;
  private SwigDelegateDomainmodel_BooleanRepresentationItem_13 swigDelegate13;
  private SwigDelegateDomainmodel_BooleanRepresentationItem_14 swigDelegate14;
  private SwigDelegateDomainmodel_BooleanRepresentationItem_15 swigDelegate15;
  private SwigDelegateDomainmodel_BooleanRepresentationItem_16 swigDelegate16;
  private SwigDelegateDomainmodel_BooleanRepresentationItem_17 swigDelegate17;
  private SwigDelegateDomainmodel_BooleanRepresentationItem_18 swigDelegate18;
  private SwigDelegateDomainmodel_BooleanRepresentationItem_19 swigDelegate19;
  private SwigDelegateDomainmodel_BooleanRepresentationItem_20 swigDelegate20;
  private SwigDelegateDomainmodel_BooleanRepresentationItem_21 swigDelegate21;
  private SwigDelegateDomainmodel_BooleanRepresentationItem_22 swigDelegate22;
  private SwigDelegateDomainmodel_BooleanRepresentationItem_23 swigDelegate23;
  private SwigDelegateDomainmodel_BooleanRepresentationItem_24 swigDelegate24;
  private SwigDelegateDomainmodel_BooleanRepresentationItem_25 swigDelegate25;
  private SwigDelegateDomainmodel_BooleanRepresentationItem_26 swigDelegate26;
  private SwigDelegateDomainmodel_BooleanRepresentationItem_27 swigDelegate27;
  private SwigDelegateDomainmodel_BooleanRepresentationItem_28 swigDelegate28;
  /// <summary>
  /// Parameter lists handed to reflection to find the exact overload. An empty array matches only a
  /// parameterless method.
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
  /// <summary>
  /// Arrays 12 and 14 hold string, while 13 and 15 hold OdDAI_Entity; this is how the two
  /// isInstanceOf and the two isKindOf overloads are told apart.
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
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
  private object locker = new object();
}

}
