/*
 * Exposes a native domain-model "class" object to managed code through a HandleRef, and forwards
 * each public member to a native entry point in DOMAINMODEL_GlobalsPINVOKE. After every native
 * call, SWIGPendingException is checked so that an error the native side recorded is rethrown as a
 * managed exception before any result is used. Overridable members use SwigDerivedClassHasMethod
 * to decide, by reflection, whether a managed subclass overrides them, and then pick between two
 * native entry points. The parameterless constructor creates a native object and passes delegates
 * to native code through SwigDirectorConnect, so native virtual calls reach managed overrides
 * through the SwigDirectorMethod* adapters. Dispose frees the native object only when this wrapper
 * owns it.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {
public class Domainmodel_Class : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer for this wrapper, holding the address it was constructed with rather than the
  /// upcast one given to the base class. Dispose resets it to IntPtr.Zero, and every instance entry
  /// point below passes it as the native "this".
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Lets callers pass a possibly null wrapper straight into a native call: null becomes a
  /// HandleRef to IntPtr.Zero. Otherwise the stored handle is returned as is, with no change of
  /// ownership.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_Class obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Runs under a lock on this, so two concurrent Dispose calls cannot both see a non-zero handle
  /// and delete twice. The native delete happens only when swigCMemOwn is set, and the flag is
  /// cleared first. The handle is zeroed whether or not this wrapper owned it, so later calls pass
  /// a zero pointer. base.Dispose always runs so the base wrapper also releases its own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Class(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

    /// <summary>
    /// Static lookup of the native class descriptor for this type. The result is wrapped through
    /// Helpers.GetRXObject with false as its second argument, the same as isA, whereas createObject
    /// and cast pass true.
    /// </summary>
    public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Class_desc(), false, true);
      // Native code cannot throw into managed frames, so it records a pending exception instead.
      // This check rethrows that exception here, before the possibly invalid result is returned;
      // every wrapper below repeats the same step.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the runtime class descriptor of the native object. When a managed subclass overrides
    /// isA, the call goes to the ...SwigExplicitDomainmodel_Class entry point instead of the plain
    /// Domainmodel_Class_isA one.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      // SwigDerivedClassHasMethod runs a reflection lookup on every call. For a plain
      // Domainmodel_Class instance it returns false, so Domainmodel_Class_isA is used.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Class_isASwigExplicitDomainmodel_Class(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Class_isA(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Asks the native object for the protocol object registered for protocolClass. A null
    /// protocolClass is passed as a zero pointer via OdRxClass.getCPtr, and the same
    /// explicit-or-plain entry choice as isA applies.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Class_queryXSwigExplicitDomainmodel_Class(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Class_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static call that passes the entity definition to native code for this type's initialisation.
    /// A null entity is passed as a zero handle by getCPtr.
    /// </summary>
    public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Class_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new native instance tied to the given model and wraps it, passing true as
    /// GetRXObject's second argument. The parameterless overload further down creates one without a
    /// model.
    /// </summary>
    public new static Domainmodel_Class createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
      Domainmodel_Class ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Class>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Class_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Converts a general OdRxObject to this wrapper type through the native
    /// Domainmodel_Class_cast. A null pObj is sent as a zero pointer.
    /// </summary>
    public new static Domainmodel_Class cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_Class ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Class>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Class_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the Id attribute into a new Domainmodel_IdentifierSelect, built with true as its
    /// second constructor argument. VersionId reads its attribute through the same path.
    /// </summary>
    public Domainmodel_IdentifierSelect Id() {
      Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Class_Id(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the Description attribute into a Domainmodel_DescriptorSelect, also built with true.
    /// </summary>
    public Domainmodel_DescriptorSelect Description() {
      Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Class_Description(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same shape as Id, but reads the VersionId attribute from its own native entry point.
    /// </summary>
    public Domainmodel_IdentifierSelect VersionId() {
      Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Class_VersionId(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the DefinedIn reference as an OdDAIObjectId built with false as its second argument,
    /// unlike the select getters above, which pass true.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAIObjectId getDefinedIn() {
      QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Class_getDefinedIn(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes the DefinedIn reference. A null id reaches native code as a zero handle.
    /// </summary>
    public void setDefinedIn(QUALENIX.Sdai.sdai.OdDAIObjectId DefinedIn) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Class_setDefinedIn(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(DefinedIn));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the Source attribute into a Domainmodel_ExternalSourceSelect constructed with true.
    /// </summary>
    public Domainmodel_ExternalSourceSelect Source() {
      Domainmodel_ExternalSourceSelect ret = new Domainmodel_ExternalSourceSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Class_Source(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns its results by filling the collection the caller passes in, not through a return
    /// value. Only the raw IntPtr from the collection's HandleRef is passed, so the caller creates
    /// the collection before the call and reads it afterwards.
    /// </summary>
    public void getInvClassAttributes(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassAttributes) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Class_getInvClassAttributes(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassAttributes).Handle);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  /// <summary>
  /// The order matters here. The chained constructor creates the native object and sets swigCPtr
  /// first. The pending-exception check then stops construction if native creation failed. Only
  /// after that does SwigDirectorConnect run, because it passes swigCPtr to native code, and the
  /// delegates it builds are then handed to DelegateHolder.
  /// </summary>
  public Domainmodel_Class() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Class(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_Class>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mmgr =
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mmgr.GetCurrentTransaction();
  }

    /// <summary>
    /// Looks up an attribute by name and wraps the native value in an OdRxValue built with false. A
    /// managed override of getAttr switches the call to the explicit entry point.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Class_getAttrSwigExplicitDomainmodel_Class(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Class_getAttr(swigCPtr, attrName), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the entity definition that describes this instance's type, using the same
    /// override-dependent choice of entry point as isA.
    /// </summary>
    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Class_getInstanceTypeSwigExplicitDomainmodel_Class(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Class_getInstanceType(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stores val under explicitAttrName and returns the native bool result. A null val is passed
    /// as a zero handle.
    /// </summary>
    public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Class_putAttrSwigExplicitDomainmodel_Class(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Class_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Void counterpart of the dispatch pattern: the if/else picks the explicit or the plain native
    /// entry point, and the pending-exception check still follows.
    /// </summary>
    public override void setInverseCounterParts() {
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Class_setInverseCounterPartsSwigExplicitDomainmodel_Class(swigCPtr);
      else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Class_setInverseCounterParts(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the native answer for the named attribute, choosing the entry point by whether
    /// testAttr(string) is overridden.
    /// </summary>
    public override bool testAttr(string explicitAttrName) {
      bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Class_testAttrSwigExplicitDomainmodel_Class(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Class_testAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unsets the named attribute, using the same explicit-or-plain choice as
    /// setInverseCounterParts.
    /// </summary>
    public override void unsetAttr(string explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Class_unsetAttrSwigExplicitDomainmodel_Class(swigCPtr, explicitAttrName);
      else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Class_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static helper that takes a raw native pointer, not a wrapper, and returns the class name
    /// that native code reports for it.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Class_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overload of createObject without a model. Its result is wrapped the same way as the model
    /// overload, with true as the second argument.
    /// </summary>
    public static Domainmodel_Class createObject() {
      Domainmodel_Class ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Class>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Class_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer converted by
  /// Domainmodel_Class_SWIGUpcast, while this class keeps the unconverted cPtr for its own entry
  /// points. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_Class(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Class_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Creates a delegate only for methods that a managed subclass actually overrides. All other
  /// slots stay null, which leaves native code with its own implementation for them. Overloads such
  /// as the two isInstanceOf forms are told apart only by their swigMethodTypes arrays. For
  /// example, a subclass that overrides testAttr(string) but not testAttr(OdDAI_Attribute) gets
  /// swigDelegate18 set and swigDelegate19 left null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Class_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Class_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Class_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Class_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Class_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Class_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Class_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Class_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Class_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Class_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Class_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Class_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Class_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Class_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Class_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Class_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Class_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Class_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Class_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Class_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Class_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Class_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Class_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Class_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Class_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Class_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Class_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Class_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Class_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 slots, swigDelegate0 to swigDelegate28, are passed in one call in slot order. Null
    // slots are passed as null, and the argument order has to line up with the slot numbering used
    // by the delegate types.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Class_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// GetMethod looks for an instance method, public or not, with exactly the given parameter types.
  /// The result is true only when the type that declares the found method is a strict subclass of
  /// Domainmodel_Class. Example: on a subclass that overrides isA, DeclaringType is that subclass,
  /// so the result is true; on a plain Domainmodel_Class, DeclaringType is Domainmodel_Class
  /// itself, so IsSubclassOf gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Class));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback from native code: it wraps the incoming raw pointer, calls the virtual queryX so that
  /// the managed override runs, and returns the result's raw handle. A null result becomes
  /// IntPtr.Zero through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false,false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the class descriptor from the managed isA override.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Adapter for void callbacks: managed exceptions must not cross into native code, so each catch
  /// reports the error to the native side instead. The catches run from the most specific error
  /// types to the general one. Odd errors go through throw_native_OdError, and any other exception
  /// is passed as its ToString text. After reporting, the exception is not rethrown in managed
  /// code.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try { this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false,false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}
  }

  /// <summary>
  /// Calls drawableType on the OdGiDrawable view of this object and converts the result to int for
  /// the native return value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).drawableType();
  }

  /// <summary>
  /// Forwards isPersistent from the OdGiDrawable view of this object.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).isPersistent();
  }

  /// <summary>
  /// Wrapping the body in an invoked Func lets the try/catch sit inside a single return expression.
  /// Unlike the void adapters, each catch first reports the error to native code and then rethrows
  /// the same exception with throw e. A null id result becomes IntPtr.Zero.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return new global::System.Func<global::System.IntPtr>(() => { try {    global::System.Runtime.InteropServices.HandleRef tmp = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).id());
    return tmp.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (global::System.Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;} }).Invoke();
  }

  /// <summary>
  /// Wraps the incoming cache pointer and passes it to setGsNode, with the same catch-and-report
  /// handling as SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try { ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false,false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}
  }

  /// <summary>
  /// Returns the raw handle of the current cache node, or IntPtr.Zero when gsNode gives null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and calls subViewportDraw on this object, reporting any
  /// exception to native code.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try { this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false,false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}
  }

  /// <summary>
  /// Wraps vd and returns the flags from subViewportDrawLogicalFlags unchanged, with no exception
  /// handling around the call.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false,false));
  }

  /// <summary>
  /// Returns the flags value from subRegenSupportFlags as is.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the owning model, or IntPtr.Zero when owningModel gives null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).owningModel()).Handle;
  }

  /// <summary>
  /// String overload of isInstanceOf; it matches slot 12 through swigMethodTypes12 = { string }.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload of isInstanceOf: the raw pointer is wrapped as an OdDAI_Entity
  /// before the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false,false));
  }

  /// <summary>
  /// String overload of isKindOf, which matches slot 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload of isKindOf, which wraps entityDef the same way as isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false,false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition returned by getInstanceType.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same invoked-Func pattern as SwigDirectorMethodid: it reports any error to native
  /// code, rethrows it, and otherwise returns the OdRxValue's raw handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new global::System.Func<global::System.IntPtr>(() => { try {    global::System.Runtime.InteropServices.HandleRef tmp = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).getAttr(attrName));
    return tmp.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (global::System.Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;} }).Invoke();
  }

  /// <summary>
  /// String overload of testAttr, which matches slot 18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute overload of testAttr. Unlike the other adapters, it passes true as the second
  /// argument to GetRXObject when wrapping the incoming pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true,false));
  }

  /// <summary>
  /// Calls the virtual setInverseCounterParts so that the managed override runs, and reports any
  /// exception to native code instead of letting it propagate.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try { setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}
  }

  /// <summary>
  /// Same handling as the adapter above, but for resetInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try { resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}
  }

  /// <summary>
  /// Wraps the native value pointer in an OdRxValue built with false and passes it to
  /// putAttr(string, OdRxValue).
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Second putAttr slot: the attribute pointer is wrapped as an OdDAI_ExplicitAttribute with true
  /// as the second argument, which selects the putAttr overload that takes an attribute object
  /// instead of a name.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true,false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls unsetAttr and reports any exception to native code, which then sees the error.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try { unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}
  }

  /// <summary>
  /// Wraps the other instance and converts comparedToLateImpl's result to int for the native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false,false));
  }

  /// <summary>
  /// Void copy callback with the same catch-and-report handling as the other void adapters.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try { copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false,false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}
  }

  /// <summary>
  /// Returns copyFromEarlyImpl's bool result directly, with no exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false,false));
  }

  /// <summary>
  /// Invoked-Func adapter that returns the raw handle of the attribute key collection, or reports
  /// the error and rethrows it.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new global::System.Func<global::System.IntPtr>(() => { try {    global::System.Runtime.InteropServices.HandleRef tmp = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
    return tmp.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (global::System.Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;} }).Invoke();
  }

  /// <summary>
  /// Callback signatures handed to native code. Delegate number N lines up with swigMethodTypesN,
  /// swigDelegateN and the argument position in director_connect. Native pointers are typed as
  /// IntPtr, and enums are typed as int or uint.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_Class_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_Class_1();
  public delegate void SwigDelegateDomainmodel_Class_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_Class_3();
  public delegate bool SwigDelegateDomainmodel_Class_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_Class_5();
  public delegate void SwigDelegateDomainmodel_Class_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_Class_7();
  public delegate void SwigDelegateDomainmodel_Class_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_Class_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_Class_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_Class_11();
  public delegate bool SwigDelegateDomainmodel_Class_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_Class_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_Class_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_Class_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_Class_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_Class_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_Class_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_Class_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_Class_20();
  public delegate void SwigDelegateDomainmodel_Class_21();
  public delegate bool SwigDelegateDomainmodel_Class_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_Class_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_Class_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_Class_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_Class_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_Class_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_Class_28();

  /// <summary>
  /// Instance fields that hold the connected delegates. Each one stays null unless a subclass
  /// overrides the matching method.
  /// </summary>
  private SwigDelegateDomainmodel_Class_0 swigDelegate0;
  private SwigDelegateDomainmodel_Class_1 swigDelegate1;
  private SwigDelegateDomainmodel_Class_2 swigDelegate2;
  private SwigDelegateDomainmodel_Class_3 swigDelegate3;
  private SwigDelegateDomainmodel_Class_4 swigDelegate4;
  private SwigDelegateDomainmodel_Class_5 swigDelegate5;
  private SwigDelegateDomainmodel_Class_6 swigDelegate6;
  private SwigDelegateDomainmodel_Class_7 swigDelegate7;
  private SwigDelegateDomainmodel_Class_8 swigDelegate8;
  private SwigDelegateDomainmodel_Class_9 swigDelegate9;
  private SwigDelegateDomainmodel_Class_10 swigDelegate10;
  private SwigDelegateDomainmodel_Class_11 swigDelegate11;
  private SwigDelegateDomainmodel_Class_12 swigDelegate12;
  private SwigDelegateDomainmodel_Class_13 swigDelegate13;
  private SwigDelegateDomainmodel_Class_14 swigDelegate14;
  private SwigDelegateDomainmodel_Class_15 swigDelegate15;
  private SwigDelegateDomainmodel_Class_16 swigDelegate16;
  private SwigDelegateDomainmodel_Class_17 swigDelegate17;
  private SwigDelegateDomainmodel_Class_18 swigDelegate18;
  private SwigDelegateDomainmodel_Class_19 swigDelegate19;
  private SwigDelegateDomainmodel_Class_20 swigDelegate20;
  private SwigDelegateDomainmodel_Class_21 swigDelegate21;
  private SwigDelegateDomainmodel_Class_22 swigDelegate22;
  private SwigDelegateDomainmodel_Class_23 swigDelegate23;
  private SwigDelegateDomainmodel_Class_24 swigDelegate24;
  private SwigDelegateDomainmodel_Class_25 swigDelegate25;
  private SwigDelegateDomainmodel_Class_26 swigDelegate26;
  private SwigDelegateDomainmodel_Class_27 swigDelegate27;
  private SwigDelegateDomainmodel_Class_28 swigDelegate28;

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod to find the exact overload for each
  /// slot. An empty array matches the parameterless form. The arrays are static, so all instances
  /// share them.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
  private readonly object locker = new object();
}

}
