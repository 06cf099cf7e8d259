/*
 * Wraps a native digital document definition object so that .NET code can create, cast, query and
 * edit it, and so that native code can call back into C# overrides. Most public methods pass
 * swigCPtr to a DOMAINMODEL_GlobalsPINVOKE entry point, wrap the returned pointer, and then
 * rethrow any exception the native side left pending. Overridable calls first ask
 * SwigDerivedClassHasMethod whether a further-derived C# type overrides the member, and pick the
 * explicit native entry point if it does. The parameterless constructor is the only path that
 * registers callbacks: SwigDirectorConnect builds one delegate per overridden member and hands all
 * 29 slots to native code at once. Dispose releases the native object only while this wrapper
 * still owns it.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Keeps its own handle to the native pointer alongside the upcast pointer held by the base class,
/// because calls specific to this type need the pointer of this exact native type.
/// </summary>
public class Domainmodel_DigitalDocumentDefinition : Domainmodel_DocumentDefinition {
  /// <summary>
  /// Handle to the native object as this type, not upcast. It is set once in the IntPtr constructor
  /// and reset to IntPtr.Zero in Dispose. After that, every call that passes it hands a zero
  /// pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. The base class gets the pointer after
  /// Domainmodel_DigitalDocumentDefinition_SWIGUpcast, while this class keeps the original.
  /// cMemoryOwn decides whether Dispose deletes the native object. This path does not connect
  /// callbacks, so a wrapper built here never routes native virtual calls to C# overrides.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_DigitalDocumentDefinition(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DigitalDocumentDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null obj becomes a HandleRef with
  /// IntPtr.Zero, so native code receives a null pointer instead of the call throwing in C#.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_DigitalDocumentDefinition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this, so two threads disposing at once cannot both delete. Ownership is
  /// cleared before delete is called, so a second Dispose sees swigCMemOwn false and skips
  /// deletion. A non-owning wrapper only drops its handle. base.Dispose runs on every call, even
  /// when the handle is already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DigitalDocumentDefinition(swigCPtr);
        }
        // Zeroing the handle here makes any later Dispose skip this block. It also makes any later
        // native call on this wrapper receive a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the static class descriptor of this native type. No instance is needed, so no handle
  /// is passed.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DigitalDocumentDefinition_desc(), false, true);
    // The native call cannot throw across the boundary, so it records an exception as pending. The
    // check here turns that into a .NET exception right after the call returns, before a possibly
    // invalid result is used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a C# subclass overrides isA, the explicit entry point runs this native type's own
  /// implementation instead of dispatching virtually. Without it, an override that calls base.isA()
  /// would be sent back through the callback into itself. swigMethodTypes1 must stay the empty list
  /// so the lookup matches isA().
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DigitalDocumentDefinition_isASwigExplicitDomainmodel_DigitalDocumentDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DigitalDocumentDefinition_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as isA, keyed on swigMethodTypes0, which is a single OdRxClass parameter. A
  /// null protocolClass reaches native code as a zero pointer through OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DigitalDocumentDefinition_queryXSwigExplicitDomainmodel_DigitalDocumentDefinition(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DigitalDocumentDefinition_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static. It passes the given schema entity to native initialisation for this type and touches
  /// no instance state.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DigitalDocumentDefinition_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model. GetRXObject receives true as its second
  /// argument here, where desc and isA pass false.
  /// </summary>
  public static Domainmodel_DigitalDocumentDefinition createObject(OdDAI_Model model) {
    Domainmodel_DigitalDocumentDefinition ret = Helpers.GetRXObject<Domainmodel_DigitalDocumentDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DigitalDocumentDefinition_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native-side downcast of any OdRxObject. A null pObj is sent as a zero pointer, and the result
  /// is wrapped with the same arguments as createObject.
  /// </summary>
  public static Domainmodel_DigitalDocumentDefinition cast(OdRxObject pObj) {
    Domainmodel_DigitalDocumentDefinition ret = Helpers.GetRXObject<Domainmodel_DigitalDocumentDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DigitalDocumentDefinition_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller-supplied Files collection in place and returns nothing. Only the raw Handle
  /// is passed, so Files must stay referenced by the caller until the call returns.
  /// </summary>
  public void getFiles(OdDAIObjectIds Files) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DigitalDocumentDefinition_getFiles(swigCPtr, OdDAIObjectIds.getCPtr(Files).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native set of file ids wrapped with false as the ownership argument, so disposing
  /// the returned wrapper does not delete the native set. No pending-exception check follows this
  /// call.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId files() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DigitalDocumentDefinition_files(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Reads an attribute by name. The explicit entry point is chosen only when a subclass overrides
  /// getAttr(string), keyed on swigMethodTypes17. The result is wrapped in an OdRxValue constructed
  /// with false.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue(((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DigitalDocumentDefinition_getAttrSwigExplicitDomainmodel_DigitalDocumentDefinition(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DigitalDocumentDefinition_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the schema entity describing this instance. The dispatch choice uses
  /// swigMethodTypes16, the empty parameter list.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DigitalDocumentDefinition_getInstanceTypeSwigExplicitDomainmodel_DigitalDocumentDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DigitalDocumentDefinition_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a value to a named explicit attribute and returns the native success flag. Only the
  /// string overload is shown here, matched by swigMethodTypes22. The OdDAI_ExplicitAttribute
  /// overload is reached through callback slot 23.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DigitalDocumentDefinition_putAttrSwigExplicitDomainmodel_DigitalDocumentDefinition(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DigitalDocumentDefinition_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether the named attribute currently holds a value. It dispatches on
  /// swigMethodTypes18, which is the string overload, not the OdDAI_Attribute overload in slot 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DigitalDocumentDefinition_testAttrSwigExplicitDomainmodel_DigitalDocumentDefinition(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DigitalDocumentDefinition_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute. Both branches return nothing, so the branch choice only affects
  /// which native implementation runs.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DigitalDocumentDefinition_unsetAttrSwigExplicitDomainmodel_DigitalDocumentDefinition(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DigitalDocumentDefinition_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer rather than a wrapper, so it can be asked about any native
  /// object before a C# wrapper of the right type exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DigitalDocumentDefinition_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a model. It uses the second native factory and wraps the result the same way
  /// as createObject(model).
  /// </summary>
  public static Domainmodel_DigitalDocumentDefinition createObject() {
    Domainmodel_DigitalDocumentDefinition ret = Helpers.GetRXObject<Domainmodel_DigitalDocumentDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DigitalDocumentDefinition_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Order matters. Chaining to the IntPtr constructor sets swigCPtr first, which
  /// SwigDirectorConnect needs. A pending constructor exception is thrown before any callbacks are
  /// registered. The delegates are then passed to DelegateHolder, and the memory manager is
  /// consulted last.
  /// </summary>
  public Domainmodel_DigitalDocumentDefinition() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DigitalDocumentDefinition(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate only for members a further-derived C# type overrides. The other slots stay
  /// null, and native code receives that null in the same position. Two slots each exist for
  /// isInstanceOf, isKindOf, testAttr and putAttr, one per overload, distinguished by their
  /// parameter type lists.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_DigitalDocumentDefinition_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_DigitalDocumentDefinition_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_DigitalDocumentDefinition_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_DigitalDocumentDefinition_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_DigitalDocumentDefinition_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_DigitalDocumentDefinition_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_DigitalDocumentDefinition_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_DigitalDocumentDefinition_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_DigitalDocumentDefinition_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_DigitalDocumentDefinition_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_DigitalDocumentDefinition_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_DigitalDocumentDefinition_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_DigitalDocumentDefinition_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_DigitalDocumentDefinition_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_DigitalDocumentDefinition_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_DigitalDocumentDefinition_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_DigitalDocumentDefinition_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_DigitalDocumentDefinition_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_DigitalDocumentDefinition_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_DigitalDocumentDefinition_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_DigitalDocumentDefinition_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_DigitalDocumentDefinition_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_DigitalDocumentDefinition_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_DigitalDocumentDefinition_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_DigitalDocumentDefinition_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_DigitalDocumentDefinition_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_DigitalDocumentDefinition_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_DigitalDocumentDefinition_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_DigitalDocumentDefinition_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 delegates in slot order 0 to 28. That order must match the native connect
    // function and the numbering of the swigMethodTypes arrays.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DigitalDocumentDefinition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, including
  /// non-public instance members. It is true only when the declaring type is a strict subclass of
  /// this class. For a plain instance, the declaring type is this class or an ancestor, so the
  /// result is false. For a subclass that overrides isA, the declaring type is that subclass, so
  /// the result is true. Every name and type list passed in must match a method, otherwise
  /// methodInfo is null.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DigitalDocumentDefinition));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback entry for queryX. It wraps the incoming pointer, calls the C# override virtually, and
  /// returns the raw handle of the result, which is IntPtr.Zero if the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Callback entry for isA. It returns the raw handle of the class the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callback entry for copyFrom. An exception must not unwind into native code, so each one is
  /// caught and handed to DOMAINMODEL_Globals to raise natively. The more specific OdEdEmptyInput
  /// and OdEdOtherInput are caught before OdError, and anything else is reported as its ToString
  /// text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e_) {
      DOMAINMODEL_Globals.throw_native_OdError(e_);
    } catch (OdEdOtherInput e_) {
      DOMAINMODEL_Globals.throw_native_OdError(e_);
    } catch (OdError e_) {
      DOMAINMODEL_Globals.throw_native_OdError(e_);
    } catch (global::System.Exception e_) {
      DOMAINMODEL_Globals.throw_native_exception_string(e_.ToString());
    }
  }

  /// <summary>
  /// The enum returned through the OdGiDrawable view crosses the boundary as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Passes the OdGiDrawable view's persistence flag straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The body sits in a Func so the try block can return a value. Each catch reports the error
  /// natively and then rethrows, so no path leaves the lambda without a value or an exception.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    System.Func<IntPtr> inner = delegate() {
      try {
        HandleRef ret = OdDbStub.getCPtr(((OdGiDrawable)this).id());
        return ret.Handle;
      } catch (OdEdEmptyInput e_) {
        DOMAINMODEL_Globals.throw_native_OdError(e_);
        throw e_;
      } catch (OdEdOtherInput e_) {
        DOMAINMODEL_Globals.throw_native_OdError(e_);
        throw e_;
      } catch (OdError e_) {
        DOMAINMODEL_Globals.throw_native_OdError(e_);
        throw e_;
      } catch (global::System.Exception e_) {
        DOMAINMODEL_Globals.throw_native_exception_string(e_.ToString());
        throw e_;
      }
    };
    return inner();
  }

  /// <summary>
  /// Callback entry for setGsNode. It wraps the native cache pointer and forwards it through the
  /// OdGiDrawable view, with the same exception conversion as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e_) {
      DOMAINMODEL_Globals.throw_native_OdError(e_);
    } catch (OdEdOtherInput e_) {
      DOMAINMODEL_Globals.throw_native_OdError(e_);
    } catch (OdError e_) {
      DOMAINMODEL_Globals.throw_native_OdError(e_);
    } catch (global::System.Exception e_) {
      DOMAINMODEL_Globals.throw_native_exception_string(e_.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache held by the OdGiDrawable view, which is zero when it
  /// returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Callback entry for subViewportDraw, called on this directly rather than through a cast. It
  /// wraps the viewport draw pointer, and the catch chain is the same as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e_) {
      DOMAINMODEL_Globals.throw_native_OdError(e_);
    } catch (OdEdOtherInput e_) {
      DOMAINMODEL_Globals.throw_native_OdError(e_);
    } catch (OdError e_) {
      DOMAINMODEL_Globals.throw_native_OdError(e_);
    } catch (global::System.Exception e_) {
      DOMAINMODEL_Globals.throw_native_exception_string(e_.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport draw pointer and returns the uint flag value unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the uint regen support flags from the OdGiDrawable view without conversion.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the owning model, called through the OdDAI_OdDAIObjectSDAI view.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Slot 12, the string overload of isInstanceOf, matched by swigMethodTypes12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Slot 13, the entity-definition overload. It wraps the pointer as OdDAI_Entity before the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Slot 14, the string overload of isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Slot 15, the entity-definition overload of isKindOf. It wraps the pointer the same way as slot
  /// 13.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity from the OdDAI_OdDAIObjectSDAI view's getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same Func-and-rethrow shape as the id callback, so a failing getAttr override is reported
  /// natively and still leaves no path without a value.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    System.Func<IntPtr> inner = delegate() {
      try {
        HandleRef ret = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return ret.Handle;
      } catch (OdEdEmptyInput e_) {
        DOMAINMODEL_Globals.throw_native_OdError(e_);
        throw e_;
      } catch (OdEdOtherInput e_) {
        DOMAINMODEL_Globals.throw_native_OdError(e_);
        throw e_;
      } catch (OdError e_) {
        DOMAINMODEL_Globals.throw_native_OdError(e_);
        throw e_;
      } catch (global::System.Exception e_) {
        DOMAINMODEL_Globals.throw_native_exception_string(e_.ToString());
        throw e_;
      }
    };
    return inner();
  }

  /// <summary>
  /// Slot 18, the by-name testAttr.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Slot 19, which wraps the attribute pointer with true as the second GetRXObject argument,
  /// unlike the entity wrappers above.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the virtual setInverseCounterParts and converts any exception with the same chain as
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput e_) {
      DOMAINMODEL_Globals.throw_native_OdError(e_);
    } catch (OdEdOtherInput e_) {
      DOMAINMODEL_Globals.throw_native_OdError(e_);
    } catch (OdError e_) {
      DOMAINMODEL_Globals.throw_native_OdError(e_);
    } catch (global::System.Exception e_) {
      DOMAINMODEL_Globals.throw_native_exception_string(e_.ToString());
    }
  }

  /// <summary>
  /// Counterpart of the previous callback for resetInverseCounterParts, with identical exception
  /// handling.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e_) {
      DOMAINMODEL_Globals.throw_native_OdError(e_);
    } catch (OdEdOtherInput e_) {
      DOMAINMODEL_Globals.throw_native_OdError(e_);
    } catch (OdError e_) {
      DOMAINMODEL_Globals.throw_native_OdError(e_);
    } catch (global::System.Exception e_) {
      DOMAINMODEL_Globals.throw_native_exception_string(e_.ToString());
    }
  }

  /// <summary>
  /// Slot 22. It wraps the incoming value pointer in an OdRxValue constructed with false before
  /// calling the string overload of putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Slot 23. It wraps the attribute pointer as OdDAI_ExplicitAttribute with true and the value
  /// with false, then calls the matching putAttr overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Callback entry for unsetAttr, with the same catch chain as copyFrom because the method returns
  /// nothing.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e_) {
      DOMAINMODEL_Globals.throw_native_OdError(e_);
    } catch (OdEdOtherInput e_) {
      DOMAINMODEL_Globals.throw_native_OdError(e_);
    } catch (OdError e_) {
      DOMAINMODEL_Globals.throw_native_OdError(e_);
    } catch (global::System.Exception e_) {
      DOMAINMODEL_Globals.throw_native_exception_string(e_.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance pointer and returns the comparison result as an int for native code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)(this).comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance pointer and copies from it, converting any exception to a native
  /// error.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e_) {
      DOMAINMODEL_Globals.throw_native_OdError(e_);
    } catch (OdEdOtherInput e_) {
      DOMAINMODEL_Globals.throw_native_OdError(e_);
    } catch (OdError e_) {
      DOMAINMODEL_Globals.throw_native_OdError(e_);
    } catch (global::System.Exception e_) {
      DOMAINMODEL_Globals.throw_native_exception_string(e_.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance pointer and returns the bool result of the early copy unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same Func-and-rethrow pattern as id and getAttr. It returns the raw handle of the key
  /// collection, or zero when the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    System.Func<IntPtr> inner = delegate() {
      try {
        HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      } catch (OdEdEmptyInput e_) {
        DOMAINMODEL_Globals.throw_native_OdError(e_);
        throw e_;
      } catch (OdEdOtherInput e_) {
        DOMAINMODEL_Globals.throw_native_OdError(e_);
        throw e_;
      } catch (OdError e_) {
        DOMAINMODEL_Globals.throw_native_OdError(e_);
        throw e_;
      } catch (global::System.Exception e_) {
        DOMAINMODEL_Globals.throw_native_exception_string(e_.ToString());
        throw e_;
      }
    };
    return inner();
  }

  /// <summary>
  /// Native-facing signatures for the 29 callback slots. Wrapped objects appear as IntPtr, names as
  /// string, and enums as int or uint. The numeric suffix is the slot index.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_DigitalDocumentDefinition_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_DigitalDocumentDefinition_1();
  public delegate void SwigDelegateDomainmodel_DigitalDocumentDefinition_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_DigitalDocumentDefinition_3();
  public delegate bool SwigDelegateDomainmodel_DigitalDocumentDefinition_4();
  public delegate IntPtr SwigDelegateDomainmodel_DigitalDocumentDefinition_5();
  public delegate void SwigDelegateDomainmodel_DigitalDocumentDefinition_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_DigitalDocumentDefinition_7();
  public delegate void SwigDelegateDomainmodel_DigitalDocumentDefinition_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_DigitalDocumentDefinition_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_DigitalDocumentDefinition_10();
  public delegate IntPtr SwigDelegateDomainmodel_DigitalDocumentDefinition_11();
  public delegate bool SwigDelegateDomainmodel_DigitalDocumentDefinition_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_DigitalDocumentDefinition_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_DigitalDocumentDefinition_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_DigitalDocumentDefinition_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_DigitalDocumentDefinition_16();
  public delegate IntPtr SwigDelegateDomainmodel_DigitalDocumentDefinition_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_DigitalDocumentDefinition_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_DigitalDocumentDefinition_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_DigitalDocumentDefinition_20();
  public delegate void SwigDelegateDomainmodel_DigitalDocumentDefinition_21();
  public delegate bool SwigDelegateDomainmodel_DigitalDocumentDefinition_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_DigitalDocumentDefinition_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_DigitalDocumentDefinition_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_DigitalDocumentDefinition_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_DigitalDocumentDefinition_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_DigitalDocumentDefinition_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_DigitalDocumentDefinition_28();

  /// <summary>
  /// Each field holds the delegate for one slot so it stays referenced for as long as this wrapper
  /// does. A field is null when its member is not overridden.
  /// </summary>
  private SwigDelegateDomainmodel_DigitalDocumentDefinition_0 swigDelegate0;
  private SwigDelegateDomainmodel_DigitalDocumentDefinition_1 swigDelegate1;
  private SwigDelegateDomainmodel_DigitalDocumentDefinition_2 swigDelegate2;
  private SwigDelegateDomainmodel_DigitalDocumentDefinition_3 swigDelegate3;
  private SwigDelegateDomainmodel_DigitalDocumentDefinition_4 swigDelegate4;
  private SwigDelegateDomainmodel_DigitalDocumentDefinition_5 swigDelegate5;
  private SwigDelegateDomainmodel_DigitalDocumentDefinition_6 swigDelegate6;
  private SwigDelegateDomainmodel_DigitalDocumentDefinition_7 swigDelegate7;
  private SwigDelegateDomainmodel_DigitalDocumentDefinition_8 swigDelegate8;
  private SwigDelegateDomainmodel_DigitalDocumentDefinition_9 swigDelegate9;
  private SwigDelegateDomainmodel_DigitalDocumentDefinition_10 swigDelegate10;
  private SwigDelegateDomainmodel_DigitalDocumentDefinition_11 swigDelegate11;
  private SwigDelegateDomainmodel_DigitalDocumentDefinition_12 swigDelegate12;
  private SwigDelegateDomainmodel_DigitalDocumentDefinition_13 swigDelegate13;
  private SwigDelegateDomainmodel_DigitalDocumentDefinition_14 swigDelegate14;
  private SwigDelegateDomainmodel_DigitalDocumentDefinition_15 swigDelegate15;
  private SwigDelegateDomainmodel_DigitalDocumentDefinition_16 swigDelegate16;
  private SwigDelegateDomainmodel_DigitalDocumentDefinition_17 swigDelegate17;
  private SwigDelegateDomainmodel_DigitalDocumentDefinition_18 swigDelegate18;
  private SwigDelegateDomainmodel_DigitalDocumentDefinition_19 swigDelegate19;
  private SwigDelegateDomainmodel_DigitalDocumentDefinition_20 swigDelegate20;
  private SwigDelegateDomainmodel_DigitalDocumentDefinition_21 swigDelegate21;
  private SwigDelegateDomainmodel_DigitalDocumentDefinition_22 swigDelegate22;
  private SwigDelegateDomainmodel_DigitalDocumentDefinition_23 swigDelegate23;
  private SwigDelegateDomainmodel_DigitalDocumentDefinition_24 swigDelegate24;
  private SwigDelegateDomainmodel_DigitalDocumentDefinition_25 swigDelegate25;
  private SwigDelegateDomainmodel_DigitalDocumentDefinition_26 swigDelegate26;
  private SwigDelegateDomainmodel_DigitalDocumentDefinition_27 swigDelegate27;
  private SwigDelegateDomainmodel_DigitalDocumentDefinition_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod, indexed like the delegate slots.
  /// Slots that share a name, such as 18 and 19, differ only here. Empty arrays mark parameterless
  /// members.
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
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
