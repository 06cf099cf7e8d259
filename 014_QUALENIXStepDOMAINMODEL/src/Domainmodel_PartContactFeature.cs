/*
 * Wraps one native part contact feature object in a managed class and forwards every call through
 * DOMAINMODEL_GlobalsPINVOKE, raising any exception the native side left pending after each call.
 * Calls run both ways. Managed overrides such as isA pick one of two native entry points,
 * depending on whether the runtime type overrides the method. The parameterless constructor also
 * registers delegates, so native code can call back into overrides written in a managed subclass.
 * The swigMethodTypesN arrays, the swigDelegateN fields and the delegate types are matched by
 * index, and SwigDirectorConnect passes them to the native side in that fixed order.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Sdai.sdai;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// A managed subclass can override the virtual methods listed in SwigDirectorConnect to change
/// native behaviour. This only takes effect for instances built with the parameterless constructor,
/// because the (IntPtr, bool) constructor never connects the callback delegates.
/// </summary>
public class Domainmodel_PartContactFeature : Domainmodel_PartFeature {
  /// <summary>
  /// Pointer to the native object as this exact class. The base class receives the upcast pointer
  /// instead. It is reset to a zero handle once Dispose has run, so later calls pass a null
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PartContactFeature(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeature_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PartContactFeature obj) {
    // A null wrapper maps to a zero handle, so passing null to any native call hands the native
    // side a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance so two threads can't both see a non-zero handle and delete the native
  /// object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The native object is deleted only when this wrapper owns it. A wrapper that doesn't own
        // it just forgets the pointer.
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a second Dispose can never
          // reach the delete call again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PartContactFeature(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned. Any later getCPtr on this
        // instance then returns a zero handle instead of a stale address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs on every call, including repeated ones where the handle was already
      // zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor of the native type. It is static and hides the base version, so
  /// the descriptor you get depends on the compile-time type you call it through.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject < OdRxClass > (DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeature_desc(), false, true);
    // Native errors are stored as a pending exception rather than thrown across the boundary.
    // Checking right after the call raises it here before the possibly meaningless return value is
    // used. Every forwarding method in this class repeats this check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When the runtime type overrides isA, the ...SwigExplicit... entry runs the native
    // implementation of this class directly. A base call from the override therefore doesn't
    // dispatch back into the managed override and recurse. Otherwise the ordinary virtual entry is
    // used.
    OdRxClass ret = Helpers.GetRXObject < OdRxClass > (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeature_isASwigExplicitDomainmodel_PartContactFeature(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeature_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Same two-way choice as isA, keyed on the queryX signature in swigMethodTypes0. A null
    // protocolClass reaches the native side as a null pointer through OdRxClass.getCPtr.
    OdRxObject ret = Helpers.GetRXObject < OdRxObject > (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeature_queryXSwigExplicitDomainmodel_PartContactFeature(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeature_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; forwards the entity descriptor's pointer to the native initialiser for this type. A
  /// null entity is passed as a null pointer.
  /// </summary>
  public new static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeature_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_PartContactFeature createObject(OdDAI_Model model) {
    // Creates the native instance inside the given model. Unlike desc and isA, it passes true as
    // the first flag to Helpers.GetRXObject.
    Domainmodel_PartContactFeature ret = Helpers.GetRXObject < Domainmodel_PartContactFeature > (DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeature_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Domainmodel_PartContactFeature cast(OdRxObject pObj) {
    // Wraps whatever pointer the native cast returns, using the same flags as createObject. The
    // check for whether pObj is of this type happens on the native side.
    Domainmodel_PartContactFeature ret = Helpers.GetRXObject < Domainmodel_PartContactFeature > (DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeature_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new Domainmodel_PartContactFeatureElementOfSelect ElementOf() {
    // Hides the base ElementOf. The native result is wrapped directly in the select type, with
    // true as the constructor's second argument, rather than going through Helpers.GetRXObject.
    Domainmodel_PartContactFeatureElementOfSelect ret = new Domainmodel_PartContactFeatureElementOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeature_ElementOf(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new Domainmodel_PartContactFeatureDefinitionSelect PartDefinition() {
    // Same pattern as ElementOf, but for the part definition select. Each call builds a new
    // wrapper.
    Domainmodel_PartContactFeatureDefinitionSelect ret = new Domainmodel_PartContactFeatureDefinitionSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeature_PartDefinition(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it by chaining to the (IntPtr, bool)
  /// constructor with true. Only this constructor wires up the callbacks.
  /// </summary>
  public Domainmodel_PartContactFeature() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PartContactFeature(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Has to run after the chained constructor has set swigCPtr, because director_connect passes
    // that pointer to the native side.
    SwigDirectorConnect();
    // Hands this instance to DelegateHolder once its delegate fields have been filled in by
    // SwigDirectorConnect.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override OdDAI_Entity getInstanceType() {
    // Same dispatch rule as isA, keyed on swigMethodTypes16.
    OdDAI_Entity ret = Helpers.GetRXObject < OdDAI_Entity > (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeature_getInstanceTypeSwigExplicitDomainmodel_PartContactFeature(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeature_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Protected, static, and hiding the base version. It takes a raw pointer and returns the class
  /// name the native side reports for it.
  /// </summary>
  protected new static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeature_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_PartContactFeature createObject() {
    // Creates a native instance without a model, with the same wrapping flags as the model
    // overload. The wrapper comes from Helpers.GetRXObject, not from the parameterless
    // constructor, so no callbacks are connected for it.
    Domainmodel_PartContactFeature ret = Helpers.GetRXObject < Domainmodel_PartContactFeature > (DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeature_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each overridable method, a delegate is created only when the runtime type overrides it;
  /// the rest stay null. All 29 fields are then passed, null or not, to director_connect. Their
  /// position in that argument list determines which native virtual each one serves, so the order
  /// must follow the index numbering.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateDomainmodel_PartContactFeature_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateDomainmodel_PartContactFeature_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateDomainmodel_PartContactFeature_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateDomainmodel_PartContactFeature_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateDomainmodel_PartContactFeature_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateDomainmodel_PartContactFeature_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateDomainmodel_PartContactFeature_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateDomainmodel_PartContactFeature_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) swigDelegate8 = new SwigDelegateDomainmodel_PartContactFeature_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateDomainmodel_PartContactFeature_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) swigDelegate10 = new SwigDelegateDomainmodel_PartContactFeature_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) swigDelegate11 = new SwigDelegateDomainmodel_PartContactFeature_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf each have two overloads, a name string and an entity descriptor.
    // These are told apart only by the parameter arrays 12–15, so each overload gets its own
    // delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) swigDelegate12 = new SwigDelegateDomainmodel_PartContactFeature_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) swigDelegate13 = new SwigDelegateDomainmodel_PartContactFeature_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) swigDelegate14 = new SwigDelegateDomainmodel_PartContactFeature_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) swigDelegate15 = new SwigDelegateDomainmodel_PartContactFeature_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) swigDelegate16 = new SwigDelegateDomainmodel_PartContactFeature_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) swigDelegate17 = new SwigDelegateDomainmodel_PartContactFeature_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) swigDelegate18 = new SwigDelegateDomainmodel_PartContactFeature_18(SwigDirectorMethodtestAttr);
    // testAttr and putAttr (below) are split the same way: 18 and 22 take a name string, while 19
    // and 23 take an attribute object.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) swigDelegate19 = new SwigDelegateDomainmodel_PartContactFeature_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) swigDelegate20 = new SwigDelegateDomainmodel_PartContactFeature_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) swigDelegate21 = new SwigDelegateDomainmodel_PartContactFeature_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) swigDelegate22 = new SwigDelegateDomainmodel_PartContactFeature_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) swigDelegate23 = new SwigDelegateDomainmodel_PartContactFeature_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) swigDelegate24 = new SwigDelegateDomainmodel_PartContactFeature_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) swigDelegate25 = new SwigDelegateDomainmodel_PartContactFeature_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) swigDelegate26 = new SwigDelegateDomainmodel_PartContactFeature_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) swigDelegate27 = new SwigDelegateDomainmodel_PartContactFeature_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateDomainmodel_PartContactFeature_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeature_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Looks up the method on the runtime type by name and exact parameter types, covering public
    // and non-public instance methods.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the declaring type is a strict subclass. For example, if MyFeature overrides
    // isA, DeclaringType is MyFeature and the result is true. For a plain
    // Domainmodel_PartContactFeature, DeclaringType is this class and IsSubclassOf returns false.
    // A method declared only in an ancestor also gives false. The lookup runs again on every isA,
    // queryX and getInstanceType call.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PartContactFeature));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code when the native queryX is invoked on an object with a managed override.
  /// The incoming pointer is wrapped with both flags false, and a null result goes back as a zero
  /// pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject < OdRxClass > (protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the raw address of the descriptor chosen by the managed isA.
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callbacks that return nothing catch exceptions here and hand them to the native side, so no
  /// managed exception unwinds through native frames. The three typed errors are passed as errors;
  /// any other exception is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject < OdRxObject > (pSource, false, false));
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

  private int SwigDirectorMethoddrawableType() {
    // The managed return value is converted to int, because the delegate type carries it as a
    // plain integer.
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // A value-returning callback runs in a lambda. After reporting an exception to the native
    // side, each catch still has to rethrow, because every path of the lambda must return or
    // throw.
    return((System.Func <IntPtr>)( () => {
      try {
        // A null id comes back as a zero handle.
        HandleRef rv = OdDbStub.getCPtr(id());
        return rv.Handle;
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
    })) ();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      // Wraps the incoming cache pointer with both flags false and reports exceptions the same way
      // copyFrom does.
      setGsNode(Helpers.GetRXObject < OdGsCache > (pGsNode, false, false));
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
    // Passes the managed result back as a raw address, with no catch block around it.
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      // The viewport draw object is wrapped only for the duration of this call. Exceptions are
      // reported to the native side as in copyFrom.
      subViewportDraw(Helpers.GetRXObject < OdGiViewportDraw > (arg0, false, false));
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

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // Returns the managed override's flags unchanged as uint.
    return subViewportDrawLogicalFlags(Helpers.GetRXObject < OdGiViewportDraw > (vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Returns the override's result directly; no argument conversion is needed.
    return subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the address of the model that the managed owningModel reports.
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // String overload. The string arrives already converted by the delegate marshalling.
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // Descriptor overload. The pointer is wrapped with both flags false before the managed
    // isInstanceOf is called.
    return isInstanceOf(Helpers.GetRXObject < OdDAI_Entity > (entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // String overload of isKindOf, bound to delegate 14.
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Descriptor overload of isKindOf, bound to delegate 15.
    return isKindOf(Helpers.GetRXObject < OdDAI_Entity > (entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the address of the descriptor chosen by the managed getInstanceType.
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Same lambda-and-rethrow pattern as the id callback, applied to the attribute value that
    // getAttr returns.
    return((System.Func <IntPtr>)( () => {
      try {
        HandleRef rv = OdRxValue.getCPtr(getAttr(attrName));
        return rv.Handle;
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
    })) ();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // String overload of testAttr, bound to delegate 18.
    return testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Unlike the other callback arguments, the attribute here is wrapped with true as the first
    // GetRXObject flag.
    return testAttr(Helpers.GetRXObject < OdDAI_Attribute > (attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      // Exceptions from the managed override are reported to the native side as in copyFrom.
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
      // Same exception reporting as setInverseCounterParts.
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

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The value is wrapped by constructing OdRxValue directly with false, not through
    // Helpers.GetRXObject.
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // The attribute is wrapped with true as the first flag, matching the testAttr attribute
    // overload. The value is wrapped as in the string overload.
    return putAttr(Helpers.GetRXObject < OdDAI_ExplicitAttribute > (explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Exceptions are reported to the native side as in copyFrom.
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

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result is converted to int for the delegate type.
    return (int)comparedToLateImpl(Helpers.GetRXObject < OdDAI_ApplicationInstance > (otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      // The other instance is wrapped with both flags false; exceptions are reported as in
      // copyFrom.
      copyFromLateImpl(Helpers.GetRXObject < OdDAI_ApplicationInstance > (otherInstance, false, false));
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
    // The override's bool result goes back unchanged.
    return copyFromEarlyImpl(Helpers.GetRXObject < OdDAI_ApplicationInstance > (otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Same lambda-and-rethrow pattern as getAttr, returning the key collection's address, or zero
    // if it is null.
    return((System.Func <IntPtr>)( () => {
      try {
        HandleRef rv = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return rv.Handle;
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
    })) ();
  }

  /// <summary>
  /// Signatures seen by the native side: managed objects become IntPtr, enums become int or uint,
  /// and strings stay string. Delegate N belongs to swigMethodTypesN and to the Nth argument of
  /// director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PartContactFeature_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PartContactFeature_1();
  public delegate void SwigDelegateDomainmodel_PartContactFeature_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PartContactFeature_3();
  public delegate bool SwigDelegateDomainmodel_PartContactFeature_4();
  public delegate IntPtr SwigDelegateDomainmodel_PartContactFeature_5();
  public delegate void SwigDelegateDomainmodel_PartContactFeature_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PartContactFeature_7();
  public delegate void SwigDelegateDomainmodel_PartContactFeature_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PartContactFeature_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PartContactFeature_10();
  public delegate IntPtr SwigDelegateDomainmodel_PartContactFeature_11();
  public delegate bool SwigDelegateDomainmodel_PartContactFeature_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PartContactFeature_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PartContactFeature_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PartContactFeature_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PartContactFeature_16();
  public delegate IntPtr SwigDelegateDomainmodel_PartContactFeature_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PartContactFeature_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PartContactFeature_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PartContactFeature_20();
  public delegate void SwigDelegateDomainmodel_PartContactFeature_21();
  public delegate bool SwigDelegateDomainmodel_PartContactFeature_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PartContactFeature_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PartContactFeature_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PartContactFeature_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PartContactFeature_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PartContactFeature_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PartContactFeature_28();

  /// <summary>
  /// These fields keep each delegate reachable for as long as the instance is. The native side only
  /// holds a function pointer, which would become invalid if the delegate were collected. Fields
  /// for methods that aren't overridden stay null.
  /// </summary>
  private SwigDelegateDomainmodel_PartContactFeature_0 swigDelegate0;
  private SwigDelegateDomainmodel_PartContactFeature_1 swigDelegate1;
  private SwigDelegateDomainmodel_PartContactFeature_2 swigDelegate2;
  private SwigDelegateDomainmodel_PartContactFeature_3 swigDelegate3;
  private SwigDelegateDomainmodel_PartContactFeature_4 swigDelegate4;
  private SwigDelegateDomainmodel_PartContactFeature_5 swigDelegate5;
  private SwigDelegateDomainmodel_PartContactFeature_6 swigDelegate6;
  private SwigDelegateDomainmodel_PartContactFeature_7 swigDelegate7;
  private SwigDelegateDomainmodel_PartContactFeature_8 swigDelegate8;
  private SwigDelegateDomainmodel_PartContactFeature_9 swigDelegate9;
  private SwigDelegateDomainmodel_PartContactFeature_10 swigDelegate10;
  private SwigDelegateDomainmodel_PartContactFeature_11 swigDelegate11;
  private SwigDelegateDomainmodel_PartContactFeature_12 swigDelegate12;
  private SwigDelegateDomainmodel_PartContactFeature_13 swigDelegate13;
  private SwigDelegateDomainmodel_PartContactFeature_14 swigDelegate14;
  private SwigDelegateDomainmodel_PartContactFeature_15 swigDelegate15;
  private SwigDelegateDomainmodel_PartContactFeature_16 swigDelegate16;
  private SwigDelegateDomainmodel_PartContactFeature_17 swigDelegate17;
  private SwigDelegateDomainmodel_PartContactFeature_18 swigDelegate18;
  private SwigDelegateDomainmodel_PartContactFeature_19 swigDelegate19;
  private SwigDelegateDomainmodel_PartContactFeature_20 swigDelegate20;
  private SwigDelegateDomainmodel_PartContactFeature_21 swigDelegate21;
  private SwigDelegateDomainmodel_PartContactFeature_22 swigDelegate22;
  private SwigDelegateDomainmodel_PartContactFeature_23 swigDelegate23;
  private SwigDelegateDomainmodel_PartContactFeature_24 swigDelegate24;
  private SwigDelegateDomainmodel_PartContactFeature_25 swigDelegate25;
  private SwigDelegateDomainmodel_PartContactFeature_26 swigDelegate26;
  private SwigDelegateDomainmodel_PartContactFeature_27 swigDelegate27;
  private SwigDelegateDomainmodel_PartContactFeature_28 swigDelegate28;

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod. They must match the managed override
  /// signatures, or GetMethod resolves a different overload or none at all. An empty array matches
  /// the parameterless overload.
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
  /// Two-parameter list for the name-based putAttr. Index 23 is the overload that takes an
  /// attribute object.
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
