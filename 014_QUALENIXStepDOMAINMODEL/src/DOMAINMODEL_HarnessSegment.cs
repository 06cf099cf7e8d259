/*
 * Wraps a native harness-segment object in a managed class, and forwards each call through
 * DOMAINMODEL_GlobalsPINVOKE using the pointer held in swigCPtr. After each forwarding call, the
 * wrapper methods rethrow any pending native exception. The overridable methods choose at call
 * time between an explicit entry point and the ordinary virtual entry point, depending on whether
 * a managed subclass overrides them. The parameterless constructor creates the native object and
 * then registers managed callbacks for each method a subclass overrides, so native code can call
 * back into C#. Dispose releases the native object once, and only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using System;
  using System.Runtime.InteropServices;
  using QUALENIX.Kernel.TD_RootIntegrated;
  using QUALENIX.Sdai.sdai;

    /// <summary>
    /// The base constructor receives the upcast pointer while this class keeps the pointer as
    /// given, so each level of the hierarchy holds the address that matches its own native type.
    /// </summary>
    public class Domainmodel_HarnessSegment : Domainmodel_PartShapeElement {
    /// <summary>
    /// Native pointer for this type. HandleRef keeps this wrapper reachable for the length of each
    /// P/Invoke call that uses it. It becomes a zero handle after Dispose, which then skips the
    /// native delete on any later call.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Each delegate field stays null unless SwigDirectorConnect finds a subclass override for its
    /// slot. Native code keeps only the function pointer, so the field is what keeps the delegate
    /// alive as long as the wrapper lives.
    /// </summary>
    private Domainmodel_HarnessSegment.SwigDelegateDomainmodel_HarnessSegment_0 swigDelegate0;
    private Domainmodel_HarnessSegment.SwigDelegateDomainmodel_HarnessSegment_1 swigDelegate1;
    private Domainmodel_HarnessSegment.SwigDelegateDomainmodel_HarnessSegment_2 swigDelegate2;
    private Domainmodel_HarnessSegment.SwigDelegateDomainmodel_HarnessSegment_3 swigDelegate3;
    private Domainmodel_HarnessSegment.SwigDelegateDomainmodel_HarnessSegment_4 swigDelegate4;
    private Domainmodel_HarnessSegment.SwigDelegateDomainmodel_HarnessSegment_5 swigDelegate5;
    private Domainmodel_HarnessSegment.SwigDelegateDomainmodel_HarnessSegment_6 swigDelegate6;
    private Domainmodel_HarnessSegment.SwigDelegateDomainmodel_HarnessSegment_7 swigDelegate7;
    private Domainmodel_HarnessSegment.SwigDelegateDomainmodel_HarnessSegment_8 swigDelegate8;
    private Domainmodel_HarnessSegment.SwigDelegateDomainmodel_HarnessSegment_9 swigDelegate9;
    private Domainmodel_HarnessSegment.SwigDelegateDomainmodel_HarnessSegment_10 swigDelegate10;
    private Domainmodel_HarnessSegment.SwigDelegateDomainmodel_HarnessSegment_11 swigDelegate11;
    private Domainmodel_HarnessSegment.SwigDelegateDomainmodel_HarnessSegment_12 swigDelegate12;
    private Domainmodel_HarnessSegment.SwigDelegateDomainmodel_HarnessSegment_13 swigDelegate13;
    private Domainmodel_HarnessSegment.SwigDelegateDomainmodel_HarnessSegment_14 swigDelegate14;
    private Domainmodel_HarnessSegment.SwigDelegateDomainmodel_HarnessSegment_15 swigDelegate15;
    private Domainmodel_HarnessSegment.SwigDelegateDomainmodel_HarnessSegment_16 swigDelegate16;
    private Domainmodel_HarnessSegment.SwigDelegateDomainmodel_HarnessSegment_17 swigDelegate17;
    private Domainmodel_HarnessSegment.SwigDelegateDomainmodel_HarnessSegment_18 swigDelegate18;
    private Domainmodel_HarnessSegment.SwigDelegateDomainmodel_HarnessSegment_19 swigDelegate19;
    private Domainmodel_HarnessSegment.SwigDelegateDomainmodel_HarnessSegment_20 swigDelegate20;
    private Domainmodel_HarnessSegment.SwigDelegateDomainmodel_HarnessSegment_21 swigDelegate21;
    private Domainmodel_HarnessSegment.SwigDelegateDomainmodel_HarnessSegment_22 swigDelegate22;
    private Domainmodel_HarnessSegment.SwigDelegateDomainmodel_HarnessSegment_23 swigDelegate23;
    private Domainmodel_HarnessSegment.SwigDelegateDomainmodel_HarnessSegment_24 swigDelegate24;
    private Domainmodel_HarnessSegment.SwigDelegateDomainmodel_HarnessSegment_25 swigDelegate25;
    private Domainmodel_HarnessSegment.SwigDelegateDomainmodel_HarnessSegment_26 swigDelegate26;
    private Domainmodel_HarnessSegment.SwigDelegateDomainmodel_HarnessSegment_27 swigDelegate27;
    private Domainmodel_HarnessSegment.SwigDelegateDomainmodel_HarnessSegment_28 swigDelegate28;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_HarnessSegment(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessSegment_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_HarnessSegment obj) {
      // For a null wrapper this returns a zero handle, so a null argument reaches native code as a
      // null pointer rather than failing in managed code.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    private object locker = new object();

    /// <summary>
    /// Locking the instance keeps two threads from both seeing a nonzero handle and deleting the
    /// native object twice. The ownership flag is cleared before delete_Domainmodel_HarnessSegment
    /// runs, and the pointer is zeroed whether or not it was owned. A repeated Dispose therefore
    /// only reaches base.Dispose, which runs on every call.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_HarnessSegment(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Static lookup of the native class descriptor, which needs no instance. As in every wrapper
    /// here, the pending-exception check runs after the result is wrapped, so a native failure
    /// surfaces as a thrown managed exception instead of a returned value.
    /// </summary>
    public static OdRxClass desc() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessSegment_desc(), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override OdRxClass isA() {
      // If a subclass overrides isA, the ordinary native entry point would dispatch back into that
      // override through the director callback. The explicit entry point reaches this class's
      // native implementation directly. For example, a subclass whose isA calls base.isA() takes
      // the explicit path, because the check finds the subclass declares isA, and so avoids an
      // endless loop.
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessSegment_isASwigExplicitDomainmodel_HarnessSegment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessSegment_isA(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override OdRxObject queryX(OdRxClass protocolClass) {
      // Uses the same override-dependent choice as isA. A null protocolClass is passed to native
      // code as a zero pointer through OdRxClass.getCPtr.
      OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessSegment_queryXSwigExplicitDomainmodel_HarnessSegment(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessSegment_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static call that prepares the given entity definition on the native side. A null entity
    /// reaches native code as a zero pointer.
    /// </summary>
    public static void initEntity(OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessSegment_initEntity(OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a native instance with no owning model. Unlike desc and isA, it passes true as the
    /// second argument to GetRXObject.
    /// </summary>
    public static Domainmodel_HarnessSegment createObject() { // overloaded createObject
      Domainmodel_HarnessSegment ret = Helpers.GetRXObject<Domainmodel_HarnessSegment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessSegment_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a native instance tied to the given model, passing the model's pointer (zero for
    /// null).
    /// </summary>
    public static Domainmodel_HarnessSegment createObject(OdDAI_Model model) { // overloaded createObject
      Domainmodel_HarnessSegment ret = Helpers.GetRXObject<Domainmodel_HarnessSegment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessSegment_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Converts any rx object pointer to this type in native code. The outcome for an object of
    /// another type is decided there.
    /// </summary>
    public static Domainmodel_HarnessSegment cast(OdRxObject pObj) {
      Domainmodel_HarnessSegment ret = Helpers.GetRXObject<Domainmodel_HarnessSegment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessSegment_cast(OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds the result wrapper with ownership set to true, so disposing the returned select
    /// releases its native memory. The object-id getters below pass false instead.
    /// </summary>
    public Domainmodel_CrossSectionalConstituentElementSelect CrossSection() {
      Domainmodel_CrossSectionalConstituentElementSelect ret = new Domainmodel_CrossSectionalConstituentElementSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessSegment_CrossSection(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdDAIObjectId getElementOf() {
      // The returned id is wrapped without ownership, so disposing it leaves the native id
      // untouched.
      OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessSegment_getElementOf(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setElementOf(OdDAIObjectId ElementOf) {
      // Passes the id's pointer as is; a null id is sent as a zero pointer.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessSegment_setElementOf(swigCPtr, OdDAIObjectId.getCPtr(ElementOf));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public OdDAIObjectId getForcedLength() {
      // Same non-owning wrap as getElementOf, applied to the forced-length reference.
      OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessSegment_getForcedLength(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setForcedLength(OdDAIObjectId ForcedLength) {
      // Same pointer passing as setElementOf.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessSegment_setForcedLength(swigCPtr, OdDAIObjectId.getCPtr(ForcedLength));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public OdDAIObjectId getRepresentedGeometry() {
      // Non-owning wrap of the represented-geometry reference.
      OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessSegment_getRepresentedGeometry(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setRepresentedGeometry(OdDAIObjectId RepresentedGeometry) {
      // Same pointer passing as the other setters.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessSegment_setRepresentedGeometry(swigCPtr, OdDAIObjectId.getCPtr(RepresentedGeometry));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The steps run in order. First, the chained constructor creates and owns the native object.
    /// Next, a pending native exception is rethrown before any callbacks are registered, so a
    /// failed creation connects nothing. Then SwigDirectorConnect registers the overrides and the
    /// instance is passed to DelegateHolder. Finally, the current transaction is fetched from the
    /// memory manager and the result is discarded.
    /// </summary>
    public Domainmodel_HarnessSegment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_HarnessSegment(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      DelegateHolder.OnHoldSwigDirectorDelegates(this);
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    public override OdRxValue getAttr(string attrName) {
      // The attribute value is wrapped without ownership. The override-dependent choice of entry
      // point works as in isA.
      OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessSegment_getAttrSwigExplicitDomainmodel_HarnessSegment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessSegment_getAttr(swigCPtr, attrName)), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override OdDAI_Entity getInstanceType() {
      // Same explicit-or-virtual choice as isA, keyed on an override of getInstanceType with no
      // parameters.
      OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessSegment_getInstanceTypeSwigExplicitDomainmodel_HarnessSegment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessSegment_getInstanceType(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override bool putAttr(string explicitAttrName, OdRxValue val) {
      // Only the string-named overload is wrapped here. An override of the OdDAI_ExplicitAttribute
      // overload is still registered through its own director slot. The bool comes straight from
      // whichever native entry point is chosen.
      bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessSegment_putAttrSwigExplicitDomainmodel_HarnessSegment(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessSegment_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override bool testAttr(string explicitAttrName) {
      // The check matches only the string overload's signature, so an override of the
      // OdDAI_Attribute overload does not switch this call to the explicit entry point.
      bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessSegment_testAttrSwigExplicitDomainmodel_HarnessSegment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessSegment_testAttr(swigCPtr, explicitAttrName));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void unsetAttr(string explicitAttrName) {
      // This is a void method, so the explicit-or-virtual choice is written as an if/else rather
      // than a conditional expression; the selection rule is unchanged.
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessSegment_unsetAttrSwigExplicitDomainmodel_HarnessSegment(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessSegment_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static and based on a raw pointer, so it can name the native class of an object before any
    /// wrapper exists for it.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessSegment_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    /// <summary>
    /// Builds a delegate for each of the 29 slots, numbered 0 to 28, only when the runtime type
    /// overrides the method with exactly that slot's parameter types. Slots without an override
    /// stay null when passed to director_connect. The order of the arguments to director_connect
    /// must match the native slot order.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_HarnessSegment_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_HarnessSegment_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_HarnessSegment_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_HarnessSegment_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_HarnessSegment_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_HarnessSegment_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_HarnessSegment_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_HarnessSegment_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_HarnessSegment_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_HarnessSegment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_HarnessSegment_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_HarnessSegment_11(SwigDirectorMethodowningModel);
      // isInstanceOf has two slots that differ only in their parameter arrays, string versus
      // OdDAI_Entity. Overriding one overload registers only that overload's slot.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_HarnessSegment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_HarnessSegment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_HarnessSegment_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_HarnessSegment_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_HarnessSegment_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_HarnessSegment_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_HarnessSegment_18(SwigDirectorMethodtestAttr);
      // The second testAttr slot uses the OdDAI_Attribute parameter list. The same split applies
      // to putAttr in slots 22 and 23.
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_HarnessSegment_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_HarnessSegment_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_HarnessSegment_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_HarnessSegment_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_HarnessSegment_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_HarnessSegment_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_HarnessSegment_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_HarnessSegment_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_HarnessSegment_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_HarnessSegment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // Called once per instance, from the parameterless constructor, after all delegate fields
      // are set.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessSegment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Looks up the method on the runtime type by name and exact parameter types, public or not. It
    /// returns true only when the declaring type is a strict subclass of this class, since
    /// IsSubclassOf is false for the class itself. A plain Domainmodel_HarnessSegment finds its own
    /// or an inherited declaration, so the result is false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_HarnessSegment));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Native code calls this when its virtual queryX is dispatched. The incoming pointer is
    /// wrapped without ownership, and the virtual call resolves to the subclass override. The
    /// result's raw handle is returned, or zero if the override returns null.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the raw handle of the override's class descriptor, or zero when it returns null.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Exceptions from the override are caught here rather than allowed to unwind into the native
    /// caller. Od error types go to throw_native_OdError, with the more specific catches placed
    /// before OdError. Any other exception is passed on as its ToString text.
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
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private int SwigDirectorMethoddrawableType() {
      // The cast to OdGiDrawable picks that drawable method. Its enum result is converted to int
      // to match the delegate signature.
      return (int)((OdGiDrawable)this).drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      // Returns the override's answer unchanged, with no exception translation, unlike the void
      // callbacks.
      return ((OdGiDrawable)this).isPersistent();
    }

    private IntPtr SwigDirectorMethodid() {
      // A callback that returns a value must return or throw on every path. Each catch therefore
      // reports the error to the native side and then rethrows. The lambda exists only to hold
      // this try block and is invoked immediately.
      return new System.Func<IntPtr>(() => {
        try {
          var retValue = OdDbStub.getCPtr(((OdGiDrawable)this).id());
          return retValue.Handle;
        } catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }).Invoke();
    }

    private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      // Wraps the incoming cache pointer without ownership before passing it to the override.
      // Errors are translated as in copyFrom.
      try {
        ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private IntPtr SwigDirectorMethodgsNode() {
      // A null cache from the override is returned to native code as a zero handle.
      return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
    }

    private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
      try {
        // The viewport-draw pointer is wrapped without ownership and lives only for this call.
        // Errors are translated as in copyFrom.
        this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      // The flags pass through unchanged as uint, and exceptions are not caught.
      return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      // Like the viewport flags, this value returns directly as uint.
      return ((OdGiDrawable)this).subRegenSupportFlags();
    }

    private IntPtr SwigDirectorMethodowningModel() {
      // The model is returned as a raw handle, which is zero when the override reports no owning
      // model.
      return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    }

    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      // The cast to OdDAI_OdDAIObjectSDAI selects that interface's string overload.
      return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    }

    private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
      // The entity definition is wrapped without ownership before the entity-based overload is
      // called.
      return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    }

    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      // Same string dispatch as isInstanceOf slot 12, applied to isKindOf.
      return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    }

    private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
      // Same non-owning entity wrap as slot 13.
      return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    }

    private IntPtr SwigDirectorMethodgetInstanceType() {
      // Returns the raw handle of the reported entity type.
      return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    }

    private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      // Uses the same return-or-rethrow wrapping as the id callback. The attribute value's handle,
      // not the wrapper, goes back to native code.
      return new System.Func<IntPtr>(() => {
        try {
          var retValue = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
          return retValue.Handle;
        } catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }).Invoke();
    }

    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      // The string overload answers directly, with no exception translation.
      return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    }

    private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      // Unlike the entity wrappers, this passes true as GetRXObject's second argument.
      return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
    }

    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        // The override runs, and any failure is reported to native code rather than propagated.
        setInverseCounterParts();
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        // Handles errors the same way as setInverseCounterParts.
        resetInverseCounterParts();
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
      // The value is wrapped without ownership, so the native caller keeps its memory after the
      // override returns.
      return putAttr(explicitAttrName, new OdRxValue(val, false));
    }

    private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
      // The attribute is wrapped with true as GetRXObject's second argument, and the value is
      // wrapped without ownership, as in slot 22.
      return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
    }

    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        // Errors are translated as in the other void callbacks.
        unsetAttr(explicitAttrName);
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
      // The override's comparison result is converted to int for the native side.
      return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
      try {
        // The other instance is wrapped without ownership before the override runs.
        copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
      // The bool is returned as is, with no exception translation.
      return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      // Uses the same return-or-rethrow pattern as the id and getAttr callbacks, returning the key
      // collection's raw handle.
      return new System.Func<IntPtr>(() => {
        try {
          var retValue = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
          return retValue.Handle;
        } catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }).Invoke();
    }
    /// <summary>
    /// Parameter lists used for the exact-signature override lookup. Index N here matches delegate
    /// field N and callback slot N. An empty array matches only the parameterless overload.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
    private static Type[] swigMethodTypes1 = new Type[]{  };
    private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
    private static Type[] swigMethodTypes3 = new Type[]{  };
    private static Type[] swigMethodTypes4 = new Type[]{  };
    private static Type[] swigMethodTypes5 = new Type[]{  };
    private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdGsCache) };
    private static Type[] swigMethodTypes7 = new Type[]{  };
    private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdGiViewportDraw) };
    private static Type[] swigMethodTypes9 = new Type[]{ typeof(OdGiViewportDraw) };
    private static Type[] swigMethodTypes10 = new Type[]{  };
    private static Type[] swigMethodTypes11 = new Type[]{  };
    private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDAI_Entity) };
    private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDAI_Entity) };
    private static Type[] swigMethodTypes16 = new Type[]{  };
    private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes19 = new Type[]{ typeof(OdDAI_Attribute) };
    private static Type[] swigMethodTypes20 = new Type[]{  };
    private static Type[] swigMethodTypes21 = new Type[]{  };
    private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(OdRxValue) };
    private static Type[] swigMethodTypes23 = new Type[]{ typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
    private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes27 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes28 = new Type[]{  };
    /// <summary>
    /// Callback signatures as native code sees them. Objects cross the boundary as IntPtr, names as
    /// string, and enums and flags as int or uint.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_HarnessSegment_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateDomainmodel_HarnessSegment_1();
    public delegate void SwigDelegateDomainmodel_HarnessSegment_2(IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_HarnessSegment_3();
    public delegate bool SwigDelegateDomainmodel_HarnessSegment_4();
    public delegate IntPtr SwigDelegateDomainmodel_HarnessSegment_5();
    public delegate void SwigDelegateDomainmodel_HarnessSegment_6(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateDomainmodel_HarnessSegment_7();
    public delegate void SwigDelegateDomainmodel_HarnessSegment_8(IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_HarnessSegment_9(IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_HarnessSegment_10();
    public delegate IntPtr SwigDelegateDomainmodel_HarnessSegment_11();
    public delegate bool SwigDelegateDomainmodel_HarnessSegment_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_HarnessSegment_13(IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_HarnessSegment_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_HarnessSegment_15(IntPtr entityDef);
    public delegate IntPtr SwigDelegateDomainmodel_HarnessSegment_16();
    public delegate IntPtr SwigDelegateDomainmodel_HarnessSegment_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_HarnessSegment_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_HarnessSegment_19(IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_HarnessSegment_20();
    public delegate void SwigDelegateDomainmodel_HarnessSegment_21();
    public delegate bool SwigDelegateDomainmodel_HarnessSegment_22(string explicitAttrName, IntPtr val);
    public delegate bool SwigDelegateDomainmodel_HarnessSegment_23(IntPtr explicitAttr, IntPtr val);
    public delegate void SwigDelegateDomainmodel_HarnessSegment_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_HarnessSegment_25(IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_HarnessSegment_26(IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_HarnessSegment_27(IntPtr otherInstance);
    public delegate IntPtr SwigDelegateDomainmodel_HarnessSegment_28();
  }
}
